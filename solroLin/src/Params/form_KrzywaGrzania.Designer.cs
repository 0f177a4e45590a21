namespace solroLin.Params
{
    partial class form_KrzywaGrzania
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_KrzywaGrzania));
            this.lab_5Min = new System.Windows.Forms.Label();
            this.lab_5Max = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lab_5Value = new System.Windows.Forms.Label();
            this.lab_20Value = new System.Windows.Forms.Label();
            this.tb_M5 = new System.Windows.Forms.TrackBar();
            this.lab_20Max = new System.Windows.Forms.Label();
            this.lab_20Min = new System.Windows.Forms.Label();
            this.tb_M20 = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Save = new VeroComponents.Controls.XPButton();
            this.btn_Close = new VeroComponents.Controls.XPButton();
            this.btn_Read = new VeroComponents.Controls.XPButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tChart1 = new Steema.TeeChart.TChart();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tss_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_M5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_M20)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_5Min
            // 
            this.lab_5Min.Location = new System.Drawing.Point(16, 136);
            this.lab_5Min.Name = "lab_5Min";
            this.lab_5Min.Size = new System.Drawing.Size(40, 18);
            this.lab_5Min.TabIndex = 8;
            this.lab_5Min.Text = "0";
            this.lab_5Min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_5Max
            // 
            this.lab_5Max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_5Max.Location = new System.Drawing.Point(576, 136);
            this.lab_5Max.Name = "lab_5Max";
            this.lab_5Max.Size = new System.Drawing.Size(40, 18);
            this.lab_5Max.TabIndex = 9;
            this.lab_5Max.Text = "10";
            this.lab_5Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lab_5Value);
            this.groupBox1.Controls.Add(this.lab_20Value);
            this.groupBox1.Controls.Add(this.lab_5Max);
            this.groupBox1.Controls.Add(this.lab_5Min);
            this.groupBox1.Controls.Add(this.tb_M5);
            this.groupBox1.Controls.Add(this.lab_20Max);
            this.groupBox1.Controls.Add(this.lab_20Min);
            this.groupBox1.Controls.Add(this.tb_M20);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 336);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(632, 160);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lab_5Value
            // 
            this.lab_5Value.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_5Value.Location = new System.Drawing.Point(360, 88);
            this.lab_5Value.Name = "lab_5Value";
            this.lab_5Value.Size = new System.Drawing.Size(162, 16);
            this.lab_5Value.TabIndex = 6;
            this.lab_5Value.Text = "20 ";
            this.lab_5Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_20Value
            // 
            this.lab_20Value.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_20Value.Location = new System.Drawing.Point(360, 16);
            this.lab_20Value.Name = "lab_20Value";
            this.lab_20Value.Size = new System.Drawing.Size(162, 16);
            this.lab_20Value.TabIndex = 1;
            this.lab_20Value.Text = "50";
            this.lab_20Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_M5
            // 
            this.tb_M5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_M5.Location = new System.Drawing.Point(8, 104);
            this.tb_M5.Name = "tb_M5";
            this.tb_M5.Size = new System.Drawing.Size(616, 42);
            this.tb_M5.TabIndex = 7;
            this.tb_M5.Scroll += new System.EventHandler(this.tb_Scroll);
            // 
            // lab_20Max
            // 
            this.lab_20Max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_20Max.Location = new System.Drawing.Point(576, 64);
            this.lab_20Max.Name = "lab_20Max";
            this.lab_20Max.Size = new System.Drawing.Size(40, 20);
            this.lab_20Max.TabIndex = 4;
            this.lab_20Max.Text = "10";
            this.lab_20Max.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_20Min
            // 
            this.lab_20Min.Location = new System.Drawing.Point(16, 64);
            this.lab_20Min.Name = "lab_20Min";
            this.lab_20Min.Size = new System.Drawing.Size(40, 20);
            this.lab_20Min.TabIndex = 3;
            this.lab_20Min.Text = "0";
            this.lab_20Min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_M20
            // 
            this.tb_M20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_M20.Location = new System.Drawing.Point(8, 32);
            this.tb_M20.Name = "tb_M20";
            this.tb_M20.Size = new System.Drawing.Size(616, 42);
            this.tb_M20.TabIndex = 2;
            this.tb_M20.Scroll += new System.EventHandler(this.tb_Scroll);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(352, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "Temperatura CO dla temperatury zewnętrznej  +10°C :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(352, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Temperatura CO dla temperatury zewnętrznej -10°C :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Save
            // 
            this.btn_Save.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Save.BtnShape = VeroComponents.Controls.emunType.BtnShape.Standard;
            this.btn_Save.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Standard;
            this.btn_Save.Image = global::solroLin.Properties.Resources.stock_top;
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new System.Drawing.Point(8, 504);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(144, 25);
            this.btn_Save.TabIndex = 1;
            this.btn_Save.Text = "Zapisz parametry";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.BtnShape = VeroComponents.Controls.emunType.BtnShape.Standard;
            this.btn_Close.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Standard;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Image = global::solroLin.Properties.Resources.gtk_cancel;
            this.btn_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Close.Location = new System.Drawing.Point(544, 505);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(96, 24);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Zamknij";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Read
            // 
            this.btn_Read.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_Read.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Read.BtnShape = VeroComponents.Controls.emunType.BtnShape.Standard;
            this.btn_Read.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Standard;
            this.btn_Read.Image = global::solroLin.Properties.Resources.Get;
            this.btn_Read.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Read.Location = new System.Drawing.Point(160, 504);
            this.btn_Read.Name = "btn_Read";
            this.btn_Read.Size = new System.Drawing.Size(144, 25);
            this.btn_Read.TabIndex = 2;
            this.btn_Read.Text = "Odczytaj parametry";
            this.btn_Read.UseVisualStyleBackColor = true;
            this.btn_Read.Click += new System.EventHandler(this.btn_Read_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tChart1);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Location = new System.Drawing.Point(0, -6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(648, 502);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // tChart1
            // 
            this.tChart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tChart1.Aspect.Orthogonal = false;
            this.tChart1.Aspect.View3D = false;
            this.tChart1.Aspect.ZOffset = 0D;
            this.tChart1.Axes.Bottom.Labels.CustomSize = 30;
            this.tChart1.Axes.Bottom.Labels.DateTimeFormat = "dd-MM-yyyy HH:mm:ss";
            this.tChart1.Axes.Bottom.Labels.MultiLine = true;
            this.tChart1.Axes.Bottom.Labels.Style = Steema.TeeChart.AxisLabelStyle.Value;
            this.tChart1.Axes.Bottom.Labels.TextAlign = System.Drawing.StringAlignment.Center;
            this.tChart1.Axes.Bottom.Labels.ValueFormat = "0";
            this.tChart1.Axes.Bottom.MaximumOffset = 10;
            this.tChart1.Axes.Bottom.MinimumOffset = 10;
            this.tChart1.Axes.Left.AutomaticMinimum = false;
            this.tChart1.Axes.Left.Labels.Separation = 50;
            this.tChart1.Axes.Left.MaximumOffset = 10;
            this.tChart1.Axes.Left.Minimum = 0D;
            this.tChart1.Axes.Left.MinimumOffset = 10;
            this.tChart1.Axes.Right.AutomaticMinimum = false;
            this.tChart1.Axes.Right.Labels.Separation = 50;
            this.tChart1.Axes.Right.MaximumOffset = 10;
            this.tChart1.Axes.Right.Minimum = 0D;
            this.tChart1.Axes.Right.MinimumOffset = 10;
            this.tChart1.Axes.Top.Visible = false;
            this.tChart1.BackColor = System.Drawing.Color.Transparent;
            this.tChart1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tChart1.Header.Visible = false;
            this.tChart1.Legend.Alignment = Steema.TeeChart.LegendAlignments.Top;
            this.tChart1.Legend.BorderRound = 8;
            this.tChart1.Legend.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tChart1.Legend.Brush.Gradient.Direction = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.tChart1.Legend.Font.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(156)))), ((int)(((byte)(53)))));
            this.tChart1.Legend.FontSeriesColor = true;
            this.tChart1.Legend.LegendStyle = Steema.TeeChart.LegendStyles.Series;
            this.tChart1.Legend.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.tChart1.Legend.Shadow.Visible = false;
            this.tChart1.Legend.ShapeStyle = Steema.TeeChart.Drawing.TextShapeStyle.RoundRectangle;
            this.tChart1.Legend.Symbol.Width = 5;
            this.tChart1.Legend.Symbol.WidthUnits = Steema.TeeChart.LegendSymbolSize.Pixels;
            this.tChart1.Legend.Title.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tChart1.Legend.Title.Font.Shadow.Height = 5;
            this.tChart1.Legend.Title.Font.Shadow.Width = 5;
            this.tChart1.Legend.Title.Lines = new string[] {
        "gdsfdgdsfgsd"};
            this.tChart1.Legend.TopLeftPos = 0;
            this.tChart1.Legend.VertMargin = 6;
            this.tChart1.Location = new System.Drawing.Point(3, 10);
            this.tChart1.Name = "tChart1";
            this.tChart1.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.tChart1.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tChart1.Panel.Brush.Gradient.Visible = false;
            this.tChart1.Panel.MarginBottom = 0D;
            this.tChart1.Panel.MarginLeft = 8D;
            this.tChart1.Panel.MarginRight = 8D;
            this.tChart1.Panel.MarginTop = 12D;
            this.tChart1.Panel.MarginUnits = Steema.TeeChart.PanelMarginUnits.Pixels;
            this.tChart1.Panel.Pen.Width = 0;
            this.tChart1.Panning.Allow = Steema.TeeChart.ScrollModes.Vertical;
            this.tChart1.Panning.MouseButton = System.Windows.Forms.MouseButtons.Middle;
            this.tChart1.Printer.Landscape = true;
            this.tChart1.Size = new System.Drawing.Size(642, 326);
            this.tChart1.TabIndex = 0;
            this.tChart1.Walls.Back.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tChart1.Walls.Back.Brush.Gradient.Visible = false;
            this.tChart1.Zoom.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.tChart1.Zoom.Brush.Gradient.Direction = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.tChart1.Zoom.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.tChart1.Zoom.Brush.Gradient.GammaCorrection = true;
            this.tChart1.Zoom.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(0)))));
            this.tChart1.Zoom.Pen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tChart1.Zoom.Pen.Visible = false;
            this.tChart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tChart1_MouseMove);
            this.tChart1.MouseLeave += new System.EventHandler(this.tChart1_MouseLeave);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss_Status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 542);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(648, 22);
            this.statusStrip1.TabIndex = 16;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tss_Status
            // 
            this.tss_Status.Name = "tss_Status";
            this.tss_Status.Size = new System.Drawing.Size(11, 17);
            this.tss_Status.Text = "-";
            // 
            // form_KrzywaGrzania
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(648, 564);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_Read);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Save);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(656, 591);
            this.Name = "form_KrzywaGrzania";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Krzywa grzania regulatora pogodowego";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_KrzywaGrzania_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_M5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_M20)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VeroComponents.Controls.XPButton btn_Close;
        private VeroComponents.Controls.XPButton btn_Save;
        private VeroComponents.Controls.XPButton btn_Read;
        private System.Windows.Forms.Label lab_20Max;
        private System.Windows.Forms.Label lab_20Min;
        private System.Windows.Forms.Label lab_5Max;
        private System.Windows.Forms.Label lab_5Min;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TrackBar tb_M5;
        private System.Windows.Forms.TrackBar tb_M20;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lab_5Value;
        private System.Windows.Forms.Label lab_20Value;
        private Steema.TeeChart.TChart tChart1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tss_Status;





    }
}
