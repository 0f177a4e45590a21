/*
 * Opens each settings window against a controller process and checks what it reads, shows and
 * writes back. Connect logs in through Stubs.UseController with a user and password. Open builds a
 * window on the connected eCoal and records it, so Dispose can close it before the link is
 * disposed and the process killed. Done waits on the window's C field, and Read sends one
 * parameter read straight through eCoal, so the controller's values can be compared with the
 * form's. SettingsRulesTests runs the windows on an unconnected eCoal to test their calculations,
 * mouse handling and field checks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using eCoalBase;
using eCoalBase.Command;
using eCoalBase.Data;
using solroLin.CFG;
using solroLin.Params;
using Xunit;
using Day = eCoalBase.Data.data_P_Regulator.eDay;
using Line = Steema.TeeChart.Styles.Line;

namespace Tests
{
    /// <summary>The settings windows as the menu opens them, against the controller stand-in.</summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// Started per test in the constructor; Connect reuses its port.
        /// </summary>
        readonly Process controller;
        readonly int port;
        readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// Set by the first Connect. Tests that log in as guest call Connect first, so Open reuses
        /// that link instead of logging in as admin.
        /// </summary>
        eCoal ecoal;

        public SettingsTests()
        {
            controller = Stubs.Controller(out port);
        }

        public void Dispose()
        {
            foreach (Form f in forms) if (!f.IsDisposed) f.Close();
            if (ecoal != null) ecoal.Dispose();
            controller.Kill();
        }

        eCoal Connect(string user = "admin", string pass = "admin")
        {
            // admin/admin is the default login; the tests named for the read-only user log in as
            // guest/guest.
            Stubs.UseController(port, user, pass);
            Stubs.UiThread();
            ecoal = new eCoal();
            Assert.True(ecoal.Connect());
            return ecoal;
        }

        T Open<T>(Func<eCoal, T> make) where T : Form
        {
            // Connects on demand with the default login when no link exists yet.
            T f = make(ecoal ?? Connect());
            forms.Add(f);
            f.Show();
            return f;
        }

        /// <summary>Waits until the window has all the replies of its last read or save.</summary>
        static void Done(Form f)
        {
            // Pumps until the form's C field is zero or less.
            Assert.True(Stubs.Pump(() => Stubs.Field<int>(f, "C") <= 0));
        }

        static void Click(Form f, string button)
        {
            Stubs.Field<Button>(f, button).PerformClick();
        }

        /// <summary>The parameter as the controller holds it now.</summary>
        IBaseData Read(byte n)
        {
            // The handler is attached before SendNow, so a fast reply is not missed, and it
            // matches this command object by reference. It stays attached until the link is
            // disposed.
            cCommand c = cCommand.GetCmd(new CId(1, 0, n));
            bool done = false;
            ecoal.CommandCompleted += (s, a) => done |= a.Command == c;
            ecoal.SendNow(c, "test");
            Assert.True(Stubs.Pump(() => done));
            return c.RcvData;
        }

        [Fact]
        public void DateTimeShowsTheControllersClockAndSetsIt()
        {
            frm_DateTime f = Open(e => new frm_DateTime(e));
            Label diff = Stubs.Field<Label>(f, "lab_DateTimeStatus");
            // The exact back colours the label uses when the clocks agree and when they differ.
            Color green = Color.FromArgb(150, 255, 150), red = Color.FromArgb(255, 150, 150);
            Assert.True(Stubs.Pump(() => diff.Text.StartsWith("Różnica")));
            Assert.Equal(green, diff.BackColor);

            Stubs.Field<DateTimePicker>(f, "dtp_DateTime").Value = DateTime.Now.AddHours(1);
            Click(f, "btn_SetDateTime");
            Assert.True(Stubs.Pump(() => diff.BackColor == red));
            // Set one hour ahead, the second word of the label must be about 3600 (3595 to 3601
            // allows for timing).
            Assert.InRange(int.Parse(diff.Text.Split(' ')[1]), 3595, 3601);

            // Sending the PC's current time brings the label back to green.
            Click(f, "btn_SetCurrentTimeDate");
            Assert.True(Stubs.Pump(() => diff.BackColor == green));
        }

        [Fact]
        public void EthernetReadsItsFieldsAndANewFullAccessLoginIsKeptAcrossTheRestart()
        {
            frm_Internet f = Open(e => new frm_Internet(e));
            Func<string, TextBox> box = n => Stubs.Field<TextBox>(f, n);
            Done(f);
            string[] fields = { "txt_IPAddress", "txt_Mask", "txt_Gateway", "txt_MacAddrress", "txt_Login_ReanOnly", "txt_Login_FullAccess", "txt_ZD_Port", "txt_ZD_ID", "txt_ZD_IP" };
            // The fields in the same order as the expected values the controller holds.
            Assert.Equal(new[] { "192.168.1.100", "255.255.255.0", "192.168.1.1", "02:00:00:EC:0A:01", "guest", "admin", "8000", "ECOAL-0001", "192.168.1.10" },
                fields.Select(n => box(n).Text));
            Assert.Equal(0, Stubs.Field<ComboBox>(f, "cb_ZD_Active").SelectedIndex);

            box("txt_Login_FullAccess").Text = "boss";
            // Both password boxes get the same value, as a confirmation pair.
            box("txt_Pass_FullAccess").Text = box("txt_Pass_FullAccess2").Text = "secret1";
            int connected = 0;
            // The counter is attached before saving, so only the reconnection after the restart is
            // counted.
            ecoal.Connected += (s, a) => connected++;
            Click(f, "btn_Save");
            // The controller restarts; polled as the main window does, the link logs in again with the new login.
            Assert.True(Stubs.Pump(() => { ecoal.Send(cCommand.GetCmd(eCommandName.BatchGetState), true, "test"); return connected == 1; }, 15));
            // The new login must be kept in the program's configuration and also read back from
            // the controller's parameter 0x44.
            Assert.Equal("boss", Static.mainConfig.Connection.ETH_User);
            Assert.Equal("boss", ((data_Credentials)Read(0x44)).Login);
        }

        [Fact]
        public void CalibrationReadsTheOffsetsAndTheReadingsFollowThem()
        {
            frm_Offset f = Open(e => new frm_Offset(e));
            NumericUpDown zew = Stubs.Field<NumericUpDown>(f, "nud_Param3");
            Label reading = Stubs.Field<Label>(f, "lab_Param3");
            // Tag set and a reading of 3.0 mean the offsets and the readings have both arrived.
            // The expected text is formatted with "0.0" in the current culture, so the comparison
            // does not depend on the decimal separator.
            Assert.True(Stubs.Pump(() => zew.Tag != null && reading.Text == 3.0.ToString("0.0")));
            Assert.Equal(-10m, zew.Minimum);
            Assert.Equal(10m, zew.Maximum);

            zew.Value = 2.5m;
            Click(f, "btn_Save");
            // An offset of 2.5 added to the 3.0 reading gives 5.5.
            Assert.True(Stubs.Pump(() => reading.Text == 5.5.ToString("0.0")));
            Click(f, "btn_ResetAll");
            Assert.True(Stubs.Pump(() => reading.Text == 3.0.ToString("0.0")));
            // After ResetAll the reading returns to 3.0 and parameter 2 reads 0.
            Assert.Equal(0.0, ((data_P_double)Read(2)).Value);
        }

        [Fact]
        public void CalibrationRefusedToTheReadOnlyUserKeepsItsErrorWhileTheReadingsGoOn()
        {
            // Logs in read-only before Open, so the window's writes are refused.
            Connect("guest", "guest");
            frm_Offset f = Open(e => new frm_Offset(e));
            Done(f);
            Click(f, "btn_Save");
            ToolStripStatusLabel status = Stubs.Field<ToolStripStatusLabel>(f, "tss_Status");
            Assert.True(Stubs.Pump(() => status.Text.StartsWith("Błąd")));
            // Long enough for more status replies than the eight writes.
            Stubs.Pump(() => false, 5);
            Assert.StartsWith("Błąd", status.Text);
            // The window's controls stay disabled after the refusal.
            Assert.False(Stubs.Field<GroupBox>(f, "groupBox1").Enabled);
        }

        [Fact]
        public void ProgrammerLoadsTheChosenScheduleAndSavesItWithItsTemperatures()
        {
            frm_Regulator f = Open(e => new frm_Regulator(e));
            // Selecting the weekly CWU schedule loads its two temperatures, 40 low and 50 high.
            f.ChangeProgramator(frm_Regulator.eProgramator.Tygodniowy_programator_temp_CWU);
            NumericUpDown hi = Stubs.Field<NumericUpDown>(f, "nud_Hi"), lo = Stubs.Field<NumericUpDown>(f, "nud_Lo");
            Assert.True(Stubs.Pump(() => lo.Visible && lo.Value == 40 && hi.Value == 50));
            data_P_Regulator reg = Stubs.Field<data_P_Regulator>(f, "Reg");
            // CWU: higher 5:00-8:00 and 16:00-22:00 every day.
            Assert.Equal(data_P_Regulator.eTempType.Lo, reg[Day.Sobota][(data_P_Regulator.eHour)9]);
            Assert.Equal(data_P_Regulator.eTempType.Hi, reg[Day.Sobota][(data_P_Regulator.eHour)10]);
            // Half-hour indices: 9 is 4:30 (low), 10 is 5:00 (high), and 16 is 8:00, where the
            // high period has already ended.
            Assert.Equal(data_P_Regulator.eTempType.Lo, reg[Day.Sobota][(data_P_Regulator.eHour)16]);

            // The context menu's Tag picks the day that tsmi_ToHi_Click sets entirely to high.
            Stubs.Field<ContextMenuStrip>(f, "cms_Regulator").Tag = Day.Niedziela;
            Stubs.Call(f, "tsmi_ToHi_Click", null, EventArgs.Empty);
            lo.Value = 35;
            Click(f, "btn_Save");
            Assert.True(Stubs.Pump(() => Stubs.Field<ToolStripStatusLabel>(f, "tss_Status").Text == "Zapisano zmiany."));
            // The whole schedule, as bytes, must equal parameter 0x19; the new low temperature is
            // parameter 0x1D.
            Assert.Equal(reg.GetBytes(), ((data_P_Regulator)Read(0x19)).GetBytes());
            Assert.Equal(35, ((data_P_short)Read(0x1D)).Value);
        }

        [Fact]
        public void UserParametersAreReadIntoTheirFieldsAndWritten()
        {
            frm_ParamUser f = Open(e => new frm_ParamUser(e));
            Done(f);
            // Field names carry the parameter number in decimal: nud_40 is parameter 0x28 and
            // cb_78 is parameter 0x4E.
            Assert.Equal(65m, Stubs.Field<NumericUpDown>(f, "nud_40").Value);
            Assert.Equal(4320m, Stubs.Field<NumericUpDown>(f, "nud_79").Value);
            Assert.Equal(30000m, Stubs.Field<NumericUpDown>(f, "nud_79").Maximum);
            Assert.Equal(0, Stubs.Field<ComboBox>(f, "cb_16").SelectedIndex);

            Stubs.Field<NumericUpDown>(f, "nud_40").Value = 70;
            Stubs.Field<ComboBox>(f, "cb_78").SelectedIndex = (int)eRegulatorWew.Pokojowy;
            Click(f, "btn_Save");
            Done(f);
            Assert.Equal(70, ((data_P_short)Read(0x28)).Value);
            Assert.Equal((byte)eRegulatorWew.Pokojowy, ((data_P_OneByte)Read(0x4E)).Value);
        }

        [Fact]
        public void AdvancedParametersAreReadIntoTheirFieldsAndWritten()
        {
            frm_ParamService f = Open(e => new frm_ParamService(e));
            Done(f);
            // Same naming as in the user window: nud_38 is parameter 0x26 and cb_92 is parameter
            // 0x5C.
            Assert.Equal(30m, Stubs.Field<NumericUpDown>(f, "nud_9").Value);
            Assert.Equal(5.0m, Stubs.Field<NumericUpDown>(f, "nud_18").Value);
            Assert.Equal(1, Stubs.Field<ComboBox>(f, "cb_92").SelectedIndex);
            Assert.Equal(0, Stubs.Field<ComboBox>(f, "cb_90").SelectedIndex);

            Stubs.Field<NumericUpDown>(f, "nud_38").Value = 45;
            Stubs.Field<ComboBox>(f, "cb_92").SelectedIndex = 2;
            Click(f, "btn_Save");
            Done(f);
            Assert.Equal(45, ((data_P_short)Read(0x26)).Value);
            // This combo stores index + 1: index 2 is written as 3.
            Assert.Equal(3, ((data_P_short)Read(0x5C)).Value);
            f.Close();
            // Reads the delegate behind the CommandCompleted event. Once closed, the window must
            // have removed all its handlers from the shared eCoal.
            Delegate handlers = Stubs.Field<Delegate>(ecoal, "CommandCompleted");
            Assert.DoesNotContain(handlers.GetInvocationList(), d => d.Target == f);
        }

        [Fact]
        public void AsTheReadOnlyUserEachRefusedWriteGetsItsMark()
        {
            Connect("guest", "guest");
            // All three windows share the guest link opened by Connect.
            Form[] windows = { Open(e => new frm_ParamUser(e)), Open(e => new frm_ParamService(e)), Open(e => new frm_Internet(e)) };
            foreach (Form f in windows) Done(f);
            foreach (Form f in windows) Click(f, "btn_Save");
            foreach (Form f in windows) Done(f);
            // A refused write marks its field with "Brak uprawnień": a label in the parameter
            // windows, the text box itself in the Ethernet window.
            Assert.Contains("Brak uprawnień", Stubs.Field<ErrorProvider>(windows[0], "errorProvider1").GetError(Stubs.Field<Label>(windows[0], "lab_17")));
            Assert.Contains("Brak uprawnień", Stubs.Field<ErrorProvider>(windows[1], "errorProvider1").GetError(Stubs.Field<Label>(windows[1], "lab_92")));
            Assert.Contains("Brak uprawnień", Stubs.Field<ErrorProvider>(windows[2], "errorProvider1").GetError(Stubs.Field<TextBox>(windows[2], "txt_Gateway")));
        }

        [Fact]
        public void HeatingCurveDrawsTheReadPointsFollowsTheSliderAndTheMouseAndSaves()
        {
            form_KrzywaGrzania f = Open(e => new form_KrzywaGrzania(e));
            Func<string, Line> line = n => Stubs.Field<Line>(f, n);
            // Finds y by an exact IndexOf on the X list, so x must be one of the plotted x values.
            Func<Line, double, double> at = (l, x) => Stubs.Field<List<double>>(l, "Y")[Stubs.Field<List<double>>(l, "X").IndexOf(x)];
            Done(f);
            // Drawn once every value is in: the two points read, the reduced curve and the range of the set point.
            Assert.Equal(75, at(line("WykresD"), -10), 6);
            Assert.Equal(50, at(line("WykresD"), 10), 6);
            // At 0, WykresN lies 50 below WykresD; the set point range lines sit at 45 and 85.
            Assert.Equal(at(line("WykresD"), 0) - 50, at(line("WykresN"), 0), 6);
            Assert.Equal(45, at(line("WykresMin"), 0));
            Assert.Equal(85, at(line("WykresMax"), 0));

            // Moving tb_M20 to 63 and raising the scroll handler moves the curve's value at -10 to
            // 63.
            Stubs.Field<TrackBar>(f, "tb_M20").Value = 63;
            Stubs.Call(f, "tb_Scroll", null, EventArgs.Empty);
            Assert.True(Stubs.Pump(() => Math.Abs(at(line("WykresD"), -10) - 63) < 1e-6));
            // Each redraw replaces the range lines too.
            Assert.Equal(Stubs.Field<List<double>>(line("WykresD"), "X").Count, Stubs.Field<List<double>>(line("WykresMax"), "X").Count);

            Steema.TeeChart.TChart chart = Stubs.Field<Steema.TeeChart.TChart>(f, "tChart1");
            // Refreshed, so the axes have screen positions before CalcPosValue converts -4 to a
            // pixel.
            chart.Refresh();
            Point p = new Point(chart.Axes.Bottom.CalcPosValue(-4), chart.Height / 2);
            Cursor.Position = chart.PointToScreen(p);
            // Two moves: the window acts only on a move to a new place.
            foreach (int dy in new[] { 1, 0 }) Stubs.Call(f, "tChart1_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, p.X, p.Y + dy, 0));
            double t = Stubs.Field<double?>(f, "CurrentLine").Value;
            // Pixel rounding lets the value under the mouse differ slightly from -4.
            Assert.InRange(t, -4.2, -3.8);
            // The tooltip must show the curve value computed by Krzywa for the current slider
            // values and that temperature.
            Assert.Contains("CO wyniesie: " + ((double)Stubs.Call(f, "Krzywa", 63.0, 50.0, t)).ToString("0.0"), Stubs.Field<ToolTip>(f, "toolTip1").GetToolTip(chart));

            Click(f, "btn_Save");
            Done(f);
            // Saving writes the two point values to parameters 0x1E and 0x1F.
            Assert.Equal(63, ((data_P_short)Read(0x1E)).Value);
            Assert.Equal(50, ((data_P_short)Read(0x1F)).Value);
        }
    }

    /// <summary>The rules the settings windows rest on, through the windows' own code (no controller).</summary>
    public class SettingsRulesTests
    {
        public SettingsRulesTests()
        {
            Stubs.UiThread();
        }

        [Fact]
        public void HeatingCurvePassesItsTwoPointsAndFlattensAboveTheRoomTemperature()
        {
            // With no connection the reads fail; waiting for the last error means the window has
            // finished its start-up reads before Krzywa is called.
            using (form_KrzywaGrzania f = new form_KrzywaGrzania(new eCoal()))
            {
                // Not connected: the last of the four reads fails too.
                Assert.True(Stubs.Pump(() => Stubs.Field<ToolStripStatusLabel>(f, "tss_Status").Text.EndsWith("parametru 31")));
                Func<double, double, double, double> k = (t20, t5, zew) => (double)Stubs.Call(f, "Krzywa", t20, t5, zew);
                // The curve passes through its two points, 70 at -10 and 40 at 10. At 0 it gives
                // 56.07, above the straight-line midpoint of 55.
                Assert.Equal(70, k(70, 40, -10), 9);
                Assert.Equal(40, k(70, 40, 10), 9);
                Assert.Equal(56.07, k(70, 40, 0), 2);
                // Steeper toward the warm end.
                Assert.True(k(70, 40, -20) - k(70, 40, -10) < k(70, 40, 0) - k(70, 40, 10));
                // Above the room temperature the curve is flat: 22 and 30 give the same value.
                Assert.Equal(k(70, 40, 22), k(70, 40, 30));
                // Equal points give a constant curve, even outside the -10 to 10 range.
                Assert.Equal(60, k(60, 60, -25), 9);
            }
        }

        [Fact]
        public void ScheduleClickFlipsDragPaintsAndTheDayMenuSetsAWholeDay()
        {
            using (frm_Regulator f = new frm_Regulator(new eCoal()))
            {
                data_P_Regulator reg = Stubs.Field<data_P_Regulator>(f, "Reg");
                Size k = Stubs.Field<Size>(f, "Klocek");
                // Aims at a cell's centre: x is LabWeek plus Klocek.Width for each half-hour plus
                // half a width, and y is LabHour plus Klocek.Height for each day plus half a
                // height.
                Action<string, Day, int, MouseButtons> mouse = (what, d, h, b) => Stubs.Call(f, "pictureBox1_" + what, null,
                    new MouseEventArgs(b, 1, Stubs.Field<int>(f, "LabWeek") + k.Width * h + k.Width / 2, Stubs.Field<int>(f, "LabHour") + k.Height * (int)d + k.Height / 2, 0));
                Func<Day, int, bool> hi = (d, h) => reg[d][(data_P_Regulator.eHour)h] == data_P_Regulator.eTempType.Hi;
                const MouseButtons L = MouseButtons.Left;

                // A press and release on one cell flips only that cell.
                mouse("MouseDown", Day.Wtorek, 2, L);
                mouse("MouseUp", Day.Wtorek, 2, L);
                Assert.True(hi(Day.Wtorek, 2));
                Assert.False(hi(Day.Wtorek, 3));

                // A drag paints the state its first cell took; a move without the button paints nothing.
                mouse("MouseDown", Day.Sroda, 10, L);
                mouse("MouseMove", Day.Sroda, 11, L);
                mouse("MouseMove", Day.Sroda, 12, L);
                mouse("MouseUp", Day.Sroda, 12, L);
                mouse("MouseMove", Day.Sroda, 13, MouseButtons.None);
                Assert.True(hi(Day.Sroda, 10) && hi(Day.Sroda, 11) && hi(Day.Sroda, 12));
                Assert.False(hi(Day.Sroda, 13));
                // Dragging from a high cell flips it to low and paints the next cell low too; cell
                // 10 is left as it was.
                mouse("MouseDown", Day.Sroda, 11, L);
                mouse("MouseMove", Day.Sroda, 12, L);
                Assert.True(hi(Day.Sroda, 10));
                Assert.False(hi(Day.Sroda, 11) || hi(Day.Sroda, 12));

                // The day menu: all high, inverted to all low; the other days stay.
                Stubs.Field<ContextMenuStrip>(f, "cms_Regulator").Tag = Day.Czwartek;
                Stubs.Call(f, "tsmi_ToHi_Click", null, EventArgs.Empty);
                Assert.True(hi(Day.Czwartek, 0) && hi(Day.Czwartek, 47));
                Stubs.Call(f, "tsmi_Revert_Click", null, EventArgs.Empty);
                Assert.False(hi(Day.Czwartek, 0) || hi(Day.Czwartek, 47));
                Assert.True(hi(Day.Wtorek, 2));

                // On the wire bit day * 48 + half-hour: Tuesday 1:00 is bit 50, byte 6 bit 2.
                Assert.Equal(1 << 2, reg.GetBytes()[6]);
            }
        }

        [Fact]
        public void EthernetFieldsAreCheckedAsTheyAreLeft()
        {
            using (frm_Internet f = new frm_Internet(new eCoal()))
            {
                // An unconnected window: waits until its C field is zero or less before the fields
                // are edited.
                Assert.True(Stubs.Pump(() => Stubs.Field<int>(f, "C") <= 0));
                ErrorProvider marks = Stubs.Field<ErrorProvider>(f, "errorProvider1");
                // Sets the text, calls the handler with the box as sender, and returns true when
                // no error mark is left on the box.
                Func<string, string, string, bool> leave = (handler, field, text) =>
                {
                    TextBox tb = Stubs.Field<TextBox>(f, field);
                    tb.Text = text;
                    Stubs.Call(f, handler, tb, EventArgs.Empty);
                    return marks.GetError(tb) == "";
                };
                Assert.False(leave("txt_Leave", "txt_IPAddress", "192.168.1.300"));
                Assert.True(leave("txt_Leave", "txt_IPAddress", "10.0.0.1"));
                // A MAC with five bytes is refused. Six bytes written with dashes and in lower
                // case are accepted and rewritten with colons in upper case.
                Assert.False(leave("txt_MacAddrress_Leave", "txt_MacAddrress", "00:08:DC:01:02"));
                Assert.True(leave("txt_MacAddrress_Leave", "txt_MacAddrress", "00-08-dc-0a-0b-0c"));
                Assert.Equal("00:08:DC:0A:0B:0C", Stubs.Field<TextBox>(f, "txt_MacAddrress").Text);
                // Login "ab" and login "admin!" are refused, as is password "elevenchars";
                // "Abc123" is accepted.
                Assert.False(leave("txt_Password_Leave", "txt_Login_FullAccess", "ab"));
                Assert.False(leave("txt_Password_Leave", "txt_Login_FullAccess", "admin!"));
                Assert.False(leave("txt_Password_Leave", "txt_Pass_FullAccess", "elevenchars"));
                Assert.True(leave("txt_Password_Leave", "txt_Pass_FullAccess", "Abc123"));

                TextBox port = Stubs.Field<TextBox>(f, "txt_ZD_Port");
                // 0, 70000 and non-digits are refused; 65535 is accepted.
                foreach (string bad in new[] { "0", "70000", "x" }) { port.Text = bad; Assert.False((bool)Stubs.Call(f, "TestPort", port)); }
                port.Text = "65535";
                Assert.True((bool)Stubs.Call(f, "TestPort", port));

                Stubs.Call(f, "btn_RandomMac_Click", null, EventArgs.Empty);
                // A random MAC keeps the 00:08:DC prefix and gets three random upper-case hex
                // bytes.
                Assert.Matches("^00:08:DC(:[0-9A-F]{2}){3}$", Stubs.Field<TextBox>(f, "txt_MacAddrress").Text);
            }
        }
    }
}
