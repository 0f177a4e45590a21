/*
 * A WinForms dialog that reads and writes a controller's network settings (IP, mask, gateway,
 * MAC), the two sets of login credentials and the remote-access service parameters through an
 * eCoal connection. Every request is sent tagged with the form's IDT string, and
 * ecoal_CommandCompletedEvent picks out only replies carrying that tag, filling fields on
 * successful reads and flagging controls on failed writes. The counter C tracks outstanding tagged
 * commands so the input panel, locked by Status while work is pending, is unlocked once replies
 * have arrived. Validation helpers mark bad fields through errorProvider1, and saving sends write
 * commands followed by a Restart command.
 */
using System;
using System.Windows.Forms;

namespace solroLin.CFG
{
    public partial class frm_Internet : Form
    {
        /// <summary>
        /// Timestamp string used as the ID tag on every command this form sends; the completion
        /// handler compares against it to ignore replies meant for other windows sharing the same
        /// eCoal object.
        /// </summary>
        string IDT = DateTime.Now.ToString("yyyyMMddHHmmssfffff");

        /// <summary>
        /// The handler is attached before ReadParam so replies to the initial reads cannot arrive
        /// before the form is listening for them.
        /// </summary>
        public frm_Internet(eCoalBase.eCoal ecoal)
        {
            this.ecoal = ecoal;
            InitializeComponent();

            CmdPack = new eCoalBase.Command.cCommandPack(ecoal);
            ecoal.CommandCompleted += new eCoalBase.eCoal.GenericEventHandler<eCoalBase.eCoal.CommandCompletedEventArgs>(ecoal_CommandCompletedEvent);
          
            ReadParam();
        }

