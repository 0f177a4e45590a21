namespace solroLin.CFG
{
    partial class frm_Offset
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Offset));
            this.nud_Param1 = new System.Windows.Forms.NumericUpDown();
            this.nud_Param2 = new System.Windows.Forms.NumericUpDown();
            this.btn_Load = new VeroComponents.Controls.XPButton();
            this.btn_Cancel = new VeroComponents.Controls.XPButton();
            this.btn_Save = new VeroComponents.Controls.XPButton();
            this.nud_Param4 = new System.Windows.Forms.NumericUpDown();
            this.nud_Param3 = new System.Windows.Forms.NumericUpDown();
            this.nud_Param6 = new System.Windows.Forms.NumericUpDown();
            this.nud_Param5 = new System.Windows.Forms.NumericUpDown();
            this.nud_Param8 = new System.Windows.Forms.NumericUpDown();
            this.nud_Param7 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lab_Param8 = new System.Windows.Forms.Label();
            this.lab_Param7 = new System.Windows.Forms.Label();
            this.lab_Param6 = new System.Windows.Forms.Label();
            this.lab_Param5 = new System.Windows.Forms.Label();
            this.lab_Param4 = new System.Windows.Forms.Label();
            this.lab_Param3 = new System.Windows.Forms.Label();
            this.lab_Param2 = new System.Windows.Forms.Label();
            this.lab_Param1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tm_Refresh = new System.Windows.Forms.Timer(this.components);
            this.btn_ResetAll = new VeroComponents.Controls.XPButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tss_Status = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param7)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nud_Param1
            // 
            this.nud_Param1.DecimalPlaces = 1;
            this.nud_Param1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_Param1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Param1.Location = new System.Drawing.Point(272, 40);
            this.nud_Param1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_Param1.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.nud_Param1.Name = "nud_Param1";
            this.nud_Param1.Size = new System.Drawing.Size(88, 29);
            this.nud_Param1.TabIndex = 1;
            this.nud_Param1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Param1.ValueChanged += new System.EventHandler(this.nud_Param_ValueChanged);
            // 
            // nud_Param2
            // 
            this.nud_Param2.DecimalPlaces = 1;
            this.nud_Param2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_Param2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Param2.Location = new System.Drawing.Point(272, 72);
            this.nud_Param2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_Param2.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.nud_Param2.Name = "nud_Param2";
            this.nud_Param2.Size = new System.Drawing.Size(88, 29);
            this.nud_Param2.TabIndex = 4;
            this.nud_Param2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Param2.ValueChanged += new System.EventHandler(this.nud_Param_ValueChanged);
            // 
            // btn_Load
            // 
            this.btn_Load.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_Load.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_Load.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_Load.Image = global::solroLin.Properties.Resources.Get;
            this.btn_Load.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Load.Location = new System.Drawing.Point(206, 312);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.Size = new System.Drawing.Size(87, 24);
            this.btn_Load.TabIndex = 2;
            this.btn_Load.Text = "Odczytaj";
            this.btn_Load.UseVisualStyleBackColor = true;
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_Cancel.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_Cancel.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Image = global::solroLin.Properties.Resources.gtk_cancel;
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new System.Drawing.Point(392, 312);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(87, 24);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "Zamknij";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_Save.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_Save.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_Save.Image = global::solroLin.Properties.Resources.stock_top;
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new System.Drawing.Point(299, 312);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(87, 24);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "Zapisz";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // nud_Param4
            // 
            this.nud_Param4.DecimalPlaces = 1;
            this.nud_Param4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_Param4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Param4.Location = new System.Drawing.Point(272, 136);
            this.nud_Param4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_Param4.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.nud_Param4.Name = "nud_Param4";
            this.nud_Param4.Size = new System.Drawing.Size(88, 29);
            this.nud_Param4.TabIndex = 10;
            this.nud_Param4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Param4.ValueChanged += new System.EventHandler(this.nud_Param_ValueChanged);
            // 
            // nud_Param3
            // 
            this.nud_Param3.DecimalPlaces = 1;
            this.nud_Param3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_Param3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Param3.Location = new System.Drawing.Point(272, 104);
            this.nud_Param3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_Param3.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.nud_Param3.Name = "nud_Param3";
            this.nud_Param3.Size = new System.Drawing.Size(88, 29);
            this.nud_Param3.TabIndex = 7;
            this.nud_Param3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Param3.ValueChanged += new System.EventHandler(this.nud_Param_ValueChanged);
            // 
            // nud_Param6
            // 
            this.nud_Param6.DecimalPlaces = 1;
            this.nud_Param6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_Param6.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Param6.Location = new System.Drawing.Point(272, 200);
            this.nud_Param6.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_Param6.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.nud_Param6.Name = "nud_Param6";
            this.nud_Param6.Size = new System.Drawing.Size(88, 29);
            this.nud_Param6.TabIndex = 16;
            this.nud_Param6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Param6.ValueChanged += new System.EventHandler(this.nud_Param_ValueChanged);
            // 
            // nud_Param5
            // 
            this.nud_Param5.DecimalPlaces = 1;
            this.nud_Param5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_Param5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Param5.Location = new System.Drawing.Point(272, 168);
            this.nud_Param5.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_Param5.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.nud_Param5.Name = "nud_Param5";
            this.nud_Param5.Size = new System.Drawing.Size(88, 29);
            this.nud_Param5.TabIndex = 13;
            this.nud_Param5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Param5.ValueChanged += new System.EventHandler(this.nud_Param_ValueChanged);
            // 
            // nud_Param8
            // 
            this.nud_Param8.DecimalPlaces = 1;
            this.nud_Param8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_Param8.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Param8.Location = new System.Drawing.Point(272, 264);
            this.nud_Param8.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_Param8.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.nud_Param8.Name = "nud_Param8";
            this.nud_Param8.Size = new System.Drawing.Size(88, 29);
            this.nud_Param8.TabIndex = 22;
            this.nud_Param8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Param8.ValueChanged += new System.EventHandler(this.nud_Param_ValueChanged);
            // 
            // nud_Param7
            // 
            this.nud_Param7.DecimalPlaces = 1;
            this.nud_Param7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_Param7.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Param7.Location = new System.Drawing.Point(272, 232);
            this.nud_Param7.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_Param7.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.nud_Param7.Name = "nud_Param7";
            this.nud_Param7.Size = new System.Drawing.Size(88, 29);
            this.nud_Param7.TabIndex = 19;
            this.nud_Param7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_Param7.ValueChanged += new System.EventHandler(this.nud_Param_ValueChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(16, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 32);
            this.label1.TabIndex = 0;
            this.label1.Text = "Offset czujnika temp. podłogowej:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nud_Param1);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lab_Param8);
            this.groupBox1.Controls.Add(this.lab_Param7);
            this.groupBox1.Controls.Add(this.lab_Param6);
            this.groupBox1.Controls.Add(this.lab_Param5);
            this.groupBox1.Controls.Add(this.lab_Param4);
            this.groupBox1.Controls.Add(this.lab_Param3);
            this.groupBox1.Controls.Add(this.lab_Param2);
            this.groupBox1.Controls.Add(this.lab_Param1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nud_Param8);
            this.groupBox1.Controls.Add(this.nud_Param7);
            this.groupBox1.Controls.Add(this.nud_Param6);
            this.groupBox1.Controls.Add(this.nud_Param5);
            this.groupBox1.Controls.Add(this.nud_Param4);
            this.groupBox1.Controls.Add(this.nud_Param3);
            this.groupBox1.Controls.Add(this.nud_Param2);
            this.groupBox1.Location = new System.Drawing.Point(0, -6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 304);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(368, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Aktualna wartość:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(288, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Offset:";
            // 
            // lab_Param8
            // 
            this.lab_Param8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_Param8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Param8.Location = new System.Drawing.Point(368, 264);
            this.lab_Param8.Name = "lab_Param8";
            this.lab_Param8.Size = new System.Drawing.Size(112, 30);
            this.lab_Param8.TabIndex = 23;
            this.lab_Param8.Text = " ";
            this.lab_Param8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Param7
            // 
            this.lab_Param7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_Param7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Param7.Location = new System.Drawing.Point(368, 232);
            this.lab_Param7.Name = "lab_Param7";
            this.lab_Param7.Size = new System.Drawing.Size(112, 30);
            this.lab_Param7.TabIndex = 20;
            this.lab_Param7.Text = " ";
            this.lab_Param7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Param6
            // 
            this.lab_Param6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_Param6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Param6.Location = new System.Drawing.Point(368, 200);
            this.lab_Param6.Name = "lab_Param6";
            this.lab_Param6.Size = new System.Drawing.Size(112, 30);
            this.lab_Param6.TabIndex = 17;
            this.lab_Param6.Text = " ";
            this.lab_Param6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Param5
            // 
            this.lab_Param5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_Param5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Param5.Location = new System.Drawing.Point(368, 168);
            this.lab_Param5.Name = "lab_Param5";
            this.lab_Param5.Size = new System.Drawing.Size(112, 30);
            this.lab_Param5.TabIndex = 14;
            this.lab_Param5.Text = " ";
            this.lab_Param5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Param4
            // 
            this.lab_Param4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_Param4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Param4.Location = new System.Drawing.Point(368, 136);
            this.lab_Param4.Name = "lab_Param4";
            this.lab_Param4.Size = new System.Drawing.Size(112, 30);
            this.lab_Param4.TabIndex = 11;
            this.lab_Param4.Text = " ";
            this.lab_Param4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Param3
            // 
            this.lab_Param3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_Param3.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Param3.Location = new System.Drawing.Point(368, 104);
            this.lab_Param3.Name = "lab_Param3";
            this.lab_Param3.Size = new System.Drawing.Size(112, 30);
            this.lab_Param3.TabIndex = 8;
            this.lab_Param3.Text = " ";
            this.lab_Param3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Param2
            // 
            this.lab_Param2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_Param2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Param2.Location = new System.Drawing.Point(368, 72);
            this.lab_Param2.Name = "lab_Param2";
            this.lab_Param2.Size = new System.Drawing.Size(112, 30);
            this.lab_Param2.TabIndex = 5;
            this.lab_Param2.Text = " ";
            this.lab_Param2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Param1
            // 
            this.lab_Param1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_Param1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Param1.Location = new System.Drawing.Point(368, 40);
            this.lab_Param1.Name = "lab_Param1";
            this.lab_Param1.Size = new System.Drawing.Size(112, 30);
            this.lab_Param1.TabIndex = 2;
            this.lab_Param1.Text = " ";
            this.lab_Param1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(16, 264);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(256, 32);
            this.label8.TabIndex = 21;
            this.label8.Text = "Offset czujnika temp. Spalin:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(16, 232);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(256, 32);
            this.label7.TabIndex = 18;
            this.label7.Text = "Offset czujnika temp. CO:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(16, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(256, 32);
            this.label6.TabIndex = 15;
            this.label6.Text = "Offset czujnika temp. podajnika:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(16, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(256, 32);
            this.label5.TabIndex = 12;
            this.label5.Text = "Offset czujnika temp. Powrotu:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(16, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(256, 32);
            this.label4.TabIndex = 9;
            this.label4.Text = "Offset czujnika temp. CWU:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(16, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(256, 32);
            this.label3.TabIndex = 6;
            this.label3.Text = "Offset czujnika temp. Zewnętrznej:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(16, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(256, 32);
            this.label2.TabIndex = 3;
            this.label2.Text = "Offset czujnika temp. Wewnętrznej:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tm_Refresh
            // 
            this.tm_Refresh.Interval = 500;
            this.tm_Refresh.Tick += new System.EventHandler(this.tm_Refresh_Tick);
            // 
            // btn_ResetAll
            // 
            this.btn_ResetAll.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_ResetAll.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_ResetAll.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_ResetAll.Image = global::solroLin.Properties.Resources.stock_top;
            this.btn_ResetAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ResetAll.Location = new System.Drawing.Point(8, 312);
            this.btn_ResetAll.Name = "btn_ResetAll";
            this.btn_ResetAll.Size = new System.Drawing.Size(144, 24);
            this.btn_ResetAll.TabIndex = 1;
            this.btn_ResetAll.Text = "Wyzeruj wszystkie";
            this.btn_ResetAll.UseVisualStyleBackColor = true;
            this.btn_ResetAll.Click += new System.EventHandler(this.btn_ResetAll_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss_Status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 347);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(490, 22);
            this.statusStrip1.TabIndex = 17;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tss_Status
            // 
            this.tss_Status.Name = "tss_Status";
            this.tss_Status.Size = new System.Drawing.Size(11, 17);
            this.tss_Status.Text = "-";
            // 
            // frm_Offset
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(490, 369);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btn_ResetAll);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Load);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Save);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_Offset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kalibracja czujników";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Offset_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Param7)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.NumericUpDown nud_Param1;
        private System.Windows.Forms.NumericUpDown nud_Param2;
        private VeroComponents.Controls.XPButton btn_Load;
        private VeroComponents.Controls.XPButton btn_Cancel;
        private VeroComponents.Controls.XPButton btn_Save;
        private System.Windows.Forms.NumericUpDown nud_Param4;
        private System.Windows.Forms.NumericUpDown nud_Param3;
        private System.Windows.Forms.NumericUpDown nud_Param6;
        private System.Windows.Forms.NumericUpDown nud_Param5;
        private System.Windows.Forms.NumericUpDown nud_Param8;
        private System.Windows.Forms.NumericUpDown nud_Param7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer tm_Refresh;
        private System.Windows.Forms.Label lab_Param8;
        private System.Windows.Forms.Label lab_Param7;
        private System.Windows.Forms.Label lab_Param6;
        private System.Windows.Forms.Label lab_Param5;
        private System.Windows.Forms.Label lab_Param4;
        private System.Windows.Forms.Label lab_Param3;
        private System.Windows.Forms.Label lab_Param2;
        private System.Windows.Forms.Label lab_Param1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private VeroComponents.Controls.XPButton btn_ResetAll;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tss_Status;
    }
}
