/*
 * Drives backup and restore of device parameters through a cParamListHandling bound to the shared
 * eCoal connection. A read started by the backup button ends in Params_OperationCompleted, which
 * saves the list to a .ecp file only if every parameter came back as read. A restore loads a
 * chosen file, writes it, and once every parameter is confirmed sends a consistency check and a
 * program command tagged with IDT. When that program command completes, ecoal_CommandCompleted
 * sends a restart. Handlers attached in the constructor are detached in FormClosing.
 */
using System;
using System.Windows.Forms;

using eCoalBase;
using eCoalBase.Data;
using eCoalBase.Command;
using eCoalBase.Parametr;

namespace solroLin.Params
{
    public partial class frm_ImportExport : Form
    {
        private cParamListHandling Params;
        private eCoal ecoal;

        /// <summary>
        /// Fixed when the form is created and used as the ID of every command this form sends, so
        /// ecoal_CommandCompleted ignores program commands issued by other code on the same
        /// connection.
        /// </summary>
        String IDT = DateTime.Now.ToString("yyyyMMddHHmmssfffff");

        public frm_ImportExport(eCoal ecoal)
        {
            InitializeComponent();

            this.ecoal = ecoal;
            this.ecoal.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
            Params = new cParamListHandling(ecoal);           
            Params.ParamChanged += new cParamListHandling.GenericEventHandler<EventArgs>(Params_ParamChanged);
            Params.OperationCompleted += new cParamListHandling.GenericEventHandler<EventArgs>(Params_OperationCompleted);            
            
            // Shows the list's info if one exists; otherwise the fields keep their designer text.
            ListRefresh();
        }

        void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
        {
            // Only a program command sent by this form and fully executed triggers the restart, so
            // the device restarts once after a successful restore.
            if (args.Command.CommandName == eCoalBase.Command.eCommandName.CMD_PROGRAM &&
                args.Command.Status == eCoalBase.Command.eCommandStatus.Executed &&
                args.Command.ID == IDT)
            {
                ecoal.SendNow(eCoalBase.Command.cCommand.GetCmd(eCoalBase.Command.eCommandName.Restart), IDT);
            }
        }

        private void frm_ImportExport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaching matters because ecoal outlives the form and would otherwise keep calling
            // into it; removing a freshly created delegate works because delegates compare equal
            // by target and method.
            ecoal.CommandCompleted -= ecoal_CommandCompleted;
            Params.OperationCompleted -= new cParamListHandling.GenericEventHandler<EventArgs>(Params_OperationCompleted);
            Params.ParamChanged -= new cParamListHandling.GenericEventHandler<EventArgs>(Params_ParamChanged);

            if (Params != null) Params.Dispose();
        }

        public void RestoreParams()
        {
            // The warning label is hidden by default and is only shown through this call.
            lab_BackupParametrAlert.Visible = true;
        }

        public void SetInfo1(string Info, eLogType type)
        {
        }


        private void ListRefresh()
        {
            if (Params.ParamList != null)
            {
                txt_Nazwa.Text = Params.ParamList.Info.Nazwa;
                lab_Czas.Text = Params.ParamList.Info.Czas.ToString("dd MMM yyyy,  HH:mm:ss");
                lab_Wersja.Text = Params.ParamList.Info.Wersja.ToString();
                txt_Desc.Text = Params.ParamList.Info.Opis;
            }            
        }

