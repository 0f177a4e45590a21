/*
 * Reads and writes a fixed set of 23 controller parameters through a shared eCoal object and shows
 * them in the designer's controls. The constructor attaches a handler for CommandCompleted,
 * creates a transaction ID and starts a read round at once; the Save button sends the matching
 * write round. Each request carries that ID, so the handler ignores replies meant for others. For
 * each reply it counts C down to drive the progress bar and unlock the form, then copies read
 * values into the matching control or marks the label of a failed parameter. A parameter number
 * appears in the send lists, the Cid checks, the Cmd3 switch and the count passed to ProgresInit,
 * so adding a parameter means changing all four.
 */
using System;
using System.Windows.Forms;
using VeroComponents.Controls;
using eCoalBase;
using Command = eCoalBase.Command;
using Data = eCoalBase.Data;

namespace solroLin.Params
{
    /// <summary>
    /// Formatka parametrów
    /// </summary>
    public partial class frm_ParamService : Form
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public frm_ParamService(eCoalBase.eCoal ecoal)
        {
            // Must run first: the control fields are null until it runs, and ParamLoad and Status
            // write to them.
            InitializeComponent();


            this.ecoal = ecoal;
            // Attached before ParamLoad, so the handler is already in place when the first read is
            // sent.
            this.ecoal.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
            // The timestamp runs down to fractions of a second and tags every command this window
            // sends. It stays the same for each load and save of this instance, so one handler
            // serves both kinds of round.
            IDT = DateTime.Now.ToString("yyyyMMddHHmmssfffff");
            // The first read round starts at construction, so the controls are filled without a
            // click on Odczytaj.
            ParamLoad();
        }

