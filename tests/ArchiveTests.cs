/*
 * Tests the archive export window, the archive viewer, the send-to-service window and
 * cFileListDownloader against a controller process and a pyftpdlib FTP server, both started for
 * each test. The constructor makes a unique temp folder with an ftp subfolder for the server and a
 * save path it does not create, points the ArchiveFtp setting at the server and connects an eCoal.
 * Dispose closes every open form before disposing eCoal, kills both processes and deletes the
 * folder. Tests drive the windows through named fields and handlers with Stubs.Field and
 * Stubs.Call, then pump until the start or send button is enabled again, which marks the end of a
 * run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using eCoalBase;
using eCoalBase.FileOperation;
using solroLin.Archiwum;
using Xunit;

namespace Tests
{
    /// <summary>The archive windows against the controller stand-in's card (stubs/controller/card) and pyftpdlib.</summary>
    public class ArchiveTests : IDisposable
    {
        readonly Process controller, ftp;
        /// <summary>
        /// The Guid makes the folder unique per test instance, so runs never share the ftp or save
        /// folders.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "solroLinArch" + Guid.NewGuid().ToString("N"));
        readonly string ftpDir, saveDir;
        readonly eCoal ecoal;

        public ArchiveTests()
        {
            ftpDir = Directory.CreateDirectory(Path.Combine(dir, "ftp")).FullName;
            // Only the path is built; the second test relies on the folder still not existing when
            // saving is switched off.
            saveDir = Path.Combine(dir, "save");
            int port = Stubs.FreePort();
            // -w lets the server accept uploads, so a sent zip lands in ftpDir, where the tests
            // look for it; the server listens on loopback only, on a port that was free a moment
            // earlier.
            ftp = Stubs.Start("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d " + ftpDir + " -u FTP_LOGIN -P FTP_PASSWORD", port);
            Stubs.SetConfig("Service", "ArchiveFtp", "ftp://127.0.0.1:" + port + "/");
            // The same port variable is reused; from here on it holds the controller's port, not
            // the FTP server's.
            controller = Stubs.Controller(out port);
            Stubs.UseController(port);
            Stubs.UiThread();
            ecoal = new eCoal();
            Assert.True(ecoal.Connect());
        }

        public void Dispose()
        {
            // ToList takes a copy first because closing a form removes it from
            // Application.OpenForms while the loop is still running.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            ecoal.Dispose();
            controller.Kill();
            ftp.Kill();
            Directory.Delete(dir, true);
        }

        static byte[] Card(string file)
        {
            // Reads the expected bytes straight from the card folder the controller process
            // serves, so downloads can be compared byte for byte.
            return File.ReadAllBytes(Path.Combine(Stubs.Root, "stubs", "controller", "card", file));
        }

        static T Get<T>(object o, string field)
        {
            // GetField with no binding flags finds public instance fields only; a missing name
            // gives null and the call throws.
            return (T)o.GetType().GetField(field).GetValue(o);
        }

        /// <summary>Runs the action and closes the message boxes it shows; returns how many there were.</summary>
        static int ClosingMessageBoxes(Action a)
        {
            // Counts every box closed while the action runs, across all ticks.
            int n = 0;
            // A Windows Forms timer ticks only while messages are pumped, which here happens
            // inside the modal loop of any message box the action opens, so each box is closed
            // from within that loop.
            using (Timer t = new Timer { Interval = 200 })
            {
                t.Tick += delegate
                {
                    // Boxes are matched by type name; ToList copies the set because Close changes
                    // OpenForms.
                    foreach (Form b in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                    {
                        n++;
                        b.Close();
                    }
                };
                t.Start();
                a();
            }
            return n;
        }

        frm_ExportArchToFile Export(int lastDay)
        {
            // Opens the export window for 1 December 2026 through lastDay; the end time 23:59:59
            // takes in the whole last day.
            frm_ExportArchToFile f = new frm_ExportArchToFile(ecoal);
            f.Show();
            Stubs.Field<DateTimePicker>(f, "dtp_From").Value = new DateTime(2026, 12, 1);
            Stubs.Field<DateTimePicker>(f, "dtp_To").Value = new DateTime(2026, 12, lastDay, 23, 59, 59);
            Stubs.Field<TextBox>(f, "txt_Path").Text = saveDir;
            return f;
        }

        [Fact]
        public void ExportCopiesEachDaysFilesAndMarksTheOneMissingOnTheCard()
        {
            frm_ExportArchToFile f = Export(2);
            Stubs.Call(f, "btn_Start_Click", null, EventArgs.Empty);
            Assert.True(Stubs.Pump(() => Stubs.Field<Button>(f, "btn_Start").Enabled));

            GlacialComponents.Controls.GlacialList l = Stubs.Field<VeroComponents.Controls.VeroGlacialList>(f, "gl_FileList");
            // Two days give 14 rows, 7 files per day; row 8 is the MEM file of the second day,
            // which the card lacks.
            Assert.Equal(14, l.Items.Count);
            Assert.Equal("LOG/20261201.TXT", l.Items[0].SubItems[0].Text);
            Assert.Equal("Ok", l.Items[0].SubItems[1].Text);
            Assert.Equal("MEM/20261202.TXT", l.Items[8].SubItems[0].Text);
            Assert.Equal("Błąd lub brak pliku.", l.Items[8].SubItems[1].Text);
            Assert.Equal("Operacja zakończona.", Stubs.Field<Label>(f, "lab_Status").Text);
            // 13 saved files are the 14 rows minus the one that failed, so a missing file is
            // marked but does not stop the rest.
            Assert.Equal(13, Directory.GetFiles(saveDir).Length);
            // The saved name differs from the card path: LOG/20261201.TXT is stored as
            // 2026-12-01_analog.txt.
            Assert.Equal(Card("LOG/20261201.TXT"), File.ReadAllBytes(Path.Combine(saveDir, "2026-12-01_analog.txt")));
            f.Close();
            // The chosen save folder is written to the archive.path section of the config by the
            // time the window is closed.
            Assert.Equal(saveDir, Static.mainConfig.CFG.GetValue("archive.path", "PathToLocal", ""));
        }

        [Fact]
        public void ExportSendsTheZipToTheServiceOnlyWithADescriptionAndEmail()
        {
            frm_ExportArchToFile f = Export(1);
            Stubs.Field<CheckBox>(f, "check_SaveArch").Checked = false;
            Stubs.Field<CheckBox>(f, "check_SendFile").Checked = true;
            // With no description or email, Start shows exactly one box and queues nothing, which
            // Count 0 confirms.
            Assert.Equal(1, ClosingMessageBoxes(() => Stubs.Call(f, "btn_Start_Click", null, EventArgs.Empty)));
            cFileListDownloader d = Stubs.Field<cFileListDownloader>(f, "downloader");
            Assert.Equal(0, d.Count);

            Stubs.Field<TextBox>(f, "txt_Desc").Text = "Kocioł gaśnie w nocy";
            Stubs.Field<TextBox>(f, "txt_Mail").Text = "jan@example.pl";
            Stubs.Call(f, "btn_Start_Click", null, EventArgs.Empty);
            Assert.True(Stubs.Pump(() => Stubs.Field<Button>(f, "btn_Start").Enabled));

            string[] sent = Directory.GetFiles(ftpDir);
            Assert.Single(sent);
            Assert.StartsWith("ARCH_", Path.GetFileName(sent[0]));
            // The uploaded file must match the zip the downloader built, byte for byte.
            Assert.Equal(d.ZipData, File.ReadAllBytes(sent[0]));
            // Zip headers store entry names as plain bytes, so decoding as ASCII is enough to find
            // them.
            string names = Encoding.ASCII.GetString(d.ZipData);
            Assert.Contains("2026-12-01_analog.txt", names);
            Assert.Contains("opis.txt", names);
            // Sending alone never creates the save folder.
            Assert.False(Directory.Exists(saveDir));

            // The service unreachable: the window says so and can be used again.
            Static.mainConfig.CFG.SetValue("Service", "ArchiveFtp", "ftp://127.0.0.1:" + Stubs.FreePort() + "/");
            // The port from FreePort has no listener, so the upload fails.
            Stubs.Call(f, "btn_Start_Click", null, EventArgs.Empty);
            Assert.True(Stubs.Pump(() => Stubs.Field<Button>(f, "btn_Start").Enabled));
            Assert.StartsWith("Błąd wysyłania: ", Stubs.Field<Label>(f, "lab_Status").Text);
            Assert.True(Stubs.Field<GroupBox>(f, "gb_Main").Enabled);
        }

        [Fact]
        public void ArchiveWindowShowsTheChosenDayOfEachPage()
        {
            frm_Archive f = new frm_Archive(ecoal);
            f.Show();
            f.SelectPage(cArchiveBase.eArchiveType.Pasmo);
            // SelectPage picks the tab from the archive type; Pasmo lands on index 4.
            Assert.Equal(4, Stubs.Field<TabControl>(f, "tab_Archiwa").SelectedIndex);
            object[] strony = Stubs.Field<Array>(f, "strony").Cast<object>().ToArray();
            Func<cArchiveBase.eArchiveType, int, object> pobierz = (t, day) =>
            {
                // strony is indexed by the archive type's numeric value, one page per type.
                object s = strony[(int)t];
                Get<DateTimePicker>(s, "dtp_Dzien").Value = new DateTime(2026, 12, day);
                Stubs.Call(f, "Pobierz", s);
                Assert.True(Stubs.Pump(() => Get<Button>(s, "btn_Pobierz").Enabled));
                return s;
            };

            ListView alarmy = Get<ListView>(pobierz(cArchiveBase.eArchiveType.Alarm, 2), "Lista");
            // The alarm page for 2 December lists 12 entries.
            Assert.Equal(12, alarmy.Items.Count);
            Assert.Equal("Załączenie sterownika", alarmy.Items[0].SubItems[2].Text);

            f.SelectPage(cArchiveBase.eArchiveType.Logi);
            Steema.TeeChart.TChart wykres = Get<Steema.TeeChart.TChart>(pobierz(cArchiveBase.eArchiveType.Logi, 1), "Wykres");
            Assert.Equal(8, wykres.Series.Count);
            Assert.Equal("CO", wykres.Series[6].Title);
            wykres.Refresh();
            // The value axis fits the day's readings: outside below 0 °C, flue gas above 100 °C.
            Assert.True(wykres.Axes.Left.Minimum < 0 && wykres.Axes.Left.Maximum > 100);

            object dostep = pobierz(cArchiveBase.eArchiveType.Dostep, 3);
            // A day with no file on the card leaves the list empty and puts the card path into the
            // status line.
            Assert.Equal("Brak pliku ACC/20261203.TXT na karcie pamięci.", Get<Label>(dostep, "lab_Status").Text);
            Assert.Empty(Get<ListView>(dostep, "Lista").Items);
        }

        [Fact]
        public void SendToServiceUploadsTheChosenDays()
        {
            frm_SendArchToService f = new frm_SendArchToService(ecoal);
            f.Show();
            Stubs.Field<DateTimePicker>(f, "dtp_From").Value = new DateTime(2026, 12, 1);
            Stubs.Field<DateTimePicker>(f, "dtp_To").Value = new DateTime(2026, 12, 2);
            Stubs.Field<TextBox>(f, "txt_Desc").Text = "Proszę o analizę";
            Stubs.Field<TextBox>(f, "txt_Mail").Text = "jan@example.pl";
            Stubs.Call(f, "btn_Send_Click", null, EventArgs.Empty);
            Label status = Stubs.Field<Label>(f, "lab_Status");
            Assert.True(Stubs.Pump(() => Stubs.Field<Button>(f, "btn_Send").Enabled));
            // One of the 14 files for the two days is missing on the card, so 13 are sent, and all
            // of them travel in the single uploaded zip.
            Assert.Equal("Wysłano 13 z 14 plików.", status.Text);
            Assert.Equal(Stubs.Field<cFileListDownloader>(f, "downloader").ZipData, File.ReadAllBytes(Directory.GetFiles(ftpDir).Single()));
        }

        [Fact]
        public void DownloaderMarksAMissingFileStopsOnAbortAndEndsOnAFailedSave()
        {
            using (cFileListDownloader d = new cFileListDownloader(ecoal))
            {
                // Records the order and number of end events across all three runs of the same
                // downloader.
                List<string> events = new List<string>();
                d.OperationComplette += (s, a) => events.Add("complete");
                d.OperationAbort += (s, a) => events.Add("abort");
                d.FileSaveError += (s, a) => events.Add("save: " + a.ErrorText);
                d.Add(new cFileListDownloader.cFile("MEM/20261202.TXT", "m.txt"));
                d.Add(new cFileListDownloader.cFile("LOG/20261201.TXT", "a.txt"));
                d.Start();
                // Pumping until exactly one event has arrived is the end of the first run.
                Assert.True(Stubs.Pump(() => events.Count == 1));
                // The missing file is marked NoReadFile and the run goes on to the next file,
                // which still finishes Ok.
                Assert.Equal(cFileListDownloader.eState.NoReadFile, d[0].Status);
                Assert.Equal(cFileListDownloader.eState.Ok, d[1].Status);
                Assert.Equal(Card("LOG/20261201.TXT"), d[1].Data);
                Assert.Equal(100, d.PercentComplette);

                // Abort after the first chunk of the file of several chunks.
                d.FileStateChange += (s, a) => { if (d.Index == 1 && d[1].PercentComplette > 0) d.Abort(); };
                d.Start();
                Assert.True(Stubs.Pump(() => events.Count == 2));
                // Pumps one more second so a late complete event would show up before the list is
                // checked.
                Stubs.Pump(() => false, 1);
                Assert.Equal(new[] { "complete", "abort" }, events);
                // The aborted file goes back to WaitForConnect instead of keeping a partial state.
                Assert.Equal(cFileListDownloader.eState.WaitForConnect, d[1].Status);

                // A file in place of the folder: the save fails and the run ends there.
                string plik = Path.Combine(dir, "plik");
                File.WriteAllText(plik, "");
                d.Clear();
                d.Add(new cFileListDownloader.cFile("ALR/20261201.TXT", "alarms.txt"));
                d.Add(new cFileListDownloader.cFile("ACC/20261201.TXT", "access.txt"));
                d.SaveEnable = true;
                // plik is a regular file, so no folder can be made below it and the first save
                // must fail.
                d.SavePath = Path.Combine(plik, "x");
                d.Start();
                Assert.True(Stubs.Pump(() => events.Count == 3));
                Stubs.Pump(() => false, 1);
                Assert.Equal(3, events.Count);
                Assert.StartsWith("save: ", events[2]);
                // Only the first file reaches the save; the second stays WaitForConnect and no
                // complete event follows.
                Assert.Equal(cFileListDownloader.eState.NoPath, d[0].Status);
                Assert.Equal(cFileListDownloader.eState.WaitForConnect, d[1].Status);
            }
        }
    }
}
