/*
 * Tests the firmware window, the WWW page window and cFlash file loading against a controller
 * process, a web server for the update files and, in most tests, a serial link made by socat.
 * Start launches the web server and the controller, points LinkAddress at the web server,
 * optionally switches the config to RS232, moves Program.AppDataPath to the config folder, then
 * builds a Link that logs every FlashEvent state into states before connecting. Answering clicks
 * through message boxes while pumping until a condition holds, and returns their texts. Log joins
 * the window's list entries so tests can search the flash log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eCoalBase;
using eCoalBase.Command;
using eCoalBase.Data;
using solroLin.Flash;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The firmware window (frm_Flash) and the WWW page window against the controller stand-in, joined
    /// through a pty as the RS232 cable, and the web stand-in (stubs/web).
    /// </summary>
    public class FlashTests : IDisposable
    {
        /// <summary>
        /// The firmware file the web server also offers under link/firmware, so the file and URL
        /// sources load the same program.
        /// </summary>
        static readonly string Ecf = Path.Combine(Stubs.Root, "stubs", "web", "link", "firmware", "eCoalApp_0.0.2.6.ecf");
        readonly List<cFlash.eState> states = new List<cFlash.eState>();
        Process controller, socat, web;
        Link link;
        string url;

        /// <summary>The stand-ins, and eCoal connected over the cable (or over Ethernet).</summary>
        void Start(string controllerArgs, bool rs232 = true)
        {
            web = Stubs.Web(out url);
            Stubs.SetConfig("Service", "LinkAddress", url + "link/");
            int serial = Stubs.FreePort(), eth;
            controller = Stubs.Controller(out eth, "--serial-port " + serial + " " + controllerArgs);
            Stubs.UseController(eth);
            if (rs232)
            {
                string device;
                socat = Stubs.Serial(serial, out device);
                Static.mainConfig.Connection.ConnectionType = eCoalBase.CFG.mainConfig.sConnection.eConnectionType.RS232;
                Static.mainConfig.Connection.RS232_Port = device;
            }
            // AppDataPath is set by reflection so the parameter backups land in ConfigDir, where
            // the test counts them.
            typeof(frm_Flash).Assembly.GetType("solroLin.Program").GetField("AppDataPath").SetValue(null, Stubs.ConfigDir);
            link = new Link();
            // Subscribed before Connect so the states list holds every state of the flash run in
            // order.
            link.Ecoal.FlashEvent += (s, a) => states.Add(a.NewState);
            Assert.True(link.Ecoal.Connect());
        }

        public void Dispose()
        {
            if (link != null) link.Dispose();
            // socat is null when Start ran over Ethernet, hence the null check.
            foreach (Process p in new[] { socat, controller, web }) if (p != null) p.Kill();
        }

        /// <summary>Runs the action and pumps until done, answering each message box; returns their texts.</summary>
        static List<string> Answering(string answer, Action action, Func<bool> done, int seconds = 20)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += delegate
                {
                    // seen.Add in the filter handles each box once, even if it is still open on
                    // the next tick.
                    foreach (Form b in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" && seen.Add(x)).ToList())
                    {
                        texts.Add((string)b.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(b));
                        // The answer button is pressed, or OK on boxes that offer only that.
                        b.Controls.OfType<Button>().First(x => x.Text == answer || x.Text == "OK").PerformClick();
                    }
                };
                t.Start();
                action();
                // The timer keeps answering boxes until done holds or the seconds run out.
                Assert.True(Stubs.Pump(done, seconds));
            }
            return texts;
        }

        frm_Flash Open()
        {
            frm_Flash f = new frm_Flash(link.Ecoal);
            f.Show();
            return f;
        }

        static string Log(frm_Flash f)
        {
            // Each list item exposes its line in a public text field.
            return string.Join("\n", Stubs.Field<ListBox>(f, "listBox1").Items.Cast<object>().Select(i => (string)i.GetType().GetField("text").GetValue(i)));
        }

        static Action Flash(frm_Flash f)
        {
            return () => Stubs.Call(f, "btn_Flash_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void ShowsTheControllersVersionAndTheNewerOneOnTheSite()
        {
            Start("");
            frm_Flash f = Open();
            Assert.True(Stubs.Pump(() => Stubs.Field<Label>(f, "lab_CurrVersion").Text == "Wersja odczytana ze sterownika: 0.0.2.5"));
            Assert.Equal("Dostępna jest nowsza wersja oprogramowania: 0.0.2.6", Stubs.Field<Label>(f, "lab_NewVerInfo").Text);
            f.Close();
        }

        [Theory]
        [InlineData("rad_NewNet")]
        [InlineData("rad_File")]
        [InlineData("rad_URL")]
        public void FlashesFromEachSourceWithTheParametersBackedUpAndRestored(string source)
        {
            Start("");
            // The new program starts from the factory set (0x28 = 65); the backup brings 70 back.
            link.Run(cCommand.GetCmd(new CId(2, 0, 0x28), new data_P_short(70)));
            // The count before flashing; a successful run adds exactly one backup file.
            int backups = Directory.GetFiles(Stubs.ConfigDir, "Kopia_Parametrow_*.ecp").Length;
            frm_Flash f = Open();
            Stubs.Field<RadioButton>(f, source).Checked = true;
            Stubs.Field<TextBox>(f, "txt_File").Text = Ecf;
            Stubs.Field<TextBox>(f, "txt_URL").Text = url + "link/firmware/eCoalApp_0.0.2.6.ecf";
            // Answering Yes to every box, including the warning that opens the run, until the log
            // reports success.
            List<string> boxes = Answering("Yes", Flash(f), () => Log(f).Contains("Operacja zakończona sukcesem."));

            Assert.StartsWith("Uwaga ! Operacja uaktualnienia", boxes[0]);
            Assert.Equal("Aktualizacja oprogramowania sterownika zakończyła się sukcesem.", boxes.Last());
            Assert.Contains("Wersja\t: 0.0.2.6", Log(f));
            Assert.Contains("Kopia zapasowa przywrócona.", Log(f));
            Assert.Equal(backups + 1, Directory.GetFiles(Stubs.ConfigDir, "Kopia_Parametrow_*.ecp").Length);
            // The first five states give the order of a run, from the reset into the bootloader to
            // the start of loading.
            Assert.Equal("Reset WaitForDevice FlashMode PreBuldinng StartBootloading", string.Join(" ", states.Take(5)));
            Assert.Equal(64, states.Count(s => s == cFlash.eState.Bootloading));
            Assert.Equal(cFlash.eState.FinishOK, states.Last());
            Assert.Equal("0.0.2.6", link.Run(cCommand.GetCmd(eCommandName.GetProgramVersion)).RcvData.ToString());
            Assert.Equal(70, ((data_P_short)link.Run(cCommand.GetCmd(CId.ZadTempCO)).RcvData).Value);
            f.Close();
        }

        [Fact]
        public void ClosingWhileFlashingAsksAndLeavesFlashMode()
        {
            Start("--boot-fault silent");
            frm_Flash f = Open();
            // The silent boot fault stops the run at WaitForDevice while the link is in FlashMode.
            Answering("Yes", Flash(f), () => states.Contains(cFlash.eState.WaitForDevice));
            Assert.Equal(eConnectionStatus.FlashMode, link.Ecoal.ConnectionStatus);

            // Closing mid-run asks once; Yes must dispose the window and bring the link back to
            // Connected within 5 seconds.
            List<string> asked = Answering("Yes", f.Close, () => f.IsDisposed && link.Ecoal.ConnectionStatus == eConnectionStatus.Connected, 5);
            Assert.Equal("Trwa programowanie sterownika. Chcesz przerwać ten proces ?", asked.Single());
            Stubs.Pump(() => false, 1);
            // After one more second no later state has arrived, so the run ended at WaitForDevice.
            Assert.Equal(cFlash.eState.WaitForDevice, states.Last());
        }

        [Fact]
        public void OverEthernetTheWindowRefuses()
        {
            Start("", false);
            frm_Flash f = null;
            // The box appears during the constructor, so the constructor itself runs inside
            // Answering.
            List<string> boxes = Answering("OK", () => f = new frm_Flash(link.Ecoal), () => f != null);
            Assert.Equal("Aktualizacja oprogramowania sterownika jest możliwa tylko poprzez kabel RS232 !", boxes.Single());
            Assert.False(Stubs.Field<GroupBox>(f, "groupBox1").Enabled);
            f.Dispose();
        }

        [Fact]
        public void WwwWindowShowsTheVersionsAndSendsTheNewestPage()
        {
            Start("", false);
            using (cVersionControl v = new cVersionControl(link.Ecoal, new Version(1, 0, 0, 0), Static.mainConfig))
            {
                v.Check();
                frm_UpgradeWWW f = new frm_UpgradeWWW(link.Ecoal);
                f.Show();
                f.AutoVersionCheck = v;
                Assert.True(Stubs.Pump(() => Stubs.Field<Label>(f, "lab_Current").Text == "1.0.0.0" && Stubs.Field<Label>(f, "lab_Available").Text == "1.0.1.0"));
                Stubs.Call(f, "btn_Send_Click", null, EventArgs.Empty);
                Assert.True(Stubs.Pump(() => Stubs.Field<Label>(f, "lab_Current").Text == "1.0.1.0"));
                Assert.Equal("Strona WWW wysłana do sterownika.", Stubs.Field<Label>(f, "lab_Status").Text);
                Assert.Equal("1.0.1.0", link.Run(cCommand.GetCmd(eCommandName.GetWWWVersion)).RcvData.ToString());
                f.Close();
            }
        }

        [Fact]
        public void AFileForANewerPcProgramIsRefusedAndADamagedFileIsNoProgram()
        {
            Start("");
            string text = File.ReadAllText(Ecf);
            string newer = Path.Combine(Stubs.ConfigDir, "newer.ecf");
            // Raising versionPC above this program's version makes the window refuse the file.
            File.WriteAllText(newer, text.Replace("versionPC=1.0.0.0", "versionPC=99.0.0.0"));
            string damaged = Path.Combine(Stubs.ConfigDir, "damaged.ecf");
            // Changing one value after a blank line makes LoadFlashFile throw FormatException with
            // a checksum message.
            File.WriteAllText(damaged, text.Replace("\n\n00000206", "\n\n00000207"));
            Assert.Contains("błędna suma kontrolna", Assert.Throws<FormatException>(() => cFlash.LoadFlashFile(damaged)).Message);

            frm_Flash f = Open();
            Stubs.Field<RadioButton>(f, "rad_File").Checked = true;
            Stubs.Field<TextBox>(f, "txt_File").Text = newer;
            // The box is answered from within its modal loop during the action, so the condition
            // can be true at once.
            List<string> boxes = Answering("OK", Flash(f), () => true);
            Assert.StartsWith("Wersja oprogramowania, którą chcesz zaprogramować sterownik nie współpracuje", boxes.Single());
            Assert.EndsWith("Konieczna aktualizacja oprogramowania PC.", Log(f));
            // A file that is gone is no program: the one loaded before is not offered again.
            Stubs.Field<TextBox>(f, "txt_File").Text = Path.Combine(Stubs.ConfigDir, "missing.ecf");
            // A file that no longer exists shows no box and only a log line.
            Assert.Empty(Answering("OK", Flash(f), () => true));
            Assert.EndsWith("Brak pliku lub plik nie jest poprawnym programem.", Log(f));
            // No flash state was raised in either case, so flashing never began.
            Assert.Empty(states);
            f.Close();
        }

        [Theory]
        [InlineData("crc", cFlash.eState.FinishWrongCRC, "Błąd sumy kontrolnej.")]
        [InlineData("silent", cFlash.eState.FinishTimeout, "Minął czas oczekiwania na odpowiedź ze sterownika.")]
        public void AWrongChecksumOrASilentControllerEndsInItsStateAndMessage(string fault, cFlash.eState end, string message)
        {
            Start("--boot-fault " + fault);
            frm_Flash f = Open();
            // Waits until the end state has fired and the group box is enabled again, so the
            // window is usable after the failure.
            Answering("Yes", Flash(f), () => states.Contains(end) && Stubs.Field<GroupBox>(f, "groupBox1").Enabled);
            Assert.Equal(end, states.Last());
            Assert.Contains(message, Log(f));
            // After a failed run the link is back to Connected.
            Assert.Equal(eConnectionStatus.Connected, link.Ecoal.ConnectionStatus);
            f.Close();
        }
    }
}