        #region Obsługa eCoal
        /// <summary>
        /// ID transakcji
        /// </summary>
        private string IDT;
        /// <summary>
        /// Obiekt komunikacji ze sterownikiem
        /// </summary>
        private eCoalBase.eCoal ecoal;
        /// <summary>
        /// Odebrano dane
        /// </summary>
        private void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
        {
            // Replies tagged with another ID are dropped entirely, so they neither move the
            // progress bar nor touch any control.
            if (args.Command.ID == IDT)//tylko jeśli ID się zgadza
            {//zgadza się nasz
                // Every reply with our ID counts, whether it succeeded or failed, so a round
                // finishes even when some parameters fail.
                this.C--;
                this.ProgresChange(this.C);
                // After the last of the 23 replies, C is zero. The status text is reset and Status
                // unlocks the groups and buttons.
                if (this.C <= 0)
                {
                    this.Status(eLogType.Info, " ", false);
                    this.toolStripProgressBar1.Visible = false;
                }
                // Only executed commands carry data. Each block below checks one read identifier
                // CId(1,0,n) and casts RcvData to the type ParamSave uses for the same n. The
                // blocks are separate ifs, each for a different n.
                if (args.Command.Status == Command.eCommandStatus.Executed)
                {//odpowiedź ack
                    if (args.Command.Cid == new Command.CId(1, 0, 9))
                    {
                        // Through SetParam, the spin box takes its limits as well as its value
                        // from the reply.
                        this.SetParam(this.nud_9, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 10))
                    {
                        this.SetParam(this.nud_10, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 11))
                    {
                        this.SetParam(this.nud_11, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 12))
                    {
                        this.SetParam(this.nud_12, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 14))
                    {
                        this.SetParam(this.nud_14, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 18))
                    {
                        // nud_18 and nud_81 are the two double parameters; the designer gives both
                        // one decimal place.
                        this.SetParam(this.nud_18, (Data.data_P_double)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 19))
                    {
                        // The enum value is used as the list index, so the order of the designer
                        // items must follow the enum; ParamSave casts the index back.
                        this.cb_19.SelectedIndex = (int)((Data.data_Pompa)args.Command.RcvData).TypPompy;
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 22))
                    {
                        this.SetParam(this.nud_22, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 23))
                    {
                        this.SetParam(this.nud_23, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 38))
                    {
                        this.SetParam(this.nud_38, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 39))
                    {
                        this.SetParam(this.nud_39, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 69))
                    {
                        // Same enum-to-index mapping as cb_19, here for the three-item list of
                        // pump modes.
                        this.cb_69.SelectedIndex = (int)((Data.data_TrybPracyPompa)args.Command.RcvData).TrybPracyPompa;
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 70))
                    {
                        this.SetParam(this.nud_70, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 71))
                    {
                        this.SetParam(this.nud_71, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 77))
                    {
                        this.SetParam(this.nud_77, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 81))
                    {
                        this.SetParam(this.nud_81, (Data.data_P_double)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 88))
                    {
                        // The stored number is used directly as the index into the two-item list.
                        this.cb_88.SelectedIndex = ((Data.data_P_short)args.Command.RcvData).Value;
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 89))
                    {
                        this.SetParam(this.nud_89, (Data.data_P_short)args.Command.RcvData);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 90))
                    {
                        // true selects index 1 ("Tak"), false selects index 0 ("Nie"). ParamSave
                        // reverses this with SelectedIndex == 1.
                        this.cb_90.SelectedIndex = ((Data.data_P_bool)args.Command.RcvData).Value ? 1 : 0;
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 91))
                    {
                        this.cb_91.SelectedIndex = ((Data.data_P_bool)args.Command.RcvData).Value ? 1 : 0;
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 92))
                    {
                        // The controller numbers boiler types from 1 and the list counts from 0.
                        // For example, stored 3 gives index 2, which is "35kW". Stored 0 gives -1
                        // and stored 7 gives 6; both fall outside the five items, so SetParam
                        // selects index 0.
                        this.SetParam(this.cb_92, ((Data.data_P_short)args.Command.RcvData).Value - 1,0);
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 93))
                    {
                        this.cb_93.SelectedIndex = ((Data.data_P_bool)args.Command.RcvData).Value ? 1 : 0;
                    }
                    if (args.Command.Cid == new Command.CId(1, 0, 95))
                    {
                        // Raw value as index, as for cb_88; for example, 0 selects "Co 60 sekund".
                        this.cb_95.SelectedIndex = ((Data.data_P_short)args.Command.RcvData).Value;
                    }
                }
                else
                {//jakiś błąd
                    // On a failed command, Cmd3 holds the parameter number and picks the label to
                    // mark. A number not listed leaves CTRL null, so nothing is marked.
                    Control CTRL = null;
                    switch (args.Command.Cmd3)
                    {
                        case 9:
                            CTRL = this.lab_9;
                            break;
                        case 10:
                            CTRL = this.lab_10;
                            break;
                        case 11:
                            CTRL = this.lab_11;
                            break;
                        case 12:
                            CTRL = this.lab_12;
                            break;
                        case 14:
                            CTRL = this.lab_14;
                            break;
                        case 18:
                            CTRL = this.lab_18;
                            break;
                        case 19:
                            CTRL = this.lab_19;
                            break;
                        case 22:
                            CTRL = this.lab_22;
                            break;
                        case 23:
                            CTRL = this.lab_23;
                            break;
                        case 38:
                            CTRL = this.lab_38;
                            break;
                        case 39:
                            CTRL = this.lab_39;
                            break;

                        case 69:
                            CTRL = this.lab_69;
                            break;
                        case 70:
                            CTRL = this.lab_70;
                            break;
                        case 71:
                            CTRL = this.lab_71;
                            break;
                        case 77:
                            CTRL = this.lab_77;
                            break;
                        case 81:
                            CTRL = this.lab_81;
                            break;
                        case 88:
                            CTRL = this.lab_88;
                            break;
                        case 89:
                            CTRL = this.lab_89;
                            break;
                        case 90:
                            CTRL = this.lab_90;
                            break;
                        case 91:
                            CTRL = this.lab_91;
                            break;
                        case 92:
                            CTRL = this.lab_92;
                            break;
                        case 93:
                            CTRL = this.lab_93;
                            break;
                        case 95:
                            CTRL = this.lab_95;
                            break;
                    }
                    // Cmd1 is the first number of the CId: 1 for the reads sent by ParamLoad, 2
                    // for the writes sent by ParamSave. That number decides which of the two
                    // messages is shown.
                    if (args.Command.Cmd1 == 1 && CTRL!=null)
                    {
                        // The icon sits left of the right-aligned label text. Marks stay until the
                        // next ParamLoad or ParamSave clears them.
                        this.errorProvider1.SetIconAlignment(CTRL, ErrorIconAlignment.MiddleLeft);
                        this.errorProvider1.SetError(CTRL, "Błąd podczas odczytu parametru: " + args.Command.NakErrorsString);

                    }
                    if (args.Command.Cmd1 == 2 && CTRL != null)
                    {
                        this.errorProvider1.SetIconAlignment(CTRL, ErrorIconAlignment.MiddleLeft);
                        this.errorProvider1.SetError(CTRL, "Błąd podczas zapisu parametru: " + args.Command.NakErrorsString);

                    }
                }
            }
        }
        /// <summary>
        /// Lock disables the listed groups and both action buttons while commands are outstanding.
        /// eLogType values other than Error and Info leave the status colour as it was.
        /// </summary>
        private void Status(eLogType T, string Text, bool Lock)
        {
            // Lock true disables editing and both action buttons while a round is in progress; the
            // handler calls Status with false once C reaches zero.
            this.groupBox1.Enabled = !Lock;
            this.groupBox3.Enabled = !Lock;
            this.groupBox7.Enabled = !Lock;
            this.groupBox8.Enabled = !Lock;
            this.groupBox9.Enabled = !Lock;
            this.btn_Load.Enabled = !Lock;
            this.btn_Save.Enabled = !Lock;

            // Error paints the status cell red and Info restores the default colour.
            switch (T)
            {
                case eLogType.Error:
                    this.tss_Status.BackColor = System.Drawing.Color.Red;
                    break;
                case eLogType.Info:
                    this.tss_Status.BackColor = System.Drawing.SystemColors.Control;
                    break;
            }
            this.tss_Status.Text = Text;
        }
        /// <summary>
        /// Ustawia parametr z odpowiedzi na polecenie odczytu
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="index"></param>
        /// <param name="Default">Wartość jeśli poza listą</param>
        private void SetParam(ComboBox cb, int index,int Default)
        {
            // Valid indexes run from 0 to Items.Count-1; for cb_92, 0 to 4. Any other index
            // selects Default instead.
            if (index >= 0 && index < cb.Items.Count)
            {
                cb.SelectedIndex = index;
            }
            else
            {
                cb.SelectedIndex = Default;
            }
        }
        /// <summary>
        /// Ustawia parametr z odpowiedzi na polecenie odczytu
        /// </summary>
        private void SetParam(NumericUpDown nud, eCoalBase.Data.data_P_short param)
        {
            // Limits come from the reply and are set before Value, so the Value assignment falls
            // inside them. NumericUpDown throws if Value lies outside Minimum and Maximum.
            nud.Minimum = param.Minimum;
            nud.Maximum = param.Maximum;
            nud.Value = param.ValueSafe;
        }
        /// <summary>
        /// Ustawia parametr z odpowiedzi na polecenie odczytu
        /// </summary>
        private void SetParam(NumericUpDown nud, eCoalBase.Data.data_P_double param)
        {
            // The double limits and value are converted to decimal, which NumericUpDown needs; the
            // one-decimal display then applies.
            nud.Minimum = (decimal)param.Minimum;
            nud.Maximum = (decimal)param.Maximum;
            nud.Value = (decimal)param.ValueSafe;
        }
        /// <summary>
        /// Ilość wysłanych komend do eCoal - do okna pasku postępu
        /// </summary>
        private int C;
        /// <summary>
        /// Inicjacja paska postępu.Za okres trwania animacji odpowiada licznik C.
        /// </summary>
        /// <param name="c">Ilość komend do wysłania</param>
        private void ProgresInit(int c)
        {
            // C holds the number of replies still expected and also sets the bar's Maximum, so the
            // bar starts empty.
            C = c;
            this.toolStripProgressBar1.Minimum = 0;
            this.toolStripProgressBar1.Maximum = C;
            this.toolStripProgressBar1.Value = 0;
            this.toolStripProgressBar1.Visible = true;
        }
        /// <summary>
        /// Zmiana wartości paska postępu.
        /// </summary>
        /// <param name="c">Odliczanie komend "w dół"</param>
        private void ProgresChange(int c)
        {
            // Any exception while updating the bar is swallowed, so a display problem never stops
            // the reply handling that follows.
            try
            {
               
                // The bar shows replies received, not replies left. For example, Maximum 23 and C
                // 20 give a value of 3.
                c= this.toolStripProgressBar1.Maximum - c;//Odwracanie w lewo
                // C can drop below zero if more replies arrive than expected. For example, C = -1
                // gives 24, which the next check clamps to 23.
                if (c < this.toolStripProgressBar1.Minimum)
                {
                    c = this.toolStripProgressBar1.Minimum;
                }
                if (c > this.toolStripProgressBar1.Maximum)
                {
                    c = this.toolStripProgressBar1.Maximum;
                }
                this.toolStripProgressBar1.Value = c;
            }
            catch
            {
            }
        }
        #endregion
        #region Moduł transakcyjny parametrów
        /// <summary>
        /// Pobranie parametrów
        /// </summary>
        private void ParamLoad()
        {
            // Clears the marks from the previous round, so only this round's failures show.
            this.errorProvider1.Clear();
            // 23 must equal the number of SendNow calls below. With fewer sends, C never reaches
            // zero and the form stays locked. With more sends, the form unlocks while replies are
            // still arriving.
            this.ProgresInit(23);
            this.Status(eLogType.Info, "Odczyt parametrów...", true);
            // Reads send no data; the first CId number, 1, marks them as reads and the third
            // selects the parameter.
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 9)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 10)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 11)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 12)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 14)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 18)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 19)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 22)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 23)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 38)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 39)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 69)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 70)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 71)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 77)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 81)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 88)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 89)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 90)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 91)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 92)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 93)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(1, 0, 95)), this.IDT);
        }
        /// <summary>
        /// ZapisanieParametrów
        /// </summary>
        private void ParamSave()
        {
            this.errorProvider1.Clear();
            this.ProgresInit(23);
            this.Status(eLogType.Info, "Zapis parametrów...", true);
            // Writes use 2 as the first CId number and take each value from its control. A
            // decimal-to-short cast drops any fraction, and these spin boxes have no decimal
            // places.
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 9), new Data.data_P_short((short)this.nud_9.Value)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 10), new Data.data_P_short((short)this.nud_10.Value)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 11), new Data.data_P_short((short)this.nud_11.Value)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 12), new Data.data_P_short((short)this.nud_12.Value)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 14), new Data.data_P_short((short)this.nud_14.Value)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 18), new Data.data_P_double((double)(this.nud_18.Value))), this.IDT);
            // The reverse of the read mapping: the list index goes to the enum through byte.
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 19), new Data.data_Pompa((eCoalBase.eTypPompa)(byte)this.cb_19.SelectedIndex)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 22), new Data.data_P_short((short)this.nud_22.Value)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 23), new Data.data_P_short((short)this.nud_23.Value)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 38), new Data.data_P_short((short)this.nud_38.Value)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 39), new Data.data_P_short((short)this.nud_39.Value)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 69), new Data.data_TrybPracyPompa((eCoalBase.eTrybPracyPompa)(byte)this.cb_69.SelectedIndex)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 70), new Data.data_P_short((short)this.nud_70.Value)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 71), new Data.data_P_short((short)this.nud_71.Value)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 77), new Data.data_P_short((short)this.nud_77.Value)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 81), new Data.data_P_double((double)(this.nud_81.Value))), this.IDT);
            // The index is sent as the stored number, matching the read side of cb_88.
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 88), new Data.data_P_short((short)this.cb_88.SelectedIndex)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 89), new Data.data_P_short((short)this.nud_89.Value)), this.IDT);
            // Index 1 ("Tak") is sent as true and anything else as false.
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 90), new Data.data_P_bool(this.cb_90.SelectedIndex == 1)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 91), new Data.data_P_bool(this.cb_91.SelectedIndex == 1)), this.IDT);
            // +1 reverses the -1 on the read side: index 0 ("15kW") is sent as 1.
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 92), new Data.data_P_short((short)(this.cb_92.SelectedIndex+1))), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 93), new Data.data_P_bool(this.cb_93.SelectedIndex == 1)), this.IDT);
            this.ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(2, 0, 95), new Data.data_P_short((short)this.cb_95.SelectedIndex)), this.IDT);
        }
        #endregion
        #region Obsługa okna
        /// <summary>
        /// Odczyt parametrów
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            // Re-reads every parameter into the controls, replacing unsaved edits.
            this.ParamLoad();
        }
        /// <summary>
        /// Zapisanie parametrów
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Sends whatever the controls hold, including values not loaded since an earlier
            // failed read.
            this.ParamSave();
        }
        /// <summary>
        /// Zamknięcie okna
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // CancelButton points at btn_Close, so the Escape key ends up here too.
            this.Close();
        }
        /// <summary>
        /// Odłączenie od eCoal: bez tego zamknięte okno dalej dostaje odpowiedzi
        /// </summary>
        private void frm_ParamService_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate instance still removes the handler, because delegates compare equal
            // when their target and method match.
            this.ecoal.CommandCompleted -= new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompleted);
        }
        #endregion
    }
}
