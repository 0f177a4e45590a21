namespace solroLin.Flash {
	partial class frm_Flash {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Flash));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lab_CurrVersion = new System.Windows.Forms.Label();
			this.lab_NewVerInfo = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.rad_NewNet = new System.Windows.Forms.RadioButton();
			this.txt_URL = new System.Windows.Forms.TextBox();
			this.txt_File = new System.Windows.Forms.TextBox();
			this.rad_URL = new System.Windows.Forms.RadioButton();
			this.rad_File = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.btn_SelectFile = new VeroComponents.Controls.XPButton();
			this.btn_Flash = new VeroComponents.Controls.XPButton();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.btn_Close = new VeroComponents.Controls.XPButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.lab_CurrVersion);
			this.groupBox1.Controls.Add(this.lab_NewVerInfo);
			this.groupBox1.Controls.Add(this.linkLabel1);
			this.groupBox1.Controls.Add(this.rad_NewNet);
			this.groupBox1.Controls.Add(this.txt_URL);
			this.groupBox1.Controls.Add(this.txt_File);
			this.groupBox1.Controls.Add(this.rad_URL);
			this.groupBox1.Controls.Add(this.rad_File);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.btn_SelectFile);
			this.groupBox1.Controls.Add(this.btn_Flash);
			this.groupBox1.Controls.Add(this.listBox1);
			this.groupBox1.Controls.Add(this.progressBar1);
			this.groupBox1.Location = new System.Drawing.Point(0, -6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(616, 502);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// lab_CurrVersion
			// 
			this.lab_CurrVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lab_CurrVersion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lab_CurrVersion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lab_CurrVersion.Location = new System.Drawing.Point(8, 468);
			this.lab_CurrVersion.Name = "lab_CurrVersion";
			this.lab_CurrVersion.Size = new System.Drawing.Size(432, 24);
			this.lab_CurrVersion.TabIndex = 11;
			this.lab_CurrVersion.Text = "-";
			this.lab_CurrVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lab_NewVerInfo
			// 
			this.lab_NewVerInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lab_NewVerInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lab_NewVerInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lab_NewVerInfo.Location = new System.Drawing.Point(24, 34);
			this.lab_NewVerInfo.Name = "lab_NewVerInfo";
			this.lab_NewVerInfo.Size = new System.Drawing.Size(584, 21);
			this.lab_NewVerInfo.TabIndex = 1;
			this.lab_NewVerInfo.Text = "-";
			this.lab_NewVerInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(24, 152);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(178, 13);
			this.linkLabel1.TabIndex = 7;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Strona WWW z aktualizacjami";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// rad_NewNet
			// 
			this.rad_NewNet.AutoSize = true;
			this.rad_NewNet.Checked = true;
			this.rad_NewNet.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rad_NewNet.Location = new System.Drawing.Point(8, 16);
			this.rad_NewNet.Name = "rad_NewNet";
			this.rad_NewNet.Size = new System.Drawing.Size(482, 17);
			this.rad_NewNet.TabIndex = 0;
			this.rad_NewNet.TabStop = true;
			this.rad_NewNet.Text = "Ściągnij i zainstaluj najnowsze dostępne oprogramowanie (zalecane):";
			this.rad_NewNet.UseVisualStyleBackColor = true;
			this.rad_NewNet.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
			// 
			// txt_URL
			// 
			this.txt_URL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_URL.Location = new System.Drawing.Point(24, 128);
			this.txt_URL.Name = "txt_URL";
			this.txt_URL.Size = new System.Drawing.Size(584, 21);
			this.txt_URL.TabIndex = 6;
			// 
			// txt_File
			// 
			this.txt_File.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_File.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txt_File.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
			this.txt_File.Location = new System.Drawing.Point(24, 80);
			this.txt_File.Name = "txt_File";
			this.txt_File.Size = new System.Drawing.Size(528, 21);
			this.txt_File.TabIndex = 3;
			// 
			// rad_URL
			// 
			this.rad_URL.AutoSize = true;
			this.rad_URL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rad_URL.Location = new System.Drawing.Point(8, 112);
			this.rad_URL.Name = "rad_URL";
			this.rad_URL.Size = new System.Drawing.Size(405, 17);
			this.rad_URL.TabIndex = 5;
			this.rad_URL.Text = "Zainstaluj oprogramowanie z sieci (podaj adres url pliku):";
			this.rad_URL.UseVisualStyleBackColor = true;
			this.rad_URL.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
			// 
			// rad_File
			// 
			this.rad_File.AutoSize = true;
			this.rad_File.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rad_File.Location = new System.Drawing.Point(8, 64);
			this.rad_File.Name = "rad_File";
			this.rad_File.Size = new System.Drawing.Size(330, 17);
			this.rad_File.TabIndex = 2;
			this.rad_File.Text = "Zainstaluj oprogramowanie z dysku lokalnego:";
			this.rad_File.UseVisualStyleBackColor = true;
			this.rad_File.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 176);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Logi:";
			// 
			// btn_SelectFile
			// 
			this.btn_SelectFile.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btn_SelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_SelectFile.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
			this.btn_SelectFile.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
			this.btn_SelectFile.Image = global::solroLin.Properties.Resources.document_open;
			this.btn_SelectFile.Location = new System.Drawing.Point(560, 80);
			this.btn_SelectFile.Name = "btn_SelectFile";
			this.btn_SelectFile.Size = new System.Drawing.Size(48, 23);
			this.btn_SelectFile.TabIndex = 4;
			this.btn_SelectFile.UseVisualStyleBackColor = true;
			this.btn_SelectFile.Click += new System.EventHandler(this.btn_SelectFile_Click);
			// 
			// btn_Flash
			// 
			this.btn_Flash.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btn_Flash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Flash.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
			this.btn_Flash.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
			this.btn_Flash.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btn_Flash.Image = global::solroLin.Properties.Resources.gnome_session_switch;
			this.btn_Flash.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Flash.Location = new System.Drawing.Point(448, 468);
			this.btn_Flash.Name = "btn_Flash";
			this.btn_Flash.Size = new System.Drawing.Size(160, 24);
			this.btn_Flash.TabIndex = 12;
			this.btn_Flash.Text = "Programuj";
			this.btn_Flash.UseVisualStyleBackColor = true;
			this.btn_Flash.Click += new System.EventHandler(this.btn_Flash_Click);
			// 
			// listBox1
			// 
			this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.listBox1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(8, 192);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(600, 238);
			this.listBox1.TabIndex = 9;
			this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
			// 
			// progressBar1
			// 
			this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar1.Location = new System.Drawing.Point(8, 436);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(600, 24);
			this.progressBar1.TabIndex = 10;
			// 
			// btn_Close
			// 
			this.btn_Close.AdjustImageLocation = new System.Drawing.Point(0, 0);
			this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Close.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
			this.btn_Close.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
			this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Close.Image = global::solroLin.Properties.Resources.gtk_cancel;
			this.btn_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Close.Location = new System.Drawing.Point(520, 502);
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.Size = new System.Drawing.Size(88, 23);
			this.btn_Close.TabIndex = 1;
			this.btn_Close.Text = "Zamknij";
			this.btn_Close.UseVisualStyleBackColor = true;
			this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
			// 
			// frm_Flash
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.btn_Close;
			this.ClientSize = new System.Drawing.Size(616, 529);
			this.Controls.Add(this.btn_Close);
			this.Controls.Add(this.groupBox1);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(624, 556);
			this.Name = "frm_Flash";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Aktualizacja oprogramowania sterownika";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Flash_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.TextBox txt_File;
		private System.Windows.Forms.ListBox listBox1;
		private VeroComponents.Controls.XPButton btn_Flash;
		private VeroComponents.Controls.XPButton btn_SelectFile;
		private System.Windows.Forms.Label label2;
		private VeroComponents.Controls.XPButton btn_Close;
		private System.Windows.Forms.RadioButton rad_URL;
		private System.Windows.Forms.RadioButton rad_File;
		private System.Windows.Forms.TextBox txt_URL;
		private System.Windows.Forms.RadioButton rad_NewNet;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label lab_NewVerInfo;
		private System.Windows.Forms.Label lab_CurrVersion;
	}
}
