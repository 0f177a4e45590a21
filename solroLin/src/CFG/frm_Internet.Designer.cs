namespace solroLin.CFG
{
    partial class frm_Internet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Internet));
            this.txt_IPAddress = new System.Windows.Forms.TextBox();
            this.txt_Mask = new System.Windows.Forms.TextBox();
            this.txt_Gateway = new System.Windows.Forms.TextBox();
            this.txt_MacAddrress = new System.Windows.Forms.TextBox();
            this.btn_Save = new VeroComponents.Controls.XPButton();
            this.btn_Cancel = new VeroComponents.Controls.XPButton();
            this.btn_Load = new VeroComponents.Controls.XPButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gb_FullAccess = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Pass_FullAccess2 = new System.Windows.Forms.TextBox();
            this.txt_Login_FullAccess = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Pass_FullAccess = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_RandomMac = new VeroComponents.Controls.XPButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.belkaGradient2 = new VeroComponents.Controls.BelkaGradient(this.components);
            this.belkaGradient1 = new VeroComponents.Controls.BelkaGradient(this.components);
            this.link_ZD = new System.Windows.Forms.LinkLabel();
            this.txt_ZD_Port = new System.Windows.Forms.TextBox();
            this.txt_ZD_IP = new System.Windows.Forms.TextBox();
            this.txt_ZD_ID = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cb_ZD_Active = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.gb_ReadOnly = new System.Windows.Forms.GroupBox();
            this.txt_Pass_ReanOnly2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_Pass_ReanOnly = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Login_ReanOnly = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tss_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            this.gb_FullAccess.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gb_ReadOnly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_IPAddress
            // 
            this.errorProvider1.SetIconAlignment(this.txt_IPAddress, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_IPAddress.Location = new System.Drawing.Point(168, 48);
            this.txt_IPAddress.Name = "txt_IPAddress";
            this.txt_IPAddress.Size = new System.Drawing.Size(160, 21);
            this.txt_IPAddress.TabIndex = 4;
            this.txt_IPAddress.Text = "255.255.255.255";
            this.txt_IPAddress.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txt_Mask
            // 
            this.errorProvider1.SetIconAlignment(this.txt_Mask, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_Mask.Location = new System.Drawing.Point(168, 72);
            this.txt_Mask.Name = "txt_Mask";
            this.txt_Mask.Size = new System.Drawing.Size(160, 21);
            this.txt_Mask.TabIndex = 6;
            this.txt_Mask.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txt_Gateway
            // 
            this.errorProvider1.SetIconAlignment(this.txt_Gateway, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_Gateway.Location = new System.Drawing.Point(168, 96);
            this.txt_Gateway.Name = "txt_Gateway";
            this.txt_Gateway.Size = new System.Drawing.Size(160, 21);
            this.txt_Gateway.TabIndex = 8;
            this.txt_Gateway.Leave += new System.EventHandler(this.txt_Leave);
            // 
            // txt_MacAddrress
            // 
            this.errorProvider1.SetIconAlignment(this.txt_MacAddrress, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_MacAddrress.Location = new System.Drawing.Point(168, 16);
            this.txt_MacAddrress.Name = "txt_MacAddrress";
            this.txt_MacAddrress.Size = new System.Drawing.Size(160, 21);
            this.txt_MacAddrress.TabIndex = 1;
            this.txt_MacAddrress.Text = "00:00:00:00:00:00";
            this.txt_MacAddrress.Leave += new System.EventHandler(this.txt_MacAddrress_Leave);
            // 
            // btn_Save
            // 
            this.btn_Save.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_Save.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_Save.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_Save.Image = global::solroLin.Properties.Resources.stock_top;
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new System.Drawing.Point(568, 384);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(88, 23);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Zapisz";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_Cancel.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_Cancel.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Image = global::solroLin.Properties.Resources.gtk_cancel;
            this.btn_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Cancel.Location = new System.Drawing.Point(664, 384);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(88, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Zamknij";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Load
            // 
            this.btn_Load.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_Load.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_Load.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_Load.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Load.Image = global::solroLin.Properties.Resources.Get;
            this.btn_Load.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Load.Location = new System.Drawing.Point(472, 384);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.Size = new System.Drawing.Size(88, 23);
            this.btn_Load.TabIndex = 1;
            this.btn_Load.Text = "Odczytaj";
            this.btn_Load.UseVisualStyleBackColor = true;
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gb_FullAccess);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.gb_ReadOnly);
            this.groupBox1.Location = new System.Drawing.Point(0, -6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 382);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // gb_FullAccess
            // 
            this.gb_FullAccess.Controls.Add(this.label12);
            this.gb_FullAccess.Controls.Add(this.label9);
            this.gb_FullAccess.Controls.Add(this.label8);
            this.gb_FullAccess.Controls.Add(this.txt_Pass_FullAccess2);
            this.gb_FullAccess.Controls.Add(this.txt_Login_FullAccess);
            this.gb_FullAccess.Controls.Add(this.label7);
            this.gb_FullAccess.Controls.Add(this.txt_Pass_FullAccess);
            this.gb_FullAccess.Location = new System.Drawing.Point(8, 256);
            this.gb_FullAccess.Name = "gb_FullAccess";
            this.gb_FullAccess.Size = new System.Drawing.Size(408, 120);
            this.gb_FullAccess.TabIndex = 2;
            this.gb_FullAccess.TabStop = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(24, 88);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(128, 24);
            this.label12.TabIndex = 5;
            this.label12.Text = "Powtóz hasło:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(8, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(376, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "Użytkownik z pełnymi prawami:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(88, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 24);
            this.label8.TabIndex = 1;
            this.label8.Text = "Login:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Pass_FullAccess2
            // 
            this.errorProvider1.SetIconAlignment(this.txt_Pass_FullAccess2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_Pass_FullAccess2.Location = new System.Drawing.Point(160, 88);
            this.txt_Pass_FullAccess2.MaxLength = 10;
            this.txt_Pass_FullAccess2.Name = "txt_Pass_FullAccess2";
            this.txt_Pass_FullAccess2.PasswordChar = '*';
            this.txt_Pass_FullAccess2.Size = new System.Drawing.Size(160, 21);
            this.txt_Pass_FullAccess2.TabIndex = 6;
            // 
            // txt_Login_FullAccess
            // 
            this.errorProvider1.SetIconAlignment(this.txt_Login_FullAccess, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_Login_FullAccess.Location = new System.Drawing.Point(160, 40);
            this.txt_Login_FullAccess.MaxLength = 10;
            this.txt_Login_FullAccess.Name = "txt_Login_FullAccess";
            this.txt_Login_FullAccess.Size = new System.Drawing.Size(160, 21);
            this.txt_Login_FullAccess.TabIndex = 2;
            this.txt_Login_FullAccess.Leave += new System.EventHandler(this.txt_Password_Leave);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(88, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 24);
            this.label7.TabIndex = 3;
            this.label7.Text = "Hasło:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Pass_FullAccess
            // 
            this.errorProvider1.SetIconAlignment(this.txt_Pass_FullAccess, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_Pass_FullAccess.Location = new System.Drawing.Point(160, 64);
            this.txt_Pass_FullAccess.MaxLength = 10;
            this.txt_Pass_FullAccess.Name = "txt_Pass_FullAccess";
            this.txt_Pass_FullAccess.PasswordChar = '*';
            this.txt_Pass_FullAccess.Size = new System.Drawing.Size(160, 21);
            this.txt_Pass_FullAccess.TabIndex = 4;
            this.txt_Pass_FullAccess.Leave += new System.EventHandler(this.txt_Password_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_RandomMac);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txt_MacAddrress);
            this.groupBox3.Controls.Add(this.txt_Gateway);
            this.groupBox3.Controls.Add(this.txt_Mask);
            this.groupBox3.Controls.Add(this.txt_IPAddress);
            this.groupBox3.Location = new System.Drawing.Point(8, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(408, 127);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // btn_RandomMac
            // 
            this.btn_RandomMac.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_RandomMac.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_RandomMac.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_RandomMac.Location = new System.Drawing.Point(336, 16);
            this.btn_RandomMac.Name = "btn_RandomMac";
            this.btn_RandomMac.Size = new System.Drawing.Size(64, 23);
            this.btn_RandomMac.TabIndex = 2;
            this.btn_RandomMac.Text = "Losowy";
            this.btn_RandomMac.UseVisualStyleBackColor = true;
            this.btn_RandomMac.Click += new System.EventHandler(this.btn_RandomMac_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 24);
            this.label4.TabIndex = 0;
            this.label4.Text = "MAC Address:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 24);
            this.label3.TabIndex = 7;
            this.label3.Text = "Brama:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 24);
            this.label2.TabIndex = 5;
            this.label2.Text = "Maska:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 24);
            this.label1.TabIndex = 3;
            this.label1.Text = "Adres IP Sterownika:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.linkLabel1);
            this.groupBox2.Controls.Add(this.belkaGradient2);
            this.groupBox2.Controls.Add(this.belkaGradient1);
            this.groupBox2.Controls.Add(this.link_ZD);
            this.groupBox2.Controls.Add(this.txt_ZD_Port);
            this.groupBox2.Controls.Add(this.txt_ZD_IP);
            this.groupBox2.Controls.Add(this.txt_ZD_ID);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.cb_ZD_Active);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Location = new System.Drawing.Point(424, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(328, 368);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Usługa: Zdalny Dostęp";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(8, 160);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(312, 16);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = " Nie masz identyfikatora ? Zarejestruj się";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // belkaGradient2
            // 
            this.belkaGradient2.BG_Color_1 = System.Drawing.Color.Black;
            this.belkaGradient2.BG_Color_2 = System.Drawing.Color.DimGray;
            this.belkaGradient2.BG_GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.belkaGradient2.BG_HorAlign = System.Drawing.StringAlignment.Center;
            this.belkaGradient2.BG_Text = "PLATFORMA STEROWNIKÓW ONLINE";
            this.belkaGradient2.BG_VertAlign = System.Drawing.StringAlignment.Center;
            this.belkaGradient2.BG_Vertical = false;
            this.belkaGradient2.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.belkaGradient2.ForeColor = System.Drawing.Color.White;
            this.belkaGradient2.Location = new System.Drawing.Point(8, 72);
            this.belkaGradient2.Margin = new System.Windows.Forms.Padding(2);
            this.belkaGradient2.Name = "belkaGradient2";
            this.belkaGradient2.Size = new System.Drawing.Size(312, 56);
            this.belkaGradient2.TabIndex = 1;
            // 
            // belkaGradient1
            // 
            this.belkaGradient1.BG_Color_1 = System.Drawing.Color.Black;
            this.belkaGradient1.BG_Color_2 = System.Drawing.Color.DimGray;
            this.belkaGradient1.BG_GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.belkaGradient1.BG_HorAlign = System.Drawing.StringAlignment.Center;
            this.belkaGradient1.BG_Text = "controller-portal.example";
            this.belkaGradient1.BG_VertAlign = System.Drawing.StringAlignment.Center;
            this.belkaGradient1.BG_Vertical = false;
            this.belkaGradient1.Font = new System.Drawing.Font("Verdana", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.belkaGradient1.ForeColor = System.Drawing.Color.White;
            this.belkaGradient1.Location = new System.Drawing.Point(8, 16);
            this.belkaGradient1.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.belkaGradient1.Name = "belkaGradient1";
            this.belkaGradient1.Size = new System.Drawing.Size(312, 56);
            this.belkaGradient1.TabIndex = 0;
            // 
            // link_ZD
            // 
            this.link_ZD.Location = new System.Drawing.Point(8, 136);
            this.link_ZD.Name = "link_ZD";
            this.link_ZD.Size = new System.Drawing.Size(312, 24);
            this.link_ZD.TabIndex = 2;
            this.link_ZD.TabStop = true;
            this.link_ZD.Text = "Więcej o usłudze zdalny dostęp";
            this.link_ZD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.link_ZD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_ZD_LinkClicked);
            // 
            // txt_ZD_Port
            // 
            this.errorProvider1.SetIconAlignment(this.txt_ZD_Port, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_ZD_Port.Location = new System.Drawing.Point(168, 264);
            this.txt_ZD_Port.Name = "txt_ZD_Port";
            this.txt_ZD_Port.Size = new System.Drawing.Size(152, 21);
            this.txt_ZD_Port.TabIndex = 11;
            // 
            // txt_ZD_IP
            // 
            this.errorProvider1.SetIconAlignment(this.txt_ZD_IP, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_ZD_IP.Location = new System.Drawing.Point(168, 240);
            this.txt_ZD_IP.Name = "txt_ZD_IP";
            this.txt_ZD_IP.Size = new System.Drawing.Size(152, 21);
            this.txt_ZD_IP.TabIndex = 9;
            // 
            // txt_ZD_ID
            // 
            this.errorProvider1.SetIconAlignment(this.txt_ZD_ID, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_ZD_ID.Location = new System.Drawing.Point(168, 216);
            this.txt_ZD_ID.Name = "txt_ZD_ID";
            this.txt_ZD_ID.Size = new System.Drawing.Size(152, 21);
            this.txt_ZD_ID.TabIndex = 7;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 264);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(152, 24);
            this.label16.TabIndex = 10;
            this.label16.Text = "Port serwera:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 240);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(152, 24);
            this.label15.TabIndex = 8;
            this.label15.Text = "Adres IP serwera:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 216);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(152, 24);
            this.label14.TabIndex = 6;
            this.label14.Text = "Identyfikator:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_ZD_Active
            // 
            this.cb_ZD_Active.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ZD_Active.FormattingEnabled = true;
            this.cb_ZD_Active.Items.AddRange(new object[] {
            "Nieaktywna",
            "Aktywna"});
            this.cb_ZD_Active.Location = new System.Drawing.Point(168, 192);
            this.cb_ZD_Active.Name = "cb_ZD_Active";
            this.cb_ZD_Active.Size = new System.Drawing.Size(152, 21);
            this.cb_ZD_Active.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 192);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(152, 24);
            this.label13.TabIndex = 4;
            this.label13.Text = "Usługa: Zdalny Dostęp:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gb_ReadOnly
            // 
            this.gb_ReadOnly.Controls.Add(this.txt_Pass_ReanOnly2);
            this.gb_ReadOnly.Controls.Add(this.label11);
            this.gb_ReadOnly.Controls.Add(this.label10);
            this.gb_ReadOnly.Controls.Add(this.txt_Pass_ReanOnly);
            this.gb_ReadOnly.Controls.Add(this.label6);
            this.gb_ReadOnly.Controls.Add(this.txt_Login_ReanOnly);
            this.gb_ReadOnly.Controls.Add(this.label5);
            this.gb_ReadOnly.Location = new System.Drawing.Point(8, 136);
            this.gb_ReadOnly.Name = "gb_ReadOnly";
            this.gb_ReadOnly.Size = new System.Drawing.Size(408, 120);
            this.gb_ReadOnly.TabIndex = 1;
            this.gb_ReadOnly.TabStop = false;
            // 
            // txt_Pass_ReanOnly2
            // 
            this.errorProvider1.SetIconAlignment(this.txt_Pass_ReanOnly2, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_Pass_ReanOnly2.Location = new System.Drawing.Point(160, 88);
            this.txt_Pass_ReanOnly2.MaxLength = 10;
            this.txt_Pass_ReanOnly2.Name = "txt_Pass_ReanOnly2";
            this.txt_Pass_ReanOnly2.PasswordChar = '*';
            this.txt_Pass_ReanOnly2.Size = new System.Drawing.Size(160, 21);
            this.txt_Pass_ReanOnly2.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(32, 88);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 24);
            this.label11.TabIndex = 5;
            this.label11.Text = "Powtórz hasło:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(8, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(376, 16);
            this.label10.TabIndex = 0;
            this.label10.Text = "Użytkownik z prawami tylko do odczytu:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_Pass_ReanOnly
            // 
            this.errorProvider1.SetIconAlignment(this.txt_Pass_ReanOnly, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_Pass_ReanOnly.Location = new System.Drawing.Point(160, 64);
            this.txt_Pass_ReanOnly.MaxLength = 10;
            this.txt_Pass_ReanOnly.Name = "txt_Pass_ReanOnly";
            this.txt_Pass_ReanOnly.PasswordChar = '*';
            this.txt_Pass_ReanOnly.Size = new System.Drawing.Size(160, 21);
            this.txt_Pass_ReanOnly.TabIndex = 4;
            this.txt_Pass_ReanOnly.Leave += new System.EventHandler(this.txt_Password_Leave);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(88, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 24);
            this.label6.TabIndex = 3;
            this.label6.Text = "Hasło:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Login_ReanOnly
            // 
            this.errorProvider1.SetIconAlignment(this.txt_Login_ReanOnly, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txt_Login_ReanOnly.Location = new System.Drawing.Point(160, 40);
            this.txt_Login_ReanOnly.MaxLength = 10;
            this.txt_Login_ReanOnly.Name = "txt_Login_ReanOnly";
            this.txt_Login_ReanOnly.Size = new System.Drawing.Size(160, 21);
            this.txt_Login_ReanOnly.TabIndex = 2;
            this.txt_Login_ReanOnly.Leave += new System.EventHandler(this.txt_Password_Leave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(88, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 24);
            this.label5.TabIndex = 1;
            this.label5.Text = "Login:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss_Status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 416);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(760, 22);
            this.statusStrip1.TabIndex = 16;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tss_Status
            // 
            this.tss_Status.Name = "tss_Status";
            this.tss_Status.Size = new System.Drawing.Size(11, 17);
            this.tss_Status.Text = "-";
            // 
            // frm_Internet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(760, 438);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Load);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Save);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_Internet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ustawienia parametrów internetowych";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Internet_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.gb_FullAccess.ResumeLayout(false);
            this.gb_FullAccess.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gb_ReadOnly.ResumeLayout(false);
            this.gb_ReadOnly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_IPAddress;
        private System.Windows.Forms.TextBox txt_Mask;
        private System.Windows.Forms.TextBox txt_Gateway;
        private System.Windows.Forms.TextBox txt_MacAddrress;
        private VeroComponents.Controls.XPButton btn_Save;
        private VeroComponents.Controls.XPButton btn_Cancel;
        private VeroComponents.Controls.XPButton btn_Load;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tss_Status;
        private VeroComponents.Controls.XPButton btn_RandomMac;
        private System.Windows.Forms.GroupBox gb_ReadOnly;
        private System.Windows.Forms.TextBox txt_Pass_ReanOnly;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Login_ReanOnly;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_Pass_FullAccess;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_Login_FullAccess;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_Pass_ReanOnly2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_Pass_FullAccess2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txt_ZD_Port;
        private System.Windows.Forms.TextBox txt_ZD_IP;
        private System.Windows.Forms.TextBox txt_ZD_ID;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cb_ZD_Active;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.LinkLabel link_ZD;
        private System.Windows.Forms.GroupBox gb_FullAccess;
        private VeroComponents.Controls.BelkaGradient belkaGradient2;
        private VeroComponents.Controls.BelkaGradient belkaGradient1;
        private System.Windows.Forms.LinkLabel linkLabel1;

    }
}
