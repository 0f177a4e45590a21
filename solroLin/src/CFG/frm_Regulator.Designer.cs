namespace solroLin.CFG
{
	partial class frm_Regulator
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Regulator));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.cms_Regulator = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmi_ToHi = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_ToLo = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_Revert = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.btn_Load = new VeroComponents.Controls.XPButton();
			this.btn_Save = new VeroComponents.Controls.XPButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.nud_Hi = new System.Windows.Forms.NumericUpDown();
			this.nud_Histereza = new System.Windows.Forms.NumericUpDown();
			this.labHi = new System.Windows.Forms.Label();
			this.label_Histereza = new System.Windows.Forms.Label();
			this.labLo = new System.Windows.Forms.Label();
			this.nud_Lo = new System.Windows.Forms.NumericUpDown();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.btn_Close = new VeroComponents.Controls.XPButton();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.tss_Status = new System.Windows.Forms.ToolStripStatusLabel();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.cms_Regulator.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_Hi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Histereza)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Lo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox1.ContextMenuStrip = this.cms_Regulator;
			this.pictureBox1.Location = new System.Drawing.Point(8, 112);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(888, 223);
			this.pictureBox1.TabIndex = 145;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			this.pictureBox1.SizeChanged += new System.EventHandler(this.pictureBox1_SizeChanged);
			// 
			// cms_Regulator
			// 
			this.cms_Regulator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsmi_ToHi,
			this.tsmi_ToLo,
			this.tsmi_Revert});
			this.cms_Regulator.Name = "cms_DniTygodnia";
			this.cms_Regulator.Size = new System.Drawing.Size(94, 70);
			this.cms_Regulator.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Regulator_Opening);
			// 
			// tsmi_ToHi
			// 
			this.tsmi_ToHi.Name = "tsmi_ToHi";
			this.tsmi_ToHi.Size = new System.Drawing.Size(93, 22);
			this.tsmi_ToHi.Tag = "";
			this.tsmi_ToHi.Text = "Hi";
			this.tsmi_ToHi.Click += new System.EventHandler(this.tsmi_ToHi_Click);
			// 
			// tsmi_ToLo
			// 
			this.tsmi_ToLo.Name = "tsmi_ToLo";
			this.tsmi_ToLo.Size = new System.Drawing.Size(93, 22);
			this.tsmi_ToLo.Text = "Lo";
			this.tsmi_ToLo.Click += new System.EventHandler(this.tsmi_ToLo_Click);
			// 
			// tsmi_Revert
			// 
			this.tsmi_Revert.Name = "tsmi_Revert";
			this.tsmi_Revert.Size = new System.Drawing.Size(93, 22);
			this.tsmi_Revert.Text = "Rev";
			this.tsmi_Revert.Click += new System.EventHandler(this.tsmi_Revert_Click);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.label1.BackColor = System.Drawing.SystemColors.Info;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(8, 337);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(888, 27);
			this.label1.TabIndex = 0;
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBox1
			// 
			this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
			"Tygodniowy programator CO",
			"Tygodniowy programator CWU",
			"Tygodniowy programator pogodowy",
			"Tygodniowy programator pokojowy",
			"Tygodniowy programator pompy cyrkulacyjnej",
			"Tygodniowy programator ogrzewania podłogowego",
			"Tygodniowy programator trybu Auto-Lato"});
			this.comboBox1.Location = new System.Drawing.Point(8, 48);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(504, 27);
			this.comboBox1.TabIndex = 1;
			// 
			// btn_Load
			// 
			this.btn_Load.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btn_Load.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btn_Load.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
			this.btn_Load.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
			this.btn_Load.Image = global::solroLin.Properties.Resources.Get;
			this.btn_Load.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Load.Location = new System.Drawing.Point(232, 372);
			this.btn_Load.Name = "btn_Load";
			this.btn_Load.Size = new System.Drawing.Size(216, 23);
			this.btn_Load.TabIndex = 0;
			this.btn_Load.Text = "Wczytaj ponownie ustawienia";
			this.btn_Load.UseVisualStyleBackColor = true;
			this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
			// 
			// btn_Save
			// 
			this.btn_Save.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btn_Save.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
			this.btn_Save.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
			this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
			this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Save.Location = new System.Drawing.Point(8, 372);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.Size = new System.Drawing.Size(216, 23);
			this.btn_Save.TabIndex = 4;
			this.btn_Save.Text = "Zapisz zmiany w sterowniku";
			this.btn_Save.UseVisualStyleBackColor = true;
			this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.nud_Hi);
			this.groupBox1.Controls.Add(this.pictureBox2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.nud_Histereza);
			this.groupBox1.Controls.Add(this.pictureBox1);
			this.groupBox1.Controls.Add(this.pictureBox3);
			this.groupBox1.Controls.Add(this.btn_Close);
			this.groupBox1.Controls.Add(this.labHi);
			this.groupBox1.Controls.Add(this.label_Histereza);
			this.groupBox1.Controls.Add(this.btn_Load);
			this.groupBox1.Controls.Add(this.labLo);
			this.groupBox1.Controls.Add(this.btn_Save);
			this.groupBox1.Controls.Add(this.nud_Lo);
			this.groupBox1.Controls.Add(this.comboBox1);
			this.groupBox1.Location = new System.Drawing.Point(0, -6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(904, 402);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// nud_Hi
			// 
			this.nud_Hi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.nud_Hi.DecimalPlaces = 1;
			this.nud_Hi.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nud_Hi.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nud_Hi.Location = new System.Drawing.Point(832, 16);
			this.nud_Hi.Name = "nud_Hi";
			this.nud_Hi.Size = new System.Drawing.Size(64, 26);
			this.nud_Hi.TabIndex = 150;
			this.nud_Hi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// nud_Histereza
			// 
			this.nud_Histereza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.nud_Histereza.DecimalPlaces = 1;
			this.nud_Histereza.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nud_Histereza.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nud_Histereza.Location = new System.Drawing.Point(832, 80);
			this.nud_Histereza.Name = "nud_Histereza";
			this.nud_Histereza.Size = new System.Drawing.Size(64, 26);
			this.nud_Histereza.TabIndex = 153;
			this.nud_Histereza.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labHi
			// 
			this.labHi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labHi.Location = new System.Drawing.Point(528, 16);
			this.labHi.Name = "labHi";
			this.labHi.Size = new System.Drawing.Size(280, 28);
			this.labHi.TabIndex = 146;
			this.labHi.Text = "Temperatura dzienna (wyższa):";
			this.labHi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_Histereza
			// 
			this.label_Histereza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label_Histereza.Location = new System.Drawing.Point(528, 80);
			this.label_Histereza.Name = "label_Histereza";
			this.label_Histereza.Size = new System.Drawing.Size(304, 28);
			this.label_Histereza.TabIndex = 152;
			this.label_Histereza.Text = "Histereza:";
			this.label_Histereza.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labLo
			// 
			this.labLo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labLo.Location = new System.Drawing.Point(528, 48);
			this.labLo.Name = "labLo";
			this.labLo.Size = new System.Drawing.Size(280, 28);
			this.labLo.TabIndex = 147;
			this.labLo.Text = "Temperatura nocna (niższa):";
			this.labLo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nud_Lo
			// 
			this.nud_Lo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.nud_Lo.DecimalPlaces = 1;
			this.nud_Lo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nud_Lo.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.nud_Lo.Location = new System.Drawing.Point(832, 48);
			this.nud_Lo.Name = "nud_Lo";
			this.nud_Lo.Size = new System.Drawing.Size(64, 26);
			this.nud_Lo.TabIndex = 151;
			this.nud_Lo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(811, 13);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(15, 28);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 148;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(811, 45);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(15, 28);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 149;
			this.pictureBox3.TabStop = false;
			// 
			// btn_Close
			// 
			this.btn_Close.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Close.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
			this.btn_Close.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
			this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Close.Image = global::solroLin.Properties.Resources.redo;
			this.btn_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Close.Location = new System.Drawing.Point(760, 372);
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.Size = new System.Drawing.Size(136, 23);
			this.btn_Close.TabIndex = 1;
			this.btn_Close.Text = "Zamknij";
			this.btn_Close.UseVisualStyleBackColor = true;
			this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tss_Status});
			this.statusStrip1.Location = new System.Drawing.Point(0, 395);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(904, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// tss_Status
			// 
			this.tss_Status.Name = "tss_Status";
			this.tss_Status.Size = new System.Drawing.Size(19, 17);
			this.tss_Status.Text = "---";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new System.Drawing.Point(8, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(185, 22);
			this.label2.TabIndex = 154;
			this.label2.Text = "Typ programatora:";
			// 
			// frm_Regulator
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btn_Close;
			this.ClientSize = new System.Drawing.Size(904, 417);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(912, 384);
			this.Name = "frm_Regulator";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ustawienie programatorów";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.cms_Regulator.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nud_Hi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Histereza)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nud_Lo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ContextMenuStrip cms_Regulator;
		private System.Windows.Forms.ToolStripMenuItem tsmi_ToHi;
		private System.Windows.Forms.ComboBox comboBox1;
		private VeroComponents.Controls.XPButton btn_Load;
		private VeroComponents.Controls.XPButton btn_Save;
		private System.Windows.Forms.ToolStripMenuItem tsmi_ToLo;
		private System.Windows.Forms.ToolStripMenuItem tsmi_Revert;
		private System.Windows.Forms.GroupBox groupBox1;
		private VeroComponents.Controls.XPButton btn_Close;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel tss_Status;
		private System.Windows.Forms.Label labHi;
		private System.Windows.Forms.Label labLo;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.NumericUpDown nud_Lo;
		private System.Windows.Forms.NumericUpDown nud_Hi;
		private System.Windows.Forms.NumericUpDown nud_Histereza;
		private System.Windows.Forms.Label label_Histereza;
		private System.Windows.Forms.Label label2;
	}
}
