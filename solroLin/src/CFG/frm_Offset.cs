/*
 * Edits eight sensor offsets stored on a device reached through the eCoal connection and shows
 * each sensor's live reading beside it. The constructor subscribes to CommandCompleted, then calls
 * ReadParam and starts the refresh timer. ReadParam and SaveParam each send eight commands tagged
 * with IDT, set the counter C to 8 and lock the editors. The shared handler ignores replies with
 * other tags, counts down C and unlocks the editors once it reaches zero. Read replies fill the
 * editors, and status replies from the timer fill the reading labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using eCoalBase;
using Command = eCoalBase.Command;
using Data = eCoalBase.Data;

namespace solroLin.CFG
{
    public partial class frm_Offset : Form
    {
        /// <summary>
        /// Tag attached to every command this form sends; the handler compares reply IDs against
        /// it, so replies to other senders sharing the same eCoal object are ignored.
        /// </summary>
        private string IDT = DateTime.Now.ToString("yyyyMMddHHmmssfffff");
        private eCoal ecoal;
        /// <summary>
        /// Counts outstanding replies of a read or save batch. Every received reply tagged with IDT
        /// decrements it, except status replies. At zero or below, the offset editors are
        /// unlocked.
        /// </summary>
        private int C;

        /// <summary>
        /// The handler is subscribed before ReadParam sends anything, so replies that complete
        /// early still reach it.
        /// </summary>
        public frm_Offset(eCoal ecoal)
        {
            InitializeComponent();
            this.ecoal = ecoal;
            this.ecoal.CommandCompleted += new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompletedEvent);
            ReadParam();
            tm_Refresh.Enabled = true;
        }

        private void frm_Offset_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate over the same instance method compares equal to the one added in the
            // constructor, so this removes it; without it the eCoal object would keep calling into
            // the closed form.
            ecoal.CommandCompleted -= new eCoal.GenericEventHandler<eCoal.CommandCompletedEventArgs>(ecoal_CommandCompletedEvent);
        }

        /// <summary>
        /// Handles every completed command on the connection. Only replies tagged with IDT are
        /// processed; a failed one shows a red error and locks the editors until a later batch
        /// unlocks them.
        /// </summary>
        void ecoal_CommandCompletedEvent(object sender, eCoal.CommandCompletedEventArgs args)
        {
            if (args.Command.ID == IDT)
            {
                if (args.Command.Status == Command.eCommandStatus.Executed)
                {
                    // Example: after ReadParam sets C to 8, the eighth executed read reply takes C
                    // from 1 to 0, which clears the status text and unlocks the group.
                    // BatchGetState replies are excluded because the timer sends them
                    // continuously.
                    if (args.Command.Cid != Command.CId.FromCmdName(Command.eCommandName.BatchGetState) && --C <= 0) Status(eLogType.Info, " ", false);
                    // The third ID byte, 0x00 to 0x07, selects nud_Param1 to nud_Param8. Save
                    // replies use group 0x02, so they match none of these checks and only count
                    // down C.
                    if(args.Command.IsCmd(0x01,0x00,0x00))
                        SetCtr(nud_Param1, args.Command.RcvData);

                    if (args.Command.IsCmd(0x01, 0x00, 0x01))
                        SetCtr(nud_Param2, args.Command.RcvData);

                    if (args.Command.IsCmd(0x01, 0x00, 0x02))
                        SetCtr(nud_Param3, args.Command.RcvData);

                    if (args.Command.IsCmd(0x01, 0x00, 0x03))
                        SetCtr(nud_Param4, args.Command.RcvData);

                    if (args.Command.IsCmd(0x01, 0x00, 0x04))
                        SetCtr(nud_Param5, args.Command.RcvData);

                    if (args.Command.IsCmd(0x01, 0x00, 0x05))
                        SetCtr(nud_Param6, args.Command.RcvData);

                    if (args.Command.IsCmd(0x01, 0x00, 0x06))
                        SetCtr(nud_Param7, args.Command.RcvData);

                    if (args.Command.IsCmd(0x01, 0x00, 0x07))
                        SetCtr(nud_Param8, args.Command.RcvData);

                    // A sensor whose state is not OK shows the W text instead of a number;
                    // readings are formatted to one decimal place.
                    if (args.Command.Cid == Command.CId.FromCmdName(Command.eCommandName.BatchGetState)) 
                    {
                        String W = "Brak czujn.";
                        Data.data_Status V = (Data.data_Status)args.Command.RcvData;
                        lab_Param1.Text = (V.TEMP_PODL.State == Data.data_Status.AI_STATE.OK) ? V.TEMP_PODL.Value.ToString("0.0") : W;
                        lab_Param2.Text = (V.TEMP_WEW.State == Data.data_Status.AI_STATE.OK) ? V.TEMP_WEW.Value.ToString("0.0") : W;
                        lab_Param3.Text = (V.TEMP_ZEW.State == Data.data_Status.AI_STATE.OK) ? V.TEMP_ZEW.Value.ToString("0.0") : W;
                        lab_Param4.Text = (V.TEMP_CWU.State == Data.data_Status.AI_STATE.OK) ? V.TEMP_CWU.Value.ToString("0.0") : W;
                        lab_Param5.Text = (V.TEMP_POWR.State == Data.data_Status.AI_STATE.OK) ? V.TEMP_POWR.Value.ToString("0.0") : W;
                        lab_Param6.Text = (V.TEMP_POD.State == Data.data_Status.AI_STATE.OK) ? V.TEMP_POD.Value.ToString("0.0") : W;
                        lab_Param7.Text = (V.TEMP_CO.State == Data.data_Status.AI_STATE.OK) ? V.TEMP_CO.Value.ToString("0.0") : W;
                        lab_Param8.Text = (V.TEMP_SPALIN.State == Data.data_Status.AI_STATE.OK) ? V.TEMP_SPALIN.Value.ToString("0.0") : W;
                    }
                }
                else Status(eLogType.Error, "Błąd: Nie można odczytać: " + args.Command.ToString(), true);
            }
        }

        /// <summary>
        /// Casts the reply to data_P_double, keeps it in Tag and applies the device's range before
        /// the value. NumericUpDown rejects a Value outside Minimum and Maximum, so the order
        /// matters. The white background marks the editor as loaded after ReadParam greyed it.
        /// </summary>
        private void SetCtr(NumericUpDown nud, Data.IBaseData Data)
        {
            eCoalBase.Data.data_P_double V=(eCoalBase.Data.data_P_double)Data;
            nud.Tag = V;
            nud.Minimum = new decimal(V.Minimum);
            nud.Maximum = new decimal(V.Maximum);
            nud.Value = new decimal(V.ValueSafe);
            nud.BackColor = Color.FromKnownColor(KnownColor.Window);
        }

        /// <summary>
        /// Lock true disables the whole group box; eLogType values other than Error and Info leave
        /// the background colour unchanged.
        /// </summary>
        private void Status(eLogType T, String Text, Boolean Lock)
        {
            groupBox1.Enabled = !Lock;
            switch (T)
            {
                case eLogType.Error: tss_Status.BackColor = Color.Red; break;
                case eLogType.Info: tss_Status.BackColor = Color.FromKnownColor(KnownColor.Control); break;
            }
            tss_Status.Text = Text;
        }

        private void ReadParam()
        {
            // C is reset before any command is sent, so replies to this batch count down from 8.
            C = 8; Status(eLogType.Info, "Odczyt parametrów...", true);
            // Grey marks editors still waiting for their read reply; SetCtr restores each one
            // individually.
            nud_Param1.BackColor = Color.FromArgb(200,200,200);
            nud_Param2.BackColor = Color.FromArgb(200, 200, 200);
            nud_Param3.BackColor = Color.FromArgb(200, 200, 200);
            nud_Param4.BackColor = Color.FromArgb(200, 200, 200);
            nud_Param5.BackColor = Color.FromArgb(200, 200, 200);
            nud_Param6.BackColor = Color.FromArgb(200, 200, 200);
            nud_Param7.BackColor = Color.FromArgb(200, 200, 200);
            nud_Param8.BackColor = Color.FromArgb(200, 200, 200);
            
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x00)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x01)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x02)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x03)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x04)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x05)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x06)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x01, 0x00, 0x07)),IDT);
        }

        /// <summary>
        /// Writes each editor's value, converted from decimal to double, with group 0x02 and the
        /// same item bytes as the reads. The editors stay locked until eight replies have been
        /// counted.
        /// </summary>
        private void SaveParam()
        {
            C = 8; Status(eLogType.Info, "Zapis parametrów...", true);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x00), new Data.data_P_double((Double)nud_Param1.Value)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x01), new Data.data_P_double((Double)nud_Param2.Value)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x02), new Data.data_P_double((Double)nud_Param3.Value)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x03), new Data.data_P_double((Double)nud_Param4.Value)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x04), new Data.data_P_double((Double)nud_Param5.Value)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x05), new Data.data_P_double((Double)nud_Param6.Value)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x06), new Data.data_P_double((Double)nud_Param7.Value)),IDT);
            ecoal.SendNow(Command.cCommand.GetCmd(new Command.CId(0x02, 0x00, 0x07), new Data.data_P_double((Double)nud_Param8.Value)),IDT);
        }

        private void btn_Load_Click(object sender, EventArgs e)
        {
            ReadParam();
        }

        private void nud_Param_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            SaveParam(); 
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close(); 
        }

        /// <summary>
        /// Polls status every timer interval; the replies refresh only the reading labels and leave
        /// C and the lock state alone.
        /// </summary>
        private void tm_Refresh_Tick(object sender, EventArgs e)
        {
            ecoal.Send(Command.cCommand.GetCmd(Command.eCommandName.BatchGetState), true, IDT);
        }

        /// <summary>
        /// Assigning 0 requires 0 to lie within each editor's current Minimum and Maximum, which
        /// SetCtr took from the device. The zeros are then written through SaveParam.
        /// </summary>
        private void btn_ResetAll_Click(object sender, EventArgs e)
        {
            nud_Param1.Value = 0;
            nud_Param2.Value = 0;
            nud_Param3.Value = 0;
            nud_Param4.Value = 0;
            nud_Param5.Value = 0;
            nud_Param6.Value = 0;
            nud_Param7.Value = 0;
            nud_Param8.Value = 0;
            SaveParam();
        }
    }
}