        /// <summary>
        /// Runs for every completed command on the shared connection. Failed commands either attach
        /// an error to a field or disable a credentials group; successful reads copy received data
        /// into controls, keyed by the third command code.
        /// </summary>
        private void ecoal_CommandCompletedEvent(object sender, eCoalBase.eCoal.CommandCompletedEventArgs args)
        {
            // Replies without this form's tag are not counted and change nothing.
            if (args.Command.ID != IDT) { return; }

            // One outstanding command is settled; when the count reaches zero the status text is
            // cleared and Status unlocks groupBox1.
            C--;
            if (C <= 0) { Status(eCoalBase.eLogType.Info, " ", false); }


            if (args.Command.Status != eCoalBase.Command.eCommandStatus.Executed)
            {
                // Commands built with first code 2 are the writes sent from btn_Save_Click; a
                // failed write shows the device's NAK text beside the matching field.
                if (args.Command.Cmd1  == 2)
                {
                    Control Ctl = null;
                    switch (args.Command.Cmd3)
                    {
                        case 0x2D: Ctl = txt_IPAddress; break;
                        case 0x2E: Ctl = txt_Mask; break;
                        case 0x2F: Ctl = txt_Gateway; break;
                        case 0x42: Ctl = txt_MacAddrress; break;
                        case 0x43: Ctl = txt_Login_ReanOnly; break;
                        case 0x44: Ctl = txt_Login_FullAccess; break;

                    }
                    if (Ctl != null)
                    {
                        errorProvider1.SetError(Ctl, "Parametr nie został zapisany. " + args.Command.NakErrorsString);
                    }
                }

                // A failed read (first code 1) of 0x43 or 0x44 disables that credentials group,
                // which btn_Save_Click then skips both when validating and when sending.
                if (args.Command.Cmd1 == 1)
                {
                    switch (args.Command.Cmd3)
                    {
                        case 0x43: gb_ReadOnly.Enabled = false; break;
                        case 0x44: gb_FullAccess.Enabled = false; break;

                    }
                }
            }
            else
            {

                if (args.Command.Status == eCoalBase.Command.eCommandStatus.Executed)
                {
                    #region Aktualizacja parametrów
                    // Only read replies carry data to show; successful writes fall through to the
                    // credentials check below.
                    if (args.Command.Cmd1 == 1)
                    {
                        switch (args.Command.Cmd3)
                        {
                            case 0x2D:
                                txt_IPAddress.Text = ((eCoalBase.Data.data_P_IP)(args.Command.RcvData)).ipaddress.ToString();
                                // Tag keeps the value last read from the device so btn_Save_Click
                                // can tell whether the user changed the IP address.
                                txt_IPAddress.Tag = txt_IPAddress.Text;
                                break;

                            case 0x2E:
                                txt_Mask.Text = ((eCoalBase.Data.data_P_IP)(args.Command.RcvData)).ipaddress.ToString();
                                break;

                            case 0x2F:
                                txt_Gateway.Text = ((eCoalBase.Data.data_P_IP)(args.Command.RcvData)).ipaddress.ToString();
                                break;

                            case 0x42:
                                txt_MacAddrress.Text = ((eCoalBase.Data.data_MacAddress)(args.Command.RcvData)).ToString();
                                // As with the IP address, Tag records the device's MAC so a change
                                // can trigger a warning on save.
                                txt_MacAddrress.Tag = txt_MacAddrress.Text;
                                break;

                            case 0x43:
                                // A successful read re-enables the group in case an earlier failed
                                // read disabled it; the password is copied to both boxes so the
                                // repeat check in btn_Save_Click passes unchanged.
                                gb_ReadOnly.Enabled = true;
                                txt_Login_ReanOnly.Text = ((eCoalBase.Data.data_Credentials)(args.Command.RcvData)).Login;
                                txt_Pass_ReanOnly.Text = ((eCoalBase.Data.data_Credentials)(args.Command.RcvData)).Haslo;
                                txt_Pass_ReanOnly2.Text = ((eCoalBase.Data.data_Credentials)(args.Command.RcvData)).Haslo;

                                break;

                            case 0x44:
                                gb_FullAccess.Enabled = true;
                                txt_Login_FullAccess.Text = ((eCoalBase.Data.data_Credentials)(args.Command.RcvData)).Login;
                                txt_Pass_FullAccess.Text = ((eCoalBase.Data.data_Credentials)(args.Command.RcvData)).Haslo;
                                txt_Pass_FullAccess2.Text = ((eCoalBase.Data.data_Credentials)(args.Command.RcvData)).Haslo;
                                break;

                            case 0x48:
                                txt_ZD_Port.Text = ((eCoalBase.Data.data_P_short)(args.Command.RcvData)).Value.ToString();
                                break;
                                    case 0x49:
                                txt_ZD_ID.Text = ((eCoalBase.Data.data_DeviceId)(args.Command.RcvData)).ID;
                                break;

                    case 0x4A:
                                // Index 1 is the "Aktywna" entry and 0 is "Nieaktywna", matching
                                // the order of cb_ZD_Active.Items.
                                cb_ZD_Active.SelectedIndex =  ((eCoalBase.Data.data_P_bool )(args.Command.RcvData)).Value ?1:0;
                                break;

                            case 0x4B:
                                txt_ZD_IP.Text =  ((eCoalBase.Data.data_P_IP)(args.Command.RcvData)).ipaddress.ToString();
                                break;
                    

                            
                        }
                    }
                    #endregion

                    // After the full-access credentials are written successfully, the same login
                    // and password are stored in the main connection config and saved, so later
                    // connections use the new values.
                    if (args.Command.Cid == new eCoalBase.Command.CId(2, 0, 0x44))
                    {
                        eCoalBase.Static.mainConfig.Connection.ETH_User = txt_Login_FullAccess.Text;
                        eCoalBase.Static.mainConfig.Connection.ETH_Pass = txt_Pass_FullAccess.Text;
                        eCoalBase.Static.mainConfig.Save();
                    }

                }
                else
                {
                    Status(eCoalBase.eLogType.Error, "Błąd: Nie można odczytać: " + args.Command.ToString(), true);

                }
            }

        }

        private eCoalBase.eCoal ecoal;

        private eCoalBase.Command.cCommandPack CmdPack;

        /// <summary>
        /// Lock disables groupBox1, which holds all input fields; the Load, Save and Close buttons
        /// sit outside it and stay usable. Only Error and Info change the background colour; other
        /// log types keep the current one.
        /// </summary>
        private void Status(eCoalBase.eLogType T, string Text, bool Lock)
        {
            groupBox1.Enabled = !Lock;

            switch (T)
            {
                case eCoalBase.eLogType.Error: tss_Status.BackColor = System.Drawing.Color.Red; break;
                case eCoalBase.eLogType.Info: tss_Status.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control); break;

            }