        void Params_OperationCompleted(object sender, EventArgs args)
        {
            //Check reading result 
            if (Params.Mode == eMode.Read)
            {
                // The backup is saved only if every parameter reports read; a partial list is
                // discarded with a warning.
                if (Params.ParamList.CountByStatus(eParamStatus.readed) != Params.ParamList.Count)
                {
                    MessageBox.Show("Nie wszystkie parametry udało się odczytać. Proszę spróbować ponownie !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    SaveToFile();
                }

                // Re-enables the backup group disabled when the operation started, whether or not
                // it succeeded.
                this.groupBox1.Enabled = true;
            }

            //Check writing result
            if (Params.Mode == eMode.Write)
            {
                // Every parameter must be confirmed before the device is told to check consistency
                // and program; otherwise nothing is sent.
                if (Params.ParamList.CountByStatus(eParamStatus.confirmed) != Params.ParamList.Count)
                {
                    MessageBox.Show("Nie wszystkie parametry udało się zapisać. Proszę spróbować ponownie !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    ecoal.SendNow(eCoalBase.Command.cCommand.GetCmd(eCoalBase.Command.eCommandName.CMD_PARAM_CONSISTENCY_CHK, new eCoalBase.Data.data_P_short(0)), IDT);

                    // Its completion, matched by IDT, leads to the restart in
                    // ecoal_CommandCompleted.
                    ecoal.SendNow(eCoalBase.Command.cCommand.GetCmd(eCoalBase.Command.eCommandName.CMD_PROGRAM, new data_P_short(0)), IDT);
                    MessageBox.Show("Parametry zostały przywrócone.", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                }

                this.groupBox1.Enabled = true;
            }
        }

        void Params_ParamChanged(object sender, EventArgs args)
        {
            // The cast truncates, so 99.7 percent shows as 99; the bar keeps its default range of
            // 0 to 100.
            progressBar1.Value = (int)Params.PercentageOfCompletion;
        }

        private void SaveToFile()
        {
            if (Params.ParamList != null)
            {                
                // Name and description edited on the form are copied into the list first so they
                // are stored in the file.
                Params.ParamList.Info.Nazwa = this.txt_Nazwa.Text;
                Params.ParamList.Info.Opis = this.txt_Desc.Text;

                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Plik eCoal parametry (*.ecp)|*.ecp";
                dialog.InitialDirectory = Program.AppDataPath;
                // The version is empty when null, giving a name such as KopiaParametrow__ followed
                // by the timestamp.
                dialog.FileName = "KopiaParametrow_" + (Params.ParamList.Info.Wersja != null ? Params.ParamList.Info.Wersja.ToString() : "") + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm") + ".ecp";
                
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Cancelling the dialog leaves the read list unsaved.
                    Params.SaveToFile(dialog.FileName);
                }

                dialog.Dispose();
            }
            else
            {
                MessageBox.Show("Brak listy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //----------------------------------
        private void btn_ReadFromDevice_Click(object sender, EventArgs e)
        {
            // Disabled until Params_OperationCompleted reports the read, which blocks a second
            // read meanwhile.
            groupBox1.Enabled = false;

            Params.ReadAll(true);
        }

        private void btn_WriteToDevice_Click(object sender, EventArgs e)
        {
            frm_ImportExportDialog frm = new frm_ImportExportDialog(ecoal);
            frm.PathToDir = Program.AppDataPath;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Params.LoadFromFile(frm.Selected);

                groupBox1.Enabled = false;
                String msg = "Wybrany zestaw parametrów:\n" +
                             "Nazwa: " + Params.ParamList.Info.Nazwa + "\n" +
                             "Data: " + Params.ParamList.Info.Czas.ToString() + "\n" +
                             "Wersja: " + Params.ParamList.Info.Wersja.ToString() + "\n" +
                             "Opis: " + Params.ParamList.Info.Opis;

                // Cancel is the default button; Yes also overwrites sensor calibration data and No
                // writes without it.
                switch (MessageBox.Show("Czy chcesz również nadpisać dane kalibracyjne czujników ?", "Uwaga !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3))
                {
                    case DialogResult.Yes:
                        this.Params.WriteAll(true);
                        break;

                    case DialogResult.No:
                        this.Params.WriteAll(false);
                        break;

                    case DialogResult.Cancel:
                        // Nothing is written on cancel, so the group is re-enabled here instead of
                        // in Params_OperationCompleted.
                        groupBox1.Enabled = true;
                        break;
                }
            }

            frm.Dispose();
        }

        private void xpButton1_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which detaches handlers and disposes Params.
            this.Close();
        }                   
    }
}
