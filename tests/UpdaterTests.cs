using System.IO;
using System.Windows.Forms;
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
                File.Delete(exe);
                File.Delete(started);

                var frm = new Updater.frm_Main(true);
                Assert.True(Stubs.Pump(() => File.Exists(started), 20));
                Assert.Equal(File.ReadAllBytes(Path.Combine(Stubs.Root, "stubs/web/link/installer/Updater")), File.ReadAllBytes(exe));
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
                Updater.Main.Start(Path.GetDirectoryName(typeof(Updater.Main).Assembly.Location));
                Assert.True(Stubs.Pump(() => File.Exists(started), 30));
                web.Kill();
            }
        }
}
}
