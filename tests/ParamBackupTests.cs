/*
 * Backs up and restores controller parameters through frm_ImportExport and .ecp files. Each test
 * calls Start with controller arguments, which launches a controller process, points the program's
 * data folder at a fresh per-test directory and connects a Link's eCoal. Dispose releases the link
 * and kills every process in stubs. Modal steps (message boxes, the save dialog, the file list)
 * are answered by the Timer returned from User, which records each message box text in boxes. Ecp
 * builds file bodies, so tests can write good and damaged files directly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using eCoalBase.Command;
using eCoalBase.Data;
using eCoalBase.Parametr;
using solroLin;
using solroLin.Params;
using Xunit;

namespace Tests
{
    /// <summary>Parameter backup and restore (frm_ImportExport, .ecp files) against the controller stand-in.</summary>
    public class ParamBackupTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance, and xUnit makes one instance per test, so each test starts with
        /// an empty folder and Directory.GetFiles counts only its own files.
        /// </summary>
        readonly string dir = Path.Combine(Stubs.ConfigDir, "backup" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Message box texts in the order the boxes appeared; tests compare both their number and
        /// their order.
        /// </summary>
        readonly List<string> boxes = new List<string>();
        /// <summary>
        /// Every process a test starts, the web process included, is killed in Dispose.
        /// </summary>
        readonly List<Process> stubs = new List<Process>();
        /// <summary>
        /// The restore test replaces this link after the controller restarts; Dispose releases
        /// whichever link is current.
        /// </summary>
        Link link;

        /// <summary>The stand-in, the program's data folder (empty) and eCoal connected to it.</summary>
        void Start(string args)
        {
            int port;
            stubs.Add(Stubs.Controller(out port, args));
            Stubs.UseController(port);
            Directory.CreateDirectory(dir);
            typeof(frm_Main).Assembly.GetType("solroLin.Program").GetField("AppDataPath").SetValue(null, dir);
            link = new Link();
            Assert.True(link.Ecoal.Connect());
        }

        public void Dispose()
        {
            if (link != null) link.Dispose();
            foreach (Process p in stubs) p.Kill();
        }

        /// <summary>The user, inside the modal loops: answers message boxes, saves in the file dialog, picks in the list.</summary>
        Timer User(string answer, Action<frm_ImportExportDialog> pick = null)
        {
            // Because of the && short circuit, seen.Add runs only for visible forms. Each form is
            // then handled once, and a form first met while hidden is handled on a later tick once
            // it shows.
            HashSet<Form> seen = new HashSet<Form>();
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && seen.Add(x)).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The text is read from the box's private msgbox_text field. The first
                        // button labelled with the requested answer or with OK is then clicked.
                        boxes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Controls.OfType<Button>().First(b => b.Text == answer || b.Text == "OK").PerformClick();
                    }
                    else if (f is frm_ImportExportDialog) pick((frm_ImportExportDialog)f);
                    else if (f.GetType().Name == "DialogForm") Buttons(f).First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                }
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// Lists direct child buttons first, then recurses into every child control, so buttons at
        /// every nesting depth are returned.
        /// </summary>
        static IEnumerable<Button> Buttons(Control c)
        {
            return c.Controls.OfType<Button>().Concat(c.Controls.Cast<Control>().SelectMany(Buttons));
        }

        frm_ImportExport Open()
        {
            // Shown modeless, so the test keeps control and calls the handlers itself.
            frm_ImportExport f = new frm_ImportExport(link.Ecoal);
            f.Show();
            return f;
        }

        /// <summary>
        /// Builds a file with a fixed Info section (name, description, time) plus the given version
        /// and parameter values. The restore test expects this name, time and description back in
        /// the file list.
        /// </summary>
        static string Ecp(string wersja, string parametry)
        {
            return "<conf><section name=\"Info\"><value key=\"Nazwa\">Zima</value><value key=\"Opis\">przed sezonem</value>" +
                "<value key=\"Czas\">2026-01-02T03:04:05</value><value key=\"Wersja\">" + wersja + "</value></section>" +
                "<section name=\"Params\">" + parametry + "</section></conf>";
        }

        [Fact]
        public void BackupReadsEveryParameterWithTheProgressAndSavesTheTypedNameInTheDataFolder()
        {
            Start("");
            frm_ImportExport f = Open();
            Stubs.Field<TextBox>(f, "txt_Nazwa").Text = "Zima";
            Stubs.Field<TextBox>(f, "txt_Desc").Text = "przed sezonem, ręcznie";
            List<int> progress = new List<int>();
            // Records the progress bar value at each ParamChanged. The test expects 78 events, one
            // for each of the 78 entries in the saved file, with values rising from under 5 to
            // exactly 100.
            Stubs.Field<cParamListHandling>(f, "Params").ParamChanged += (s, a) => progress.Add(Stubs.Field<ProgressBar>(f, "progressBar1").Value);
            // The using block disposes the timer when it ends, so it cannot answer boxes from a
            // later step.
            using (User("OK"))
            {
                Stubs.Call(f, "btn_ReadFromDevice_Click", null, EventArgs.Empty);
                // groupBox1 becoming enabled again marks the end of the operation.
                Assert.True(Stubs.Pump(() => Directory.GetFiles(dir).Length == 1 && Stubs.Field<GroupBox>(f, "groupBox1").Enabled));
            }
            // A successful backup shows no message box at all.
            Assert.Empty(boxes);
            Assert.Equal(78, progress.Count);
            Assert.True(progress.SequenceEqual(progress.OrderBy(p => p)) && progress[0] < 5 && progress.Last() == 100);
            string file = Directory.GetFiles(dir).Single();
            // The name carries the controller version, then the date and time to the minute.
            Assert.Matches(@"KopiaParametrow_0\.0\.2\.5_\d{4}-\d\d-\d\d_\d\d-\d\d\.ecp$", file);
            using (cParamListHandling h = new cParamListHandling(link.Ecoal))
            {
                h.LoadFromFile(file);
                Assert.Equal("Zima przed sezonem, ręcznie 0.0.2.5 78", string.Join(" ", h.ParamList.Info.Nazwa, h.ParamList.Info.Opis, h.ParamList.Info.Wersja, h.ParamList.Count));
            }
            f.Close();
        }

        /// <summary>
        /// Yes lets the file's calibration entry overwrite the controller, which is then read back
        /// as 0. No keeps the 1.5 written just before the restore.
        /// </summary>
        [Theory]
        [InlineData("Yes", 0.0)]
        [InlineData("No", 1.5)]
        public void RestoreWritesTheChosenFileWithOrWithoutTheCalibrationThenChecksAndRestarts(string calibration, double offset)
        {
            // Started with the parameters marked lost; after the restore GetParamStatus must read
            // 0.
            Start("--params-lost");
            File.WriteAllText(Path.Combine(dir, "kopia.ecp"), Ecp("0.0.2.5", "<value key=\"0x00\">0000</value><value key=\"0x28\">4100</value>"));
            // These writes make the restored values distinguishable: afterwards the set point must
            // read 65, not 70.
            link.Run(cCommand.GetCmd(new CId(2, 0, 0x28), new data_P_short(70)));
            link.Run(cCommand.GetCmd(new CId(2, 0, 0x00), new data_P_double(1.5)));
            string[] row = null;
            string summary = null;
            frm_ImportExport f = Open();
            // The first row and the summary label are captured before OK is pressed, for the
            // assertions after the restore.
            using (User(calibration, d =>
            {
                ListView lv = Stubs.Field<ListView>(d, "lv_Files");
                row = lv.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
                lv.Items[0].Selected = true;
                summary = Stubs.Field<Label>(d, "lab_Info").Text;
                Stubs.Call(d, "btn_OK_Click", null, EventArgs.Empty);
            }))
            {
                Stubs.Call(f, "btn_WriteToDevice_Click", null, EventArgs.Empty);
                // The controller drops the link when it restarts: the values are read over a new one.
                Assert.True(Stubs.Pump(() => link.Done.Any(c => c.CommandName == eCommandName.Restart) && Stubs.Field<GroupBox>(f, "groupBox1").Enabled));
            }
            Assert.Equal(new[] { "Zima", "2026-01-02 03:04", "0.0.2.5", "przed sezonem" }, row);
            Assert.Equal("Plik: kopia.ecp\nNazwa: Zima,  data: 2026-01-02 03:04,  wersja: 0.0.2.5\nOpis: przed sezonem", summary);
            // Exactly two boxes, in order: the calibration question, answered with the theory's
            // argument, then the success note, answered with OK.
            Assert.Equal(new[] { "Czy chcesz również nadpisać dane kalibracyjne czujników ?", "Parametry zostały przywrócone." }, boxes);
            link.Dispose();
            link = new Link();
            Assert.True(link.Ecoal.Connect());
            Assert.Equal(65, ((data_P_short)link.Run(cCommand.GetCmd(CId.ZadTempCO)).RcvData).Value);
            Assert.Equal(offset, ((data_P_double)link.Run(cCommand.GetCmd(new CId(1, 0, 0x00))).RcvData).Value);
            Assert.Equal(0, ((data_P_OneByte)link.Run(cCommand.GetCmd(eCommandName.GetParamStatus)).RcvData).Value);
            f.Close();
        }

        [Fact]
        public void AnIncompleteReadSavesNothingAndAnIncompleteWriteSendsNoCheck()
        {
            // The controller does not know parameter 0x5F.
            string data = dir + "data";
            Directory.CreateDirectory(data);
            File.Copy(Path.Combine(Stubs.Root, "stubs", "controller", "sensors.txt"), Path.Combine(data, "sensors.txt"));
            // params.txt is copied without its 0x5F lines, so the controller cannot answer that
            // parameter.
            File.WriteAllLines(Path.Combine(data, "params.txt"), File.ReadAllLines(Path.Combine(Stubs.Root, "stubs", "controller", "params.txt")).Where(l => !l.StartsWith("0x5F")));
            Start("--params-lost --data " + data);
            frm_ImportExport f = Open();
            GroupBox g = Stubs.Field<GroupBox>(f, "groupBox1");
            // Yes and the file pick serve only the write step; the failed read shows a single box.
            using (User("Yes", d => { Stubs.Field<ListView>(d, "lv_Files").Items[0].Selected = true; Stubs.Call(d, "btn_OK_Click", null, EventArgs.Empty); }))
            {
                Stubs.Call(f, "btn_ReadFromDevice_Click", null, EventArgs.Empty);
                Assert.True(Stubs.Pump(() => boxes.Count == 1 && g.Enabled));
                Assert.Empty(Directory.GetFiles(dir));

                File.WriteAllText(Path.Combine(dir, "kopia.ecp"), Ecp("0.0.2.5", "<value key=\"0x28\">4600</value><value key=\"0x5F\">0000</value>"));
                Stubs.Call(f, "btn_WriteToDevice_Click", null, EventArgs.Empty);
                // The write adds two boxes: index 1 is the calibration question answered Yes,
                // index 2 is the failure.
                Assert.True(Stubs.Pump(() => boxes.Count == 3 && g.Enabled));
            }
            Assert.Equal("Nie wszystkie parametry udało się odczytać. Proszę spróbować ponownie !", boxes[0]);
            Assert.Equal("Nie wszystkie parametry udało się zapisać. Proszę spróbować ponownie !", boxes[2]);
            // A condition that is never true just waits out the limit, so any late command would
            // have arrived before checking that CMD_PROGRAM was never sent.
            Stubs.Pump(() => false, 1);
            Assert.DoesNotContain(link.Done, c => c.CommandName == eCommandName.CMD_PROGRAM);
            // After the failed write the parameter status stays at 1.
            Assert.Equal(1, ((data_P_OneByte)link.Run(cCommand.GetCmd(eCommandName.GetParamStatus)).RcvData).Value);
            f.Close();
        }

        [Fact]
        public void DamagedFilesAreRefusedAndLeftOffTheList()
        {
            // A free port has no controller listening; parsing the files needs no connection.
            Stubs.UseController(Stubs.FreePort());
            Directory.CreateDirectory(dir);
            string good = "<value key=\"0x28\">4100</value>";
            File.WriteAllText(Path.Combine(dir, "good.ecp"), Ecp("0.0.2.5", good));
            // Five bodies, each expected to throw FormatException: not XML, a non-hex value, a
            // value too short, an empty version, and no parameters.
            string[] damaged = { "not xml", Ecp("0.0.2.5", "<value key=\"0x28\">ZZ00</value>"), Ecp("0.0.2.5", "<value key=\"0x28\">41</value>"), Ecp("", good), Ecp("0.0.2.5", "") };
            using (Link l = new Link())
            using (cParamListHandling h = new cParamListHandling(l.Ecoal))
            using (frm_ImportExportDialog d = new frm_ImportExportDialog(l.Ecoal))
            {
                for (int i = 0; i < damaged.Length; i++)
                {
                    string file = Path.Combine(dir, "damaged" + i + ".ecp");
                    File.WriteAllText(file, damaged[i]);
                    Assert.Throws<FormatException>(() => h.LoadFromFile(file));
                }
                // Setting PathToDir fills the list. Each item's Tag holds the file path, and only
                // good.ecp may appear.
                d.PathToDir = dir;
                Assert.Equal("good.ecp", Path.GetFileName((string)Stubs.Field<ListView>(d, "lv_Files").Items.Cast<ListViewItem>().Single().Tag));
            }
        }

        [Fact]
        public void LostParametersOpenTheBackupWindowWithItsAlert()
        {
            string url;
            // frm_Main needs the web process and LinkAddress, as in MainWindowTests.
            stubs.Add(Stubs.Web(out url));
            Stubs.SetConfig("Service", "LinkAddress", url + "link/");
            Start("--params-lost");
            frm_Main m = new frm_Main();
            m.Show();
            try
            {
                // With the parameters lost, the main window is expected to open frm_ImportExport
                // by itself, with its backup alert label visible.
                Assert.True(Stubs.Pump(() => Application.OpenForms.OfType<frm_ImportExport>().Any(f => Stubs.Field<Label>(f, "lab_BackupParametrAlert").Visible)));
            }
            finally
            {
                m.Close();
            }
        }
    }
}
