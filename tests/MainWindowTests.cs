/*
 * Drives the main window end to end. The constructor starts a controller process and a web
 * process, points the Service LinkAddress setting and Program.AppDataPath at them, creates
 * frm_Main and pumps messages until the first status has arrived. Tests read the form's private
 * fields and call its handlers by passing their names as strings to Stubs.Field and Stubs.Call, so
 * those strings must match the form's member names. Modal windows are answered by a WinForms Timer
 * whose Tick runs inside their message loop. ResizerTests checks cResizer alone, with no
 * processes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eCoalBase;
using eCoalBase.Command;
using eCoalBase.Data;
using solroLin;
using Xunit;

namespace Tests
{
    /// <summary>frm_Main as Program.Main starts it, against the controller and web stand-ins.</summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Both processes are killed in Dispose. xUnit creates a new instance for each test, so
        /// each test gets its own processes and its own window.
        /// </summary>
        readonly Process controller, web;
        readonly frm_Main frm;

        public MainWindowTests()
        {
            int port;
            string url;
            // The controller reports its port and the web process its base URL through out
            // parameters. Both, and the data path, are set before frm_Main is constructed.
            controller = Stubs.Controller(out port);
            web = Stubs.Web(out url);
            Stubs.SetConfig("Service", "LinkAddress", url + "link/");
            Stubs.UseController(port);
            // AppDataPath is a static field, so SetValue gets a null target. The first test
            // expects SpeedConnections.dat to appear in this folder when the window closes.
            typeof(frm_Main).Assembly.GetType("solroLin.Program").GetField("AppDataPath").SetValue(null, Stubs.ConfigDir);
            Stubs.UiThread();
            frm = new frm_Main();
            frm.Show();
            // Waits until Status is set, the date label holds a year (a date in 20xx contains
            // "20") and the alarm label reports the controller. Every test therefore starts from a
            // window that has read at least one status.
            Assert.True(Stubs.Pump(() => Status != null && Label("tss_DateTime").Text.Contains("20") && Label("tss_Alarm").Text.StartsWith("Sterownik")));
        }

        public void Dispose()
        {
            // The first test closes the window itself, so Close runs only when the form is still
            // alive.
            if (!frm.IsDisposed) frm.Close();
            controller.Kill();
            web.Kill();
        }

        /// <summary>
        /// Each access goes through the form again, so the value seen is whatever Status object the
        /// form holds at that moment. The diagram test relies on this to notice a newer periodic
        /// read by reference inequality.
        /// </summary>
        data_Status Status { get { return Stubs.Field<data_Status>(frm, "Status"); } }
        ToolStripStatusLabel Label(string name) { return Stubs.Field<ToolStripStatusLabel>(frm, name); }
        T Control<T>(string name) { return Stubs.Field<T>(frm, name); }

        [Fact]
        public void ShowsTheLiveStateAndClosingSavesAndDisconnects()
        {
            Assert.Contains("Połączenie: Ethernet 127.0.0.1", frm.Text);
            Assert.Contains("Uprawnienia: FreeAccess", frm.Text);
            Assert.Equal("Komunikacja poprawna. ", Label("tss_Connect").Text);
            Assert.Equal("Sterownik pracuje poprawnie.", Label("tss_Alarm").Text);
            Assert.Equal("65 °C", Control<Button>("btn_CO").Text);
            Assert.Equal("50 °C", Control<Button>("btn_CWU").Text);
            Assert.Equal(eTrybPracy.Automatyczny, Status.TrybPracy);
            Assert.NotNull(Stubs.Field<data_Pompa>(frm, "Pompa"));

            // The link is taken before closing, so its connection status can still be checked once
            // the form is gone.
            eCoal link = Stubs.Field<eCoal>(frm, "dallemex");
            frm.Close();
            Assert.True(File.Exists(Path.Combine(Stubs.ConfigDir, "SpeedConnections.dat")));
            Assert.Equal(eConnectionStatus.NoConnection, link.ConnectionStatus);
        }

        [Fact]
        public void ManualModeSwitchesTheOutputsOnTheDiagram()
        {
            // The handler is called directly with a null sender. The output menu item is expected
            // to become enabled only after the controller reports manual mode (Reczny).
            Stubs.Call(frm, "tsmi_Mode_Click", null, EventArgs.Empty);
            Assert.True(Stubs.Pump(() => Status.TrybPracy == eTrybPracy.Reczny));
            ToolStripMenuItem pompa = Control<ToolStripMenuItem>("tsmi_OnOff_PompaCO");
            Assert.True(Stubs.Pump(() => pompa.Enabled));
            // The state is read before the click, so the assertion holds whichever way the pump
            // started.
            bool on = Status.Output(eOUTPUT_STATE.PompaCO);
            pompa.PerformClick();
            Assert.True(Stubs.Pump(() => Status.Output(eOUTPUT_STATE.PompaCO) != on));
        }

        [Fact]
        public void ManualModeClickSwitchesTheDeviceWhereTheDiagramDrawsIt()
        {
            Stubs.Call(frm, "tsmi_Mode_Click", null, EventArgs.Empty);
            Assert.True(Stubs.Pump(() => Status.TrybPracy == eTrybPracy.Reczny));
            PictureBox box = Control<PictureBox>("pictureBox1");
            // The image must be stretched. If the box and image sizes were equal, the scaling in
            // ClickDiagram would change nothing and the test could not show that hits are tested
            // in image coordinates.
            Assert.NotEqual(box.Image.Size, box.Size);
            // Joins every eOUTPUT_STATE value into one string, so two snapshots are compared in a
            // single assertion.
            Func<string> outputs = () => string.Join(",", Enum.GetValues(typeof(eOUTPUT_STATE)).Cast<eOUTPUT_STATE>().Select(o => Status.Output(o)));
            string before = outputs();
            // Keeps the current reference. A different reference later means a newer periodic read
            // has replaced it.
            data_Status read = Status;

            // Empty part of the diagram: nothing is sent, the next periodic read shows the same outputs.
            ClickDiagram(box, 800, 600);
            Assert.True(Stubs.Pump(() => Status != read));
            Assert.Equal(before, outputs());

            // Centre of the blower as DrawImg draws it (191, 544, 65 x 59), stretched as Paint does.
            bool on = Status.Output(eOUTPUT_STATE.Dmuchawa);
            // Image point (223, 573): the integer divisions 65 / 2 and 59 / 2 give 32 and 29.
            ClickDiagram(box, 191 + 65 / 2, 544 + 59 / 2);
            Assert.True(Stubs.Pump(() => Status.Output(eOUTPUT_STATE.Dmuchawa) != on));

            // After the window is resized the hit test follows the stretched diagram.
            frm.Size = new System.Drawing.Size(frm.Width - 300, frm.Height - 200);
            // The box is expected to shrink with the window, so the same image point now maps to a
            // different box point. The blower toggling back to its first state shows that the hit
            // test scaled with it.
            ClickDiagram(box, 191 + 65 / 2, 544 + 59 / 2);
            Assert.True(Stubs.Pump(() => Status.Output(eOUTPUT_STATE.Dmuchawa) == on));
        }

        /// <summary>
        /// Converts an image coordinate to a box coordinate with integer arithmetic, multiplying
        /// before dividing. With an image 1000 wide shown in a box 500 wide, x 223 becomes 223 *
        /// 500 / 1000 = 111. The move is raised before the press, as with a real click.
        /// </summary>
        static void ClickDiagram(PictureBox box, int x, int y)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x * box.Width / box.Image.Width, y * box.Height / box.Image.Height, 0);
            Stubs.Call(box, "OnMouseMove", e);
            Stubs.Call(box, "OnMouseDown", e);
        }

        [Fact]
        public void SetpointWindowWritesItsParametersAndTheButtonFollows()
        {
            // The window is modal: a timer works it as the user would, inside its own message loop.
            Timer user = new Timer() { Interval = 100 };
            // Waits until the open frm_Zadajnik shows the current 65, so the edit lands after the
            // window has loaded its value. The timer stops first, so a later tick cannot save a
            // second time.
            user.Tick += delegate
            {
                Form z = Application.OpenForms.OfType<solroLin.Params.frm_Zadajnik>().FirstOrDefault();
                NumericUpDown zad = z == null ? null : Stubs.Field<NumericUpDown>(z, "nud_Zadana");
                if (zad == null || zad.Value != 65) return;
                user.Stop();
                zad.Value = 70;
                Stubs.Field<Button>(z, "btn_Save").PerformClick();
            };
            user.Start();
            // Returns only once the modal window has closed. The button text must then follow the
            // 70 that was written.
            Stubs.Call(frm, "btn_CO_Click", null, EventArgs.Empty);
            Assert.True(Stubs.Pump(() => Control<Button>("btn_CO").Text == "70 °C"));
        }

        [Fact]
        public void NewMenuItemsAndVersionIconsOpenTheirWindows()
        {
            Control<ToolStripMenuItem>("tsmi_SetOfParameters").PerformClick();
            Assert.Single(Application.OpenForms.OfType<solroLin.Params.frm_SetOfParameters>());

            Control<ToolStripMenuItem>("tsmi_ArchiveParams").PerformClick();
            solroLin.Archiwum.frm_Archive a = Application.OpenForms.OfType<solroLin.Archiwum.frm_Archive>().Single();
            // Each archive menu item selects the tab whose index equals its eArchiveType value
            // cast to int. The second item is checked on the same archive window.
            Assert.Equal((int)eCoalBase.FileOperation.cArchiveBase.eArchiveType.ParamZmiany, Stubs.Field<TabControl>(a, "tab_Archiwa").SelectedIndex);
            Control<ToolStripMenuItem>("tsmi_ParamsInDay").PerformClick();
            Assert.Equal((int)eCoalBase.FileOperation.cArchiveBase.eArchiveType.Parametry1, Stubs.Field<TabControl>(a, "tab_Archiwa").SelectedIndex);

            Label("tss_VersionWWW").PerformClick();
            Assert.Single(Application.OpenForms.OfType<solroLin.Flash.frm_UpgradeWWW>());

            // Over Ethernet the firmware window opens with its RS232 message box: the user closes it.
            Timer user = new Timer() { Interval = 100 };
            user.Tick += delegate
            {
                // Matched by a type name containing MessageBox. The timer stops on the first
                // match, so any later box stays open.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box != null) { user.Stop(); box.Close(); }
            };
            user.Start();
            // PerformClick blocks in the message box's modal loop until the timer closes it. Only
            // after that is frm_Flash expected to be open.
            Label("tss_VersionDevice").PerformClick();
            Assert.Single(Application.OpenForms.OfType<solroLin.Flash.frm_Flash>());
        }

        [Fact]
        public void AlarmsRotateOneASecondAndOpenTheirList()
        {
            // A status with three alarms: CO sensor, overheating and low coal (bits 0, 2, 5).
            byte[] b = Status.GetBytes();
            // 0x25 is binary 100101, which sets bits 0, 2 and 5. The modified bytes are loaded
            // into a new data_Status and placed in the form's private Status field.
            b[25] = 0x25;
            data_Status s = new data_Status();
            s.SetBytes(b);
            frm.GetType().GetField("Status", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(frm, s);
            // Starting from CurrentAlarm 0, the first tick already shows "Alarm 2/3". Each tick
            // therefore advances before it displays, and the third tick wraps from the last alarm
            // back to the first.
            frm.GetType().GetField("CurrentAlarm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(frm, 0);
            Stubs.Call(frm, "tm_Timer1000_Tick", null, EventArgs.Empty);
            Assert.StartsWith("Alarm 2/3  Przegrzanie kotła", Label("tss_Alarm").Text);
            Stubs.Call(frm, "tm_Timer1000_Tick", null, EventArgs.Empty);
            Assert.StartsWith("Alarm 3/3  Niski poziom", Label("tss_Alarm").Text);
            Stubs.Call(frm, "tm_Timer1000_Tick", null, EventArgs.Empty);
            Assert.StartsWith("Alarm 1/3  Uszkodzony czujnik temperatury CO", Label("tss_Alarm").Text);
        }

        [Fact]
        public void VersionCheckComparesTheDeviceAndThePcWithTheVendorsSite()
        {
            cVersionControl v = Stubs.Field<cVersionControl>(frm, "AutoVersionCheck");
            Assert.True(Stubs.Pump(() => v.DeviceVersion_IsNew.HasValue && v.WWWVersion_IsNew.HasValue));
            Assert.True(v.DeviceVersion_IsNew.Value);
            Assert.Equal(new Version(0, 0, 2, 5), v.DeviceVersion_Current);
            Assert.Equal(new Version(0, 0, 2, 6), v.DeviceVersion_Available);
            Assert.True(Stubs.Pump(() => Stubs.Field<NotifyIcon>(frm, "ni_Update").Visible, 3));

            // Disconnected: the device's version is unknown again.
            Stubs.Field<eCoal>(frm, "dallemex").Disconnect();
            Assert.True(Stubs.Pump(() => v.DeviceVersion_IsNew == null));
        }
    }

    /// <summary>
    /// cResizer scales from its reference size. With reference 1000 x 500 and new size 500 x 1000,
    /// x and widths halve while y and heights double, so (100, 50, 200, 100) becomes (50, 100, 100,
    /// 200). The Rectangle overload returns the scaled rectangle: (20, 10, 40, 20) becomes (10, 20,
    /// 20, 40).
    /// </summary>
    public class ResizerTests
    {
        [Fact]
        public void ScalesControlsAndRectanglesFromTheReferenceSize()
        {
            eCoalBase.Helpers.cResizer r = new eCoalBase.Helpers.cResizer(new System.Drawing.Size(1000, 500));
            Button b = new Button() { Bounds = new System.Drawing.Rectangle(100, 50, 200, 100) };
            r.Add(b);
            r.Resize(new System.Drawing.Size(500, 1000));
            Assert.Equal(new System.Drawing.Rectangle(50, 100, 100, 200), b.Bounds);
            Assert.Equal(new System.Drawing.Rectangle(10, 20, 20, 40), r.Resize(new System.Drawing.Rectangle(20, 10, 40, 20)));
        }
    }
}
