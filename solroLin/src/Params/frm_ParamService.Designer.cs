namespace solroLin.Params
{
    partial class frm_ParamService
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ParamService));
            this.lab_Jm_12 = new System.Windows.Forms.Label();
            this.nud_12 = new System.Windows.Forms.NumericUpDown();
            this.lab_12 = new System.Windows.Forms.Label();
            this.lab_Jm_9 = new System.Windows.Forms.Label();
            this.nud_9 = new System.Windows.Forms.NumericUpDown();
            this.lab_9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lab_Jm_11 = new System.Windows.Forms.Label();
            this.lab_Jm_10 = new System.Windows.Forms.Label();
            this.nud_11 = new System.Windows.Forms.NumericUpDown();
            this.nud_10 = new System.Windows.Forms.NumericUpDown();
            this.lab_11 = new System.Windows.Forms.Label();
            this.lab_10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_92 = new System.Windows.Forms.ComboBox();
            this.lab_92 = new System.Windows.Forms.Label();
            this.lab_93 = new System.Windows.Forms.Label();
            this.cb_93 = new System.Windows.Forms.ComboBox();
            this.lab_Jm_14 = new System.Windows.Forms.Label();
            this.nud_14 = new System.Windows.Forms.NumericUpDown();
            this.lab_14 = new System.Windows.Forms.Label();
            this.cb_19 = new System.Windows.Forms.ComboBox();
            this.lab_19 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nud_81 = new System.Windows.Forms.NumericUpDown();
            this.lab_81 = new System.Windows.Forms.Label();
            this.cb_88 = new System.Windows.Forms.ComboBox();
            this.lab_88 = new System.Windows.Forms.Label();
            this.lab_Jm_77 = new System.Windows.Forms.Label();
            this.nud_77 = new System.Windows.Forms.NumericUpDown();
            this.lab_77 = new System.Windows.Forms.Label();
            this.lab_Jm_18 = new System.Windows.Forms.Label();
            this.nud_18 = new System.Windows.Forms.NumericUpDown();
            this.lab_18 = new System.Windows.Forms.Label();
            this.btn_Load = new VeroComponents.Controls.XPButton();
            this.btn_Close = new VeroComponents.Controls.XPButton();
            this.btn_Save = new VeroComponents.Controls.XPButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lab_Jm_23 = new System.Windows.Forms.Label();
            this.lab_Jm_22 = new System.Windows.Forms.Label();
            this.nud_23 = new System.Windows.Forms.NumericUpDown();
            this.lab_23 = new System.Windows.Forms.Label();
            this.nud_22 = new System.Windows.Forms.NumericUpDown();
            this.lab_22 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lab_Jm_71 = new System.Windows.Forms.Label();
            this.nud_71 = new System.Windows.Forms.NumericUpDown();
            this.lab_71 = new System.Windows.Forms.Label();
            this.lab_Jm_70 = new System.Windows.Forms.Label();
            this.nud_70 = new System.Windows.Forms.NumericUpDown();
            this.lab_70 = new System.Windows.Forms.Label();
            this.cb_69 = new System.Windows.Forms.ComboBox();
            this.lab_69 = new System.Windows.Forms.Label();
            this.lab_Jm_39 = new System.Windows.Forms.Label();
            this.lab_Jm_38 = new System.Windows.Forms.Label();
            this.nud_39 = new System.Windows.Forms.NumericUpDown();
            this.nud_38 = new System.Windows.Forms.NumericUpDown();
            this.lab_39 = new System.Windows.Forms.Label();
            this.lab_38 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tss_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lab_91 = new System.Windows.Forms.Label();
            this.lab_90 = new System.Windows.Forms.Label();
            this.cb_91 = new System.Windows.Forms.ComboBox();
            this.cb_90 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nud_89 = new System.Windows.Forms.NumericUpDown();
            this.lab_89 = new System.Windows.Forms.Label();
            this.lab_95 = new System.Windows.Forms.Label();
            this.cb_95 = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.nud_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_9)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_10)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_14)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_18)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_22)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_38)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_89)).BeginInit();
            this.SuspendLayout();
            // 
            // lab_Jm_12
            // 
            this.lab_Jm_12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_12.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_12.Location = new System.Drawing.Point(416, 80);
            this.lab_Jm_12.Name = "lab_Jm_12";
            this.lab_Jm_12.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_12.TabIndex = 8;
            this.lab_Jm_12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_12
            // 
            this.nud_12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_12.Location = new System.Drawing.Point(352, 80);
            this.nud_12.Name = "nud_12";
            this.nud_12.Size = new System.Drawing.Size(64, 26);
            this.nud_12.TabIndex = 7;
            this.nud_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_12
            // 
            this.lab_12.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_12.Location = new System.Drawing.Point(8, 80);
            this.lab_12.Name = "lab_12";
            this.lab_12.Size = new System.Drawing.Size(344, 24);
            this.lab_12.TabIndex = 6;
            this.lab_12.Text = "Ilość powtórzeń podajnika w podtrzymaniu";
            this.lab_12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Jm_9
            // 
            this.lab_Jm_9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_9.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_9.Location = new System.Drawing.Point(416, 112);
            this.lab_Jm_9.Name = "lab_Jm_9";
            this.lab_Jm_9.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_9.TabIndex = 11;
            this.lab_Jm_9.Text = "%";
            this.lab_Jm_9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_9
            // 
            this.nud_9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_9.Location = new System.Drawing.Point(352, 112);
            this.nud_9.Name = "nud_9";
            this.nud_9.Size = new System.Drawing.Size(64, 26);
            this.nud_9.TabIndex = 10;
            this.nud_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_9
            // 
            this.lab_9.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_9.Location = new System.Drawing.Point(8, 112);
            this.lab_9.Name = "lab_9";
            this.lab_9.Size = new System.Drawing.Size(344, 24);
            this.lab_9.TabIndex = 9;
            this.lab_9.Text = "Moc dmuchawy w podtrzymaniu:";
            this.lab_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lab_Jm_9);
            this.groupBox3.Controls.Add(this.lab_Jm_12);
            this.groupBox3.Controls.Add(this.nud_9);
            this.groupBox3.Controls.Add(this.lab_Jm_11);
            this.groupBox3.Controls.Add(this.lab_9);
            this.groupBox3.Controls.Add(this.nud_12);
            this.groupBox3.Controls.Add(this.lab_Jm_10);
            this.groupBox3.Controls.Add(this.lab_12);
            this.groupBox3.Controls.Add(this.nud_11);
            this.groupBox3.Controls.Add(this.nud_10);
            this.groupBox3.Controls.Add(this.lab_11);
            this.groupBox3.Controls.Add(this.lab_10);
            this.groupBox3.Location = new System.Drawing.Point(8, 200);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(496, 152);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Parametry podtrzymania";
            // 
            // lab_Jm_11
            // 
            this.lab_Jm_11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_11.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_11.Location = new System.Drawing.Point(416, 48);
            this.lab_Jm_11.Name = "lab_Jm_11";
            this.lab_Jm_11.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_11.TabIndex = 5;
            this.lab_Jm_11.Text = "sek";
            this.lab_Jm_11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_Jm_10
            // 
            this.lab_Jm_10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_10.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_10.Location = new System.Drawing.Point(416, 16);
            this.lab_Jm_10.Name = "lab_Jm_10";
            this.lab_Jm_10.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_10.TabIndex = 2;
            this.lab_Jm_10.Text = "sek";
            this.lab_Jm_10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_11
            // 
            this.nud_11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_11.Location = new System.Drawing.Point(352, 48);
            this.nud_11.Name = "nud_11";
            this.nud_11.Size = new System.Drawing.Size(64, 26);
            this.nud_11.TabIndex = 4;
            this.nud_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nud_10
            // 
            this.nud_10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_10.Location = new System.Drawing.Point(352, 16);
            this.nud_10.Name = "nud_10";
            this.nud_10.Size = new System.Drawing.Size(64, 26);
            this.nud_10.TabIndex = 1;
            this.nud_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_11
            // 
            this.lab_11.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_11.Location = new System.Drawing.Point(8, 48);
            this.lab_11.Name = "lab_11";
            this.lab_11.Size = new System.Drawing.Size(344, 24);
            this.lab_11.TabIndex = 3;
            this.lab_11.Text = "Czas przerwy podajnika w podtrzymaniu:";
            this.lab_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_10
            // 
            this.lab_10.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_10.Location = new System.Drawing.Point(8, 16);
            this.lab_10.Name = "lab_10";
            this.lab_10.Size = new System.Drawing.Size(344, 24);
            this.lab_10.TabIndex = 0;
            this.lab_10.Text = "Czas pracy podajnika w podtrzymaniu:";
            this.lab_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cb_95);
            this.groupBox1.Controls.Add(this.lab_95);
            this.groupBox1.Controls.Add(this.cb_92);
            this.groupBox1.Controls.Add(this.lab_92);
            this.groupBox1.Controls.Add(this.lab_93);
            this.groupBox1.Controls.Add(this.cb_93);
            this.groupBox1.Controls.Add(this.lab_Jm_14);
            this.groupBox1.Controls.Add(this.nud_14);
            this.groupBox1.Controls.Add(this.lab_14);
            this.groupBox1.Controls.Add(this.cb_19);
            this.groupBox1.Controls.Add(this.lab_19);
            this.groupBox1.Location = new System.Drawing.Point(512, 280);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 200);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Inne";
            // 
            // cb_92
            // 
            this.cb_92.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_92.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cb_92.FormattingEnabled = true;
            this.cb_92.Items.AddRange(new object[] {
            "15kW",
            "25kW",
            "35kW",
            "Eko plus 16kW",
            "Pellet"});
            this.cb_92.Location = new System.Drawing.Point(352, 48);
            this.cb_92.Name = "cb_92";
            this.cb_92.Size = new System.Drawing.Size(136, 27);
            this.cb_92.TabIndex = 4;
            // 
            // lab_92
            // 
            this.lab_92.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_92.Location = new System.Drawing.Point(8, 48);
            this.lab_92.Name = "lab_92";
            this.lab_92.Size = new System.Drawing.Size(344, 24);
            this.lab_92.TabIndex = 3;
            this.lab_92.Text = "Typ kotła:";
            this.lab_92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_93
            // 
            this.lab_93.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_93.Location = new System.Drawing.Point(8, 112);
            this.lab_93.Name = "lab_93";
            this.lab_93.Size = new System.Drawing.Size(344, 24);
            this.lab_93.TabIndex = 7;
            this.lab_93.Text = "Niezależna praca pompy mieszającej:";
            this.lab_93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_93
            // 
            this.cb_93.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_93.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cb_93.FormattingEnabled = true;
            this.cb_93.Items.AddRange(new object[] {
            "Nie",
            "Tak"});
            this.cb_93.Location = new System.Drawing.Point(352, 112);
            this.cb_93.Name = "cb_93";
            this.cb_93.Size = new System.Drawing.Size(136, 27);
            this.cb_93.TabIndex = 8;
            // 
            // lab_Jm_14
            // 
            this.lab_Jm_14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_14.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_14.Location = new System.Drawing.Point(416, 16);
            this.lab_Jm_14.Name = "lab_Jm_14";
            this.lab_Jm_14.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_14.TabIndex = 2;
            this.lab_Jm_14.Text = "°C";
            this.lab_Jm_14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_14
            // 
            this.nud_14.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_14.Location = new System.Drawing.Point(352, 16);
            this.nud_14.Name = "nud_14";
            this.nud_14.Size = new System.Drawing.Size(64, 26);
            this.nud_14.TabIndex = 1;
            this.nud_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_14
            // 
            this.lab_14.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_14.Location = new System.Drawing.Point(8, 16);
            this.lab_14.Name = "lab_14";
            this.lab_14.Size = new System.Drawing.Size(344, 24);
            this.lab_14.TabIndex = 0;
            this.lab_14.Text = "Maksymalna temp. podajnika:";
            this.lab_14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_19
            // 
            this.cb_19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_19.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cb_19.FormattingEnabled = true;
            this.cb_19.Items.AddRange(new object[] {
            "Mieszająca",
            "Cyrkulacyjna",
            "Podłogowa"});
            this.cb_19.Location = new System.Drawing.Point(352, 80);
            this.cb_19.Name = "cb_19";
            this.cb_19.Size = new System.Drawing.Size(136, 27);
            this.cb_19.TabIndex = 6;
            // 
            // lab_19
            // 
            this.lab_19.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_19.Location = new System.Drawing.Point(8, 80);
            this.lab_19.Name = "lab_19";
            this.lab_19.Size = new System.Drawing.Size(344, 24);
            this.lab_19.TabIndex = 5;
            this.lab_19.Text = "Funkcja pompy mieszającej:";
            this.lab_19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.nud_81);
            this.groupBox7.Controls.Add(this.lab_81);
            this.groupBox7.Controls.Add(this.cb_88);
            this.groupBox7.Controls.Add(this.lab_88);
            this.groupBox7.Controls.Add(this.lab_Jm_77);
            this.groupBox7.Controls.Add(this.nud_77);
            this.groupBox7.Controls.Add(this.lab_77);
            this.groupBox7.Controls.Add(this.lab_Jm_18);
            this.groupBox7.Controls.Add(this.nud_18);
            this.groupBox7.Controls.Add(this.lab_18);
            this.groupBox7.Location = new System.Drawing.Point(512, 16);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(496, 152);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Parametry CWU";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(416, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 29);
            this.label3.TabIndex = 10;
            this.label3.Text = "°C";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_81
            // 
            this.nud_81.DecimalPlaces = 1;
            this.nud_81.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_81.Location = new System.Drawing.Point(352, 112);
            this.nud_81.Name = "nud_81";
            this.nud_81.Size = new System.Drawing.Size(64, 26);
            this.nud_81.TabIndex = 9;
            this.nud_81.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_81
            // 
            this.lab_81.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_81.Location = new System.Drawing.Point(8, 112);
            this.lab_81.Name = "lab_81";
            this.lab_81.Size = new System.Drawing.Size(344, 24);
            this.lab_81.TabIndex = 8;
            this.lab_81.Text = "Histereza Auto-Lato:";
            this.lab_81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_88
            // 
            this.cb_88.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_88.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cb_88.FormattingEnabled = true;
            this.cb_88.Items.AddRange(new object[] {
            "CWU",
            "CWU + miesz"});
            this.cb_88.Location = new System.Drawing.Point(352, 16);
            this.cb_88.Name = "cb_88";
            this.cb_88.Size = new System.Drawing.Size(136, 27);
            this.cb_88.TabIndex = 1;
            // 
            // lab_88
            // 
            this.lab_88.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_88.Location = new System.Drawing.Point(8, 16);
            this.lab_88.Name = "lab_88";
            this.lab_88.Size = new System.Drawing.Size(344, 24);
            this.lab_88.TabIndex = 0;
            this.lab_88.Text = "Funkcja pompy CWU:";
            this.lab_88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Jm_77
            // 
            this.lab_Jm_77.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_77.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_77.Location = new System.Drawing.Point(416, 80);
            this.lab_Jm_77.Name = "lab_Jm_77";
            this.lab_Jm_77.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_77.TabIndex = 7;
            this.lab_Jm_77.Text = "°C";
            this.lab_Jm_77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_77
            // 
            this.nud_77.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_77.Location = new System.Drawing.Point(352, 80);
            this.nud_77.Name = "nud_77";
            this.nud_77.Size = new System.Drawing.Size(64, 26);
            this.nud_77.TabIndex = 6;
            this.nud_77.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_77
            // 
            this.lab_77.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_77.Location = new System.Drawing.Point(8, 80);
            this.lab_77.Name = "lab_77";
            this.lab_77.Size = new System.Drawing.Size(344, 24);
            this.lab_77.TabIndex = 5;
            this.lab_77.Text = "Temp. zewnętrzna dla Auto-Lato:";
            this.lab_77.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Jm_18
            // 
            this.lab_Jm_18.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_18.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_18.Location = new System.Drawing.Point(416, 48);
            this.lab_Jm_18.Name = "lab_Jm_18";
            this.lab_Jm_18.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_18.TabIndex = 4;
            this.lab_Jm_18.Text = "°C";
            this.lab_Jm_18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_18
            // 
            this.nud_18.DecimalPlaces = 1;
            this.nud_18.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_18.Location = new System.Drawing.Point(352, 48);
            this.nud_18.Name = "nud_18";
            this.nud_18.Size = new System.Drawing.Size(64, 26);
            this.nud_18.TabIndex = 3;
            this.nud_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_18
            // 
            this.lab_18.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_18.Location = new System.Drawing.Point(8, 48);
            this.lab_18.Name = "lab_18";
            this.lab_18.Size = new System.Drawing.Size(344, 24);
            this.lab_18.TabIndex = 2;
            this.lab_18.Text = "Histereza temperatury CWU:";
            this.lab_18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Load
            // 
            this.btn_Load.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_Load.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_Load.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_Load.Image = global::solroLin.Properties.Resources.Get;
            this.btn_Load.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Load.Location = new System.Drawing.Point(680, 496);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.Size = new System.Drawing.Size(104, 23);
            this.btn_Load.TabIndex = 1;
            this.btn_Load.Text = "Odczytaj";
            this.btn_Load.UseVisualStyleBackColor = true;
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_Close.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_Close.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Image = global::solroLin.Properties.Resources.gtk_cancel;
            this.btn_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Close.Location = new System.Drawing.Point(904, 496);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(104, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Zamknij";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_Save.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_Save.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_Save.Image = global::solroLin.Properties.Resources.stock_top;
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new System.Drawing.Point(792, 496);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(104, 23);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Zapisz";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lab_Jm_23);
            this.groupBox8.Controls.Add(this.lab_Jm_22);
            this.groupBox8.Controls.Add(this.nud_23);
            this.groupBox8.Controls.Add(this.lab_23);
            this.groupBox8.Controls.Add(this.nud_22);
            this.groupBox8.Controls.Add(this.lab_22);
            this.groupBox8.Location = new System.Drawing.Point(512, 176);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(496, 96);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Parametry cyrkulacji";
            // 
            // lab_Jm_23
            // 
            this.lab_Jm_23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_23.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_23.Location = new System.Drawing.Point(416, 56);
            this.lab_Jm_23.Name = "lab_Jm_23";
            this.lab_Jm_23.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_23.TabIndex = 5;
            this.lab_Jm_23.Text = "min";
            this.lab_Jm_23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_Jm_22
            // 
            this.lab_Jm_22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_22.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_22.Location = new System.Drawing.Point(416, 24);
            this.lab_Jm_22.Name = "lab_Jm_22";
            this.lab_Jm_22.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_22.TabIndex = 2;
            this.lab_Jm_22.Text = "min";
            this.lab_Jm_22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_23
            // 
            this.nud_23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_23.Location = new System.Drawing.Point(352, 56);
            this.nud_23.Name = "nud_23";
            this.nud_23.Size = new System.Drawing.Size(64, 26);
            this.nud_23.TabIndex = 4;
            this.nud_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_23
            // 
            this.lab_23.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_23.Location = new System.Drawing.Point(8, 56);
            this.lab_23.Name = "lab_23";
            this.lab_23.Size = new System.Drawing.Size(344, 24);
            this.lab_23.TabIndex = 3;
            this.lab_23.Text = "Czas postoju pompy obiegowej CWU:";
            this.lab_23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nud_22
            // 
            this.nud_22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_22.Location = new System.Drawing.Point(352, 24);
            this.nud_22.Name = "nud_22";
            this.nud_22.Size = new System.Drawing.Size(64, 26);
            this.nud_22.TabIndex = 1;
            this.nud_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_22
            // 
            this.lab_22.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_22.Location = new System.Drawing.Point(8, 24);
            this.lab_22.Name = "lab_22";
            this.lab_22.Size = new System.Drawing.Size(344, 24);
            this.lab_22.TabIndex = 0;
            this.lab_22.Text = "Czas pracy pompy obiegowej CWU:";
            this.lab_22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lab_Jm_71);
            this.groupBox9.Controls.Add(this.nud_71);
            this.groupBox9.Controls.Add(this.lab_71);
            this.groupBox9.Controls.Add(this.lab_Jm_70);
            this.groupBox9.Controls.Add(this.nud_70);
            this.groupBox9.Controls.Add(this.lab_70);
            this.groupBox9.Controls.Add(this.cb_69);
            this.groupBox9.Controls.Add(this.lab_69);
            this.groupBox9.Controls.Add(this.lab_Jm_39);
            this.groupBox9.Controls.Add(this.lab_Jm_38);
            this.groupBox9.Controls.Add(this.nud_39);
            this.groupBox9.Controls.Add(this.nud_38);
            this.groupBox9.Controls.Add(this.lab_39);
            this.groupBox9.Controls.Add(this.lab_38);
            this.groupBox9.Location = new System.Drawing.Point(8, 16);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(496, 176);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Parametry CO";
            // 
            // lab_Jm_71
            // 
            this.lab_Jm_71.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_71.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_71.Location = new System.Drawing.Point(416, 144);
            this.lab_Jm_71.Name = "lab_Jm_71";
            this.lab_Jm_71.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_71.TabIndex = 13;
            this.lab_Jm_71.Text = "min";
            this.lab_Jm_71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_71
            // 
            this.nud_71.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_71.Location = new System.Drawing.Point(352, 144);
            this.nud_71.Name = "nud_71";
            this.nud_71.Size = new System.Drawing.Size(64, 26);
            this.nud_71.TabIndex = 12;
            this.nud_71.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_71
            // 
            this.lab_71.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_71.Location = new System.Drawing.Point(8, 144);
            this.lab_71.Name = "lab_71";
            this.lab_71.Size = new System.Drawing.Size(344, 24);
            this.lab_71.TabIndex = 11;
            this.lab_71.Text = "Czas postoju pompy CO (dla reg.wew):";
            this.lab_71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Jm_70
            // 
            this.lab_Jm_70.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_70.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_70.Location = new System.Drawing.Point(416, 112);
            this.lab_Jm_70.Name = "lab_Jm_70";
            this.lab_Jm_70.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_70.TabIndex = 10;
            this.lab_Jm_70.Text = "min";
            this.lab_Jm_70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_70
            // 
            this.nud_70.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_70.Location = new System.Drawing.Point(352, 112);
            this.nud_70.Name = "nud_70";
            this.nud_70.Size = new System.Drawing.Size(64, 26);
            this.nud_70.TabIndex = 9;
            this.nud_70.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_70
            // 
            this.lab_70.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_70.Location = new System.Drawing.Point(8, 112);
            this.lab_70.Name = "lab_70";
            this.lab_70.Size = new System.Drawing.Size(344, 24);
            this.lab_70.TabIndex = 8;
            this.lab_70.Text = "Czas pracy pompy CO (dla reg.wew):";
            this.lab_70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_69
            // 
            this.cb_69.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_69.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cb_69.FormattingEnabled = true;
            this.cb_69.Items.AddRange(new object[] {
            "Załączona",
            "Cykliczna",
            "Wyłączona"});
            this.cb_69.Location = new System.Drawing.Point(352, 78);
            this.cb_69.Name = "cb_69";
            this.cb_69.Size = new System.Drawing.Size(136, 27);
            this.cb_69.TabIndex = 7;
            // 
            // lab_69
            // 
            this.lab_69.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_69.Location = new System.Drawing.Point(8, 78);
            this.lab_69.Name = "lab_69";
            this.lab_69.Size = new System.Drawing.Size(344, 24);
            this.lab_69.TabIndex = 6;
            this.lab_69.Text = "Tryb pracy pompy CO dla reg. wewnętrznego:";
            this.lab_69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Jm_39
            // 
            this.lab_Jm_39.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_39.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_39.Location = new System.Drawing.Point(416, 48);
            this.lab_Jm_39.Name = "lab_Jm_39";
            this.lab_Jm_39.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_39.TabIndex = 5;
            this.lab_Jm_39.Text = "°C";
            this.lab_Jm_39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lab_Jm_38
            // 
            this.lab_Jm_38.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_Jm_38.ForeColor = System.Drawing.Color.Black;
            this.lab_Jm_38.Location = new System.Drawing.Point(416, 16);
            this.lab_Jm_38.Name = "lab_Jm_38";
            this.lab_Jm_38.Size = new System.Drawing.Size(40, 29);
            this.lab_Jm_38.TabIndex = 2;
            this.lab_Jm_38.Text = "°C";
            this.lab_Jm_38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_39
            // 
            this.nud_39.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_39.Location = new System.Drawing.Point(352, 48);
            this.nud_39.Name = "nud_39";
            this.nud_39.Size = new System.Drawing.Size(64, 26);
            this.nud_39.TabIndex = 4;
            this.nud_39.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nud_38
            // 
            this.nud_38.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_38.Location = new System.Drawing.Point(352, 16);
            this.nud_38.Name = "nud_38";
            this.nud_38.Size = new System.Drawing.Size(64, 26);
            this.nud_38.TabIndex = 1;
            this.nud_38.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_39
            // 
            this.lab_39.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_39.Location = new System.Drawing.Point(8, 48);
            this.lab_39.Name = "lab_39";
            this.lab_39.Size = new System.Drawing.Size(344, 24);
            this.lab_39.TabIndex = 3;
            this.lab_39.Text = "Maksymalna temperatura CO:";
            this.lab_39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_38
            // 
            this.lab_38.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_38.Location = new System.Drawing.Point(8, 16);
            this.lab_38.Name = "lab_38";
            this.lab_38.Size = new System.Drawing.Size(344, 24);
            this.lab_38.TabIndex = 0;
            this.lab_38.Text = "Minimalna temperatura CO:";
            this.lab_38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.tss_Status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 529);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            // 
            // tss_Status
            // 
            this.tss_Status.Name = "tss_Status";
            this.tss_Status.Size = new System.Drawing.Size(11, 17);
            this.tss_Status.Text = "-";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.groupBox9);
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Location = new System.Drawing.Point(0, -6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1016, 494);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lab_91);
            this.groupBox4.Controls.Add(this.lab_90);
            this.groupBox4.Controls.Add(this.cb_91);
            this.groupBox4.Controls.Add(this.cb_90);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.nud_89);
            this.groupBox4.Controls.Add(this.lab_89);
            this.groupBox4.Location = new System.Drawing.Point(8, 360);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(496, 120);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Alarm zewnętrzny";
            // 
            // lab_91
            // 
            this.lab_91.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_91.Location = new System.Drawing.Point(8, 80);
            this.lab_91.Name = "lab_91";
            this.lab_91.Size = new System.Drawing.Size(344, 24);
            this.lab_91.TabIndex = 5;
            this.lab_91.Text = "Zatrzymanie sterownika:";
            this.lab_91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_90
            // 
            this.lab_90.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_90.Location = new System.Drawing.Point(8, 48);
            this.lab_90.Name = "lab_90";
            this.lab_90.Size = new System.Drawing.Size(344, 24);
            this.lab_90.TabIndex = 3;
            this.lab_90.Text = "Inwersja wejścia:";
            this.lab_90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_91
            // 
            this.cb_91.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_91.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cb_91.FormattingEnabled = true;
            this.cb_91.Items.AddRange(new object[] {
            "Nie",
            "Tak"});
            this.cb_91.Location = new System.Drawing.Point(352, 80);
            this.cb_91.Name = "cb_91";
            this.cb_91.Size = new System.Drawing.Size(136, 27);
            this.cb_91.TabIndex = 6;
            // 
            // cb_90
            // 
            this.cb_90.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_90.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cb_90.FormattingEnabled = true;
            this.cb_90.Items.AddRange(new object[] {
            "Nie",
            "Tak"});
            this.cb_90.Location = new System.Drawing.Point(352, 48);
            this.cb_90.Name = "cb_90";
            this.cb_90.Size = new System.Drawing.Size(136, 27);
            this.cb_90.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(416, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 29);
            this.label2.TabIndex = 2;
            this.label2.Text = "sek";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_89
            // 
            this.nud_89.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nud_89.Location = new System.Drawing.Point(352, 16);
            this.nud_89.Name = "nud_89";
            this.nud_89.Size = new System.Drawing.Size(64, 26);
            this.nud_89.TabIndex = 1;
            this.nud_89.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lab_89
            // 
            this.lab_89.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_89.Location = new System.Drawing.Point(8, 16);
            this.lab_89.Name = "lab_89";
            this.lab_89.Size = new System.Drawing.Size(344, 24);
            this.lab_89.TabIndex = 0;
            this.lab_89.Text = "Czas opóźnienia:";
            this.lab_89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_95
            // 
            this.lab_95.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lab_95.Location = new System.Drawing.Point(8, 144);
            this.lab_95.Name = "lab_95";
            this.lab_95.Size = new System.Drawing.Size(344, 24);
            this.lab_95.TabIndex = 9;
            this.lab_95.Text = "Okres rejestracji:";
            this.lab_95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_95
            // 
            this.cb_95.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_95.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cb_95.FormattingEnabled = true;
            this.cb_95.Items.AddRange(new object[] {
            "Co 60 sekund",
            "Co 30 sekund",
            "Co 20 sekund",
            "Co 10 sekund"});
            this.cb_95.Location = new System.Drawing.Point(352, 144);
            this.cb_95.Name = "cb_95";
            this.cb_95.Size = new System.Drawing.Size(136, 27);
            this.cb_95.TabIndex = 10;
            // 
            // frm_ParamService
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(1016, 551);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Load);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_ParamService";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametry zaawansowane";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ParamService_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nud_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_9)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_10)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_14)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_18)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_22)).EndInit();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_38)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_89)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lab_Jm_12;
        private System.Windows.Forms.NumericUpDown nud_12;
        private System.Windows.Forms.Label lab_12;
        private System.Windows.Forms.Label lab_Jm_9;
        private System.Windows.Forms.NumericUpDown nud_9;
        private System.Windows.Forms.Label lab_9;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lab_Jm_10;
        private System.Windows.Forms.NumericUpDown nud_10;
        private System.Windows.Forms.Label lab_10;
        private System.Windows.Forms.Label lab_Jm_11;
        private System.Windows.Forms.NumericUpDown nud_11;
        private System.Windows.Forms.Label lab_11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lab_Jm_14;
        private System.Windows.Forms.NumericUpDown nud_14;
        private System.Windows.Forms.Label lab_14;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lab_Jm_18;
        private System.Windows.Forms.NumericUpDown nud_18;
        private System.Windows.Forms.Label lab_18;
        private VeroComponents.Controls.XPButton btn_Load;
        private VeroComponents.Controls.XPButton btn_Close;
        private VeroComponents.Controls.XPButton btn_Save;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lab_19;
        private System.Windows.Forms.Label lab_Jm_22;
        private System.Windows.Forms.NumericUpDown nud_22;
        private System.Windows.Forms.Label lab_22;
        private System.Windows.Forms.Label lab_Jm_23;
        private System.Windows.Forms.NumericUpDown nud_23;
        private System.Windows.Forms.Label lab_23;
        private System.Windows.Forms.ComboBox cb_19;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label lab_Jm_38;
        private System.Windows.Forms.NumericUpDown nud_38;
        private System.Windows.Forms.Label lab_38;
        private System.Windows.Forms.Label lab_Jm_39;
        private System.Windows.Forms.NumericUpDown nud_39;
        private System.Windows.Forms.Label lab_39;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tss_Status;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ComboBox cb_69;
        private System.Windows.Forms.Label lab_69;
        private System.Windows.Forms.Label lab_Jm_71;
        private System.Windows.Forms.NumericUpDown nud_71;
        private System.Windows.Forms.Label lab_71;
        private System.Windows.Forms.Label lab_Jm_70;
        private System.Windows.Forms.NumericUpDown nud_70;
        private System.Windows.Forms.Label lab_70;
        private System.Windows.Forms.Label lab_Jm_77;
        private System.Windows.Forms.NumericUpDown nud_77;
        private System.Windows.Forms.Label lab_77;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nud_89;
        private System.Windows.Forms.Label lab_89;
        private System.Windows.Forms.ComboBox cb_91;
        private System.Windows.Forms.ComboBox cb_90;
        private System.Windows.Forms.Label lab_90;
        private System.Windows.Forms.Label lab_91;
        private System.Windows.Forms.ComboBox cb_88;
        private System.Windows.Forms.Label lab_88;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nud_81;
        private System.Windows.Forms.Label lab_81;
        private System.Windows.Forms.Label lab_92;
        private System.Windows.Forms.Label lab_93;
        private System.Windows.Forms.ComboBox cb_93;
        private System.Windows.Forms.ComboBox cb_92;
        private System.Windows.Forms.ComboBox cb_95;
        private System.Windows.Forms.Label lab_95;
    }
}
