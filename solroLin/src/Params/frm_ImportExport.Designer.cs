namespace solroLin.Params
{
    partial class frm_ImportExport
    {
        /// <summary>
        /// Wymagana zmienna projektanta
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ImportExport));
            this.btn_ReadFromDevice = new VeroComponents.Controls.XPButton();
            this.btn_WriteToDevice = new VeroComponents.Controls.XPButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_Desc = new System.Windows.Forms.TextBox();
            this.lab_Wersja = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lab_Czas = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Nazwa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.xpButton1 = new VeroComponents.Controls.XPButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lab_BackupParametrAlert = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_ReadFromDevice
            // 
            this.btn_ReadFromDevice.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_ReadFromDevice.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_ReadFromDevice.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_ReadFromDevice.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_ReadFromDevice.Image = global::solroLin.Properties.Resources.Get;
            this.btn_ReadFromDevice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ReadFromDevice.Location = new System.Drawing.Point(8, 192);
            this.btn_ReadFromDevice.Name = "btn_ReadFromDevice";
            this.btn_ReadFromDevice.Size = new System.Drawing.Size(336, 40);
            this.btn_ReadFromDevice.TabIndex = 26;
            this.btn_ReadFromDevice.Text = "Zrób kopie parametrów ze sterownika";
            this.btn_ReadFromDevice.UseVisualStyleBackColor = true;
            this.btn_ReadFromDevice.Click += new System.EventHandler(this.btn_ReadFromDevice_Click);
            // 
            // btn_WriteToDevice
            // 
            this.btn_WriteToDevice.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btn_WriteToDevice.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.btn_WriteToDevice.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.btn_WriteToDevice.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btn_WriteToDevice.Image = global::solroLin.Properties.Resources.stock_top;
            this.btn_WriteToDevice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_WriteToDevice.Location = new System.Drawing.Point(8, 24);
            this.btn_WriteToDevice.Name = "btn_WriteToDevice";
            this.btn_WriteToDevice.Size = new System.Drawing.Size(336, 40);
            this.btn_WriteToDevice.TabIndex = 29;
            this.btn_WriteToDevice.Text = "Przywróć kopie parametrów z pliku";
            this.btn_WriteToDevice.UseVisualStyleBackColor = true;
            this.btn_WriteToDevice.Click += new System.EventHandler(this.btn_WriteToDevice_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_ReadFromDevice);
            this.groupBox1.Controls.Add(this.txt_Desc);
            this.groupBox1.Controls.Add(this.lab_Wersja);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lab_Czas);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_Nazwa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(0, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(704, 240);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Wykonywanie kopii";
            // 
            // txt_Desc
            // 
            this.txt_Desc.Location = new System.Drawing.Point(136, 96);
            this.txt_Desc.Multiline = true;
            this.txt_Desc.Name = "txt_Desc";
            this.txt_Desc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Desc.Size = new System.Drawing.Size(560, 88);
            this.txt_Desc.TabIndex = 38;
            // 
            // lab_Wersja
            // 
            this.lab_Wersja.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_Wersja.Location = new System.Drawing.Point(136, 72);
            this.lab_Wersja.Name = "lab_Wersja";
            this.lab_Wersja.Size = new System.Drawing.Size(208, 21);
            this.lab_Wersja.TabIndex = 37;
            this.lab_Wersja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 24);
            this.label4.TabIndex = 36;
            this.label4.Text = "Wersja sterownika:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 24);
            this.label3.TabIndex = 35;
            this.label3.Text = "Opis:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Czas
            // 
            this.lab_Czas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_Czas.Location = new System.Drawing.Point(136, 48);
            this.lab_Czas.Name = "lab_Czas";
            this.lab_Czas.Size = new System.Drawing.Size(208, 21);
            this.lab_Czas.TabIndex = 34;
            this.lab_Czas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 24);
            this.label2.TabIndex = 33;
            this.label2.Text = "Data utworzenia:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Nazwa
            // 
            this.txt_Nazwa.Location = new System.Drawing.Point(136, 24);
            this.txt_Nazwa.Name = "txt_Nazwa";
            this.txt_Nazwa.Size = new System.Drawing.Size(560, 21);
            this.txt_Nazwa.TabIndex = 32;
            this.txt_Nazwa.Text = "<Brak zestawu>";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 24);
            this.label1.TabIndex = 31;
            this.label1.Text = "Nazwa zestawu:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 24);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(688, 24);
            this.progressBar1.TabIndex = 30;
            // 
            // xpButton1
            // 
            this.xpButton1.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.xpButton1.BtnShape = VeroComponents.Controls.emunType.BtnShape.Rectangle;
            this.xpButton1.BtnStyle = VeroComponents.Controls.emunType.XPStyle.Default;
            this.xpButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.xpButton1.Image = global::solroLin.Properties.Resources.gtk_cancel;
            this.xpButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xpButton1.Location = new System.Drawing.Point(584, 408);
            this.xpButton1.Name = "xpButton1";
            this.xpButton1.Size = new System.Drawing.Size(112, 24);
            this.xpButton1.TabIndex = 31;
            this.xpButton1.Text = "Zamknij";
            this.xpButton1.UseVisualStyleBackColor = true;
            this.xpButton1.Click += new System.EventHandler(this.xpButton1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lab_BackupParametrAlert);
            this.groupBox2.Controls.Add(this.btn_WriteToDevice);
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(704, 80);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Przywracanie parametrów";
            // 
            // lab_BackupParametrAlert
            // 
            this.lab_BackupParametrAlert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lab_BackupParametrAlert.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lab_BackupParametrAlert.Location = new System.Drawing.Point(352, 17);
            this.lab_BackupParametrAlert.Name = "lab_BackupParametrAlert";
            this.lab_BackupParametrAlert.Size = new System.Drawing.Size(344, 55);
            this.lab_BackupParametrAlert.TabIndex = 30;
            this.lab_BackupParametrAlert.Text = "Uwaga! Po ostatnim programowaniu sterownika nie przywrócono parametrów!\r\nMusisz p" +
                "rzywrócić kopię zapasową!";
            this.lab_BackupParametrAlert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_BackupParametrAlert.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.progressBar1);
            this.groupBox3.Location = new System.Drawing.Point(0, 344);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(704, 56);
            this.groupBox3.TabIndex = 33;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Postęp";
            // 
            // frm_ImportExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 440);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.xpButton1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(392, 327);
            this.Name = "frm_ImportExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import / Eksport parametrów";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ImportExport_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private VeroComponents.Controls.XPButton btn_ReadFromDevice;
        private VeroComponents.Controls.XPButton btn_WriteToDevice;
        private System.Windows.Forms.GroupBox groupBox1;
        private VeroComponents.Controls.XPButton xpButton1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lab_Czas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Nazwa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Desc;
        private System.Windows.Forms.Label lab_Wersja;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lab_BackupParametrAlert;
    }
}
