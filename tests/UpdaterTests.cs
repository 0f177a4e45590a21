using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using VeroComponents.Xml;
using Xunit;

namespace Tests
{
    public class UpdaterTests
    {
        [Fact]
        public void AutoDownloadsTheInstallerNamedByTheDescriptorAndStartsIt()
        {
            string url;
            using (var web = Stubs.Web(out url))
            {
                Stubs.SetConfig("Service", "LinkAddress", url + "link/");
                string exe = Path.Combine(Path.GetTempPath(), "dalleMexUpdate.exe");
                string started = Path.Combine(Path.GetTempPath(), "dalleMexUpdate.started");
                // Removing leftovers first makes the later checks prove that this run downloaded
                // and started the installer.
                File.Delete(exe);
                File.Delete(started);

                // With true the download runs without a button click, so the test only pumps
                // events until the marker file appears.
                var frm = new Updater.frm_Main(true);
                Assert.True(Stubs.Pump(() => File.Exists(started), 20));
                Assert.Equal(File.ReadAllBytes(Path.Combine(Stubs.Root, "stubs/web/link/installer/Updater")), File.ReadAllBytes(exe));
                // A finished download leaves the progress bar at 100.
                Assert.Equal(100, Stubs.Field<ProgressBar>(frm, "progressBar1").Value);
                web.Kill();
            }
        }
    
        [Fact]
        public void ClientStartsTheUpdaterFromTheTempFolder()
        {
            string url;
            using (var web = Stubs.Web(out url))
            {
                Stubs.SetConfig("Service", "LinkAddress", url + "link/");
                string started = Path.Combine(Path.GetTempPath(), "dalleMexUpdate.started");
                File.Delete(started);
                // Passes the folder holding the Updater assembly; the wait is longer (30 s)
                // because the whole launch path runs first.
                Updater.Main.Start(Path.GetDirectoryName(typeof(Updater.Main).Assembly.Location));
                Assert.True(Stubs.Pump(() => File.Exists(started), 30));
                web.Kill();
            }
        }

        [Fact]
        public void AnUnreachableSiteShowsTheErrorAndTheButtonWorksAgain()
        {
            // Nothing listens on a port just freed, so the request fails.
            Stubs.SetConfig("Service", "LinkAddress", "http://127.0.0.1:" + Stubs.FreePort() + "/link/");
            var frm = new Updater.frm_Main(false);
            frm.Show();
            int boxes = 0;
            // Timer ticks run on this thread inside the message box's own loop, so they can count
            // and close the error box that would otherwise block the handler.
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += delegate { foreach (Form b in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList()) { boxes++; b.Close(); } };
                t.Start();
                // The handler is private, so reflection calls it; the asserts below rely on it
                // returning only after the box is closed.
                Stubs.Call(frm, "btn_CheckAndDownload_Click", null, EventArgs.Empty);
            }
            Assert.Equal(1, boxes);
            Assert.True(Stubs.Field<Button>(frm, "btn_CheckAndDownload").Enabled);
            frm.Close();
        }

        [Fact]
        public void ConfigTakesAPlainFileNameReadsAgainAfterAFailedLoadAndReportsAFailedSave()
        {
            string dir = Path.Combine(Stubs.ConfigDir, "xml");
            Directory.CreateDirectory(dir);
            string cwd = Environment.CurrentDirectory;
            // A bare file name resolves against the current directory; finally restores it so
            // later tests are unaffected.
            Environment.CurrentDirectory = dir;
            try
            {
                new XmlConfig("plain.xml").SetValue("Main", "A", 5);
                Assert.Equal(5, new XmlConfig(Path.Combine(dir, "plain.xml")).GetValue("Main", "A", 0));
            }
            finally { Environment.CurrentDirectory = cwd; }

            string file = Path.Combine(dir, "broken.xml");
            File.WriteAllText(file, "<conf><section name=\"Main\">");
            // The same instance is reused, so after the failed parse the next GetValue must read
            // the file again.
            XmlConfig x = new XmlConfig(file);
            Assert.Throws<XmlException>(() => x.GetValue("Main", "A", 0));
            File.WriteAllText(file, "<conf><section name=\"Main\"><value key=\"A\">7</value></section></conf>");
            Assert.Equal(7, x.GetValue("Main", "A", 0));

            // A folder in place of the file: nothing can be saved there.
            Assert.Throws<UnauthorizedAccessException>(() => new XmlConfig(dir).SetValue("Main", "A", 1));
        }
}
}