            tss_Status.Text = Text;
        }

        /// <summary>
        /// Number of tagged commands still awaiting a reply; set by ReadParam and btn_Save_Click
        /// and decremented by the completion handler.
        /// </summary>
        int C;

        /// <summary>
        /// C is set to 10 because exactly ten tagged read commands follow; the panel stays locked
        /// until their replies have decremented it to zero.
        /// </summary>
        private void ReadParam()
        {
            C = 10;
            Status(eCoalBase.eLogType.Info, "Odczyt parametrów...", true);

            ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(1, 0, 0x2D)), false, IDT);
            ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(1, 0, 0x2E)), false, IDT);
            ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(1, 0, 0x2F)), false, IDT);
            ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(1, 0, 0x42)), false, IDT);
            ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(1, 0, 0x43)), false, IDT);
            ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(1, 0, 0x44)), false, IDT);

            ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(1, 0, 0x48)), false, IDT);
            ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(1, 0, 0x49)), false, IDT);
            ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(1, 0, 0x4A)), false, IDT);
            ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(1, 0, 0x4B)), false, IDT);
            
         

        }

        /// <summary>
        /// Detaches from the shared eCoal object so it stops invoking this form's handler after the
        /// form closes; removing a new delegate works because delegates compare equal by target and
        /// method.
        /// </summary>
        private void frm_Internet_FormClosing(object sender, FormClosingEventArgs e)
        {
            ecoal.CommandCompleted -= new eCoalBase.eCoal.GenericEventHandler<eCoalBase.eCoal.CommandCompletedEventArgs>(ecoal_CommandCompletedEvent);
        }

        /// <summary>
        /// On success the text is rewritten in the parsed address's standard form, so the later
        /// IPAddress.Parse in btn_Save_Click sees the same string that passed here. The icon
        /// alignment overrides the MiddleLeft set in the designer.
        /// </summary>
        bool TestIP(TextBox tb)
        {
            errorProvider1.SetIconAlignment(tb, ErrorIconAlignment.BottomRight);

            System.Net.IPAddress I; 
            if (System.Net.IPAddress.TryParse(tb.Text, out I))
            {
                tb.Text = I.ToString();
                errorProvider1.SetError(tb, null);
                return true;

            }
            errorProvider1.SetError(tb, "Nieprawidłowy format adresu IP !");
            return false;
        }

        /// <summary>
        /// Accepted text is rewritten in data_MacAddress's own formatting, so btn_Save_Click can
        /// reparse it and compare it with the Tag value read from the device.
        /// </summary>
        bool TestMac(TextBox tb)
        {
            errorProvider1.SetIconAlignment(tb, ErrorIconAlignment.BottomRight);

            eCoalBase.Data.data_MacAddress I;
            if (eCoalBase.Data.data_MacAddress.TryParse(tb.Text, out I))
            {
                tb.Text = I.ToString();
                errorProvider1.SetError(tb, null);
                return true;

            }
            errorProvider1.SetError(tb, "Nieprawidłowy format MAC adresu ! Format: 00:00:00:00:00:00");
            return false;
        }


        /// <summary>
        /// Applied to both login and password boxes; the character and length rule is enforced by
        /// data_Credentials.CheckString.
        /// </summary>
        bool TestPassword(TextBox tb)
        {
            errorProvider1.SetIconAlignment(tb, ErrorIconAlignment.BottomRight);

            if (eCoalBase.Data.data_Credentials.CheckString(tb.Text))
            {
                errorProvider1.SetError(tb, null);
                return true;

            }
            errorProvider1.SetError(tb, "Dozwolone znaki to [a-z][A-Z][0-9], tekst powinien mieć od 3 do 10 znaków !");
            return false;
        }


        /// <summary>
        /// ushort.TryParse already rejects negative numbers and values above 65535, leaving the
        /// zero check to reject "0"; for example "8080" passes and "70000" fails.
        /// </summary>
        bool TestPort(TextBox tb)
        {
            errorProvider1.SetIconAlignment(tb, ErrorIconAlignment.BottomRight);
            ushort i;
            if (ushort.TryParse(tb.Text, out i))
            {
                if (i > 0 && i <= 65535)
                {
                    errorProvider1.SetError(tb, null);
                    return true;

                }
            }
            errorProvider1.SetError(tb, "Port powinień być liczbą z zakresu 1-65535 !");
            return false;
        }

        bool TestID(TextBox tb)
        {
            errorProvider1.SetIconAlignment(tb, ErrorIconAlignment.BottomRight);

            if (eCoalBase.Data.data_DeviceId.CheckString(tb.Text))
            {
                errorProvider1.SetError(tb, null);
                return true;

            }
            errorProvider1.SetError(tb, "Niepoprawny format identyfikatora !");
            return false;
        }



        /// <summary>
        /// Checks the password pairs, warns about MAC and IP changes on Ethernet connections,
        /// validates every field, then sends the writes and a restart.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Clears icons left by earlier Leave checks or failed writes so only this attempt's
            // problems are shown.
            errorProvider1.Clear();

            if (txt_Pass_FullAccess.Text != txt_Pass_FullAccess2.Text)
            {
                MessageBox.Show("Uwaga hasło z prawami administratora nie zgadza się z powtórzonym !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (txt_Pass_ReanOnly.Text != txt_Pass_ReanOnly2.Text)
            {
                MessageBox.Show("Uwaga hasło z prawami administratora nie zgadza się z powtórzonym !", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The warnings only matter when the program talks to the controller over Ethernet,
            // since changing these values can drop that link.
            if (eCoalBase.Static.mainConfig.Connection.ConnectionType ==  eCoalBase.CFG.mainConfig.sConnection.eConnectionType.Ethernet)
            {
                // A null Tag means the value was never read from the device, so no change can be
                // detected and no warning is shown.
                if (txt_MacAddrress.Tag != null && (string)txt_MacAddrress.Tag != txt_MacAddrress.Text)
                {
                    if (MessageBox.Show("Zmiana adresu MAC może zakłócić na jakiś czas komunikację sterownika przez ethernet. Chcesz kontynuować ?", "Uwaga !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                }
                if (txt_IPAddress.Tag != null && (string)txt_IPAddress.Tag != txt_IPAddress.Text)
                {
                    MessageBox.Show("Zmiana adresu IP spowoduje utratę połączenia ze sterownikiem. Aby przywrócić komunikację należy ustawić poprawny adres IP w konfiguracji połączenia.", "Uwaga !", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }




            // Every check runs without stopping at the first failure, so all invalid fields get an
            // error icon at once.
            bool Ok = true;

            if (!(TestMac(txt_MacAddrress))) Ok = false;
            if (!TestIP(txt_IPAddress)) Ok = false;
            if (!TestIP(txt_Mask)) Ok = false;
            if (!TestIP(txt_Gateway)) Ok = false;

            if (cb_ZD_Active.SelectedIndex == 1)
            {
               
                if (!TestIP(txt_ZD_IP)) Ok = false;
                if (!TestID(txt_ZD_ID)) Ok = false;
                if (!TestPort(txt_ZD_Port)) Ok = false;
            }

            if (gb_ReadOnly.Enabled)
            {
                if (!TestPassword(txt_Login_ReanOnly)) Ok = false;
                if (!TestPassword(txt_Pass_ReanOnly)) Ok = false;
           
            }

            if (gb_FullAccess.Enabled)
            {
                if (!TestPassword(txt_Pass_FullAccess)) Ok = false;
                if (!TestPassword(txt_Login_FullAccess)) Ok = false;
            }


            // Each Send below is followed by C++, so C ends up equal to the number of tagged
            // writes: 7 with remote access off and both credential groups enabled, 10 with it on.
            if (Ok)
            {
                CmdPack.Clear();
                CmdPack.AddCommand(
                    eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x2D), new eCoalBase.Data.data_P_IP(System.Net.IPAddress.Parse(txt_IPAddress.Text))),
                    eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x2E), new eCoalBase.Data.data_P_IP(System.Net.IPAddress.Parse(txt_Mask.Text))),
                    eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x2F), new eCoalBase.Data.data_P_IP(System.Net.IPAddress.Parse(txt_Gateway.Text)))

                );
                C = 0;
                ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x2D), new eCoalBase.Data.data_P_IP(System.Net.IPAddress.Parse(txt_IPAddress.Text))), false, IDT);
                C++;
                ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x2E), new eCoalBase.Data.data_P_IP(System.Net.IPAddress.Parse(txt_Mask.Text))), false, IDT);
                C++;
                ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x2F), new eCoalBase.Data.data_P_IP(System.Net.IPAddress.Parse(txt_Gateway.Text))), false, IDT);
                C++;

                
                ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x4A), new eCoalBase.Data.data_P_bool(cb_ZD_Active.SelectedIndex ==1)), false, IDT);
                C++;

                if (cb_ZD_Active.SelectedIndex == 1)
                {
                    // The port is stored as a signed short keeping the same 16 bits, so 8080 stays
                    // 8080 while 40000 becomes -25536 and 65535 becomes -1.
                    ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x48), new eCoalBase.Data.data_P_short(unchecked((short)ushort.Parse(txt_ZD_Port.Text)))), false, IDT);
                    C++;

                    ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x49), new eCoalBase.Data.data_DeviceId(txt_ZD_ID.Text)), false, IDT);
                    C++;

                    ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x4B), new eCoalBase.Data.data_P_IP(System.Net.IPAddress.Parse(txt_ZD_IP.Text))), false, IDT);
                    C++;
                }

                
                // TestMac has already accepted and normalised this text, so parsing it again here
                // yields the value to send.
                eCoalBase.Data.data_MacAddress M = null;
                eCoalBase.Data.data_MacAddress.TryParse(txt_MacAddrress.Text, out M  );
                ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x42), M), false, IDT);
                C++;


                // A disabled group means its read failed, so its credentials are neither validated
                // nor written.
                if (gb_ReadOnly.Enabled)
                {
                    ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x43), new eCoalBase.Data.data_Credentials(txt_Login_ReanOnly.Text, txt_Pass_ReanOnly.Text)), false, IDT);
                    C++;
                }
                if (gb_FullAccess.Enabled)
                {
                    ecoal.Send(eCoalBase.Command.cCommand.GetCmd(new eCoalBase.Command.CId(2, 0, 0x44), new eCoalBase.Data.data_Credentials(txt_Login_FullAccess.Text, txt_Pass_FullAccess.Text)), false, IDT);
                    C++;
                }


                // The restart is sent without the IDT tag and is not counted in C.
                ecoal.Send(eCoalBase.Command.cCommand.GetCmd(eCoalBase.Command.eCommandName.Restart));
                Status(eCoalBase.eLogType.Info, "Zapis parametrów...", true);

            }

        }

        private void btn_Load_Click(object sender, EventArgs e)
        {
            ReadParam();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared Leave handler for the IP, mask and gateway boxes, validating as soon as focus
        /// moves on.
        /// </summary>
        private void txt_Leave(object sender, EventArgs e)
        {
            TestIP(sender as TextBox);
        }

        private void txt_MacAddrress_Leave(object sender, EventArgs e)
        {
            TestMac(sender as TextBox);
        }

        /// <summary>
        /// Builds six random bytes and shows them as a MAC address; the value is only validated
        /// when the box loses focus or on save.
        /// </summary>
        private void btn_RandomMac_Click(object sender, EventArgs e)
        {
            Random R = new Random();
            byte[] B = new byte[6];

            for (int i = 0; i < 6; i++)
            {
                B[i] = (byte)R.Next(0, 255);
            }
            // The first three bytes are fixed, so only the last three are random.
            B[0] = 0x00;
            B[1] = 0x08;
            B[2] = 0xDC;

            eCoalBase.Data.data_MacAddress I = new eCoalBase.Data.data_MacAddress(B);

            txt_MacAddrress.Text = I.ValueText;
        }

        /// <summary>
        /// Shared Leave handler for the login and password boxes; the repeat-password boxes are
        /// checked only by comparison in btn_Save_Click.
        /// </summary>
        private void txt_Password_Leave(object sender, EventArgs e)
        {
            TestPassword(sender as TextBox);
        }

        /// <summary>
        /// Opens the service information page in the default browser.
        /// </summary>
        private void link_ZD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://controller-portal.example");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://controller-portal.example/zarejestruj");
        }




    }
}
