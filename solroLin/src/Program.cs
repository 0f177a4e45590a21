/*
 * Starts the WinForms application by setting up rendering and a UI-thread exception handler, then
 * loading per-user settings from config.xml in a folder under ApplicationData into
 * Static.mainConfig. It then optionally shows a splash window and runs the main form until it
 * closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using VeroComponents.Xml;
using VeroComponents;
using eCoalBase;

namespace solroLin
{
    static class Program
    {
        public static string AppDataPath;

        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Because this is attached before Application.Run, exceptions on the UI thread go to
            // Application_ThreadException instead of the catch below.
            Application.ThreadException += Application_ThreadException;
            Mutex solrolin = new Mutex(true, "solrolin");
            try
            {
                AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"eCoal.pl\");
                if (!Directory.Exists(AppDataPath))
                {
                    Directory.CreateDirectory(AppDataPath);
                }
                XmlConfig xcfg = new XmlConfig(Path.Combine(AppDataPath, "config.xml"));
                xcfg.CreateIfMissing = true;
                Static.mainConfig = new eCoalBase.CFG.mainConfig(xcfg);
                Static.mainConfig.AppDataPath = AppDataPath;
                if (Static.mainConfig.Main.ShowSplashScreen)
                {
                    frm_About f=new frm_About(null, 1000);
                    f.TopMost = true;
                    // Show does not block, so the splash stays up while the main form is created.
                    f.Show();
                }
                Application.Run(new frm_Main());
            }
            catch (Exception ex)
            {
                // Catches failures during setup, such as an unreadable config file.
                MessageBox.Show(ex.ToString());
            }
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            VeroException.ShowException(e.Exception);
        }
    }
}
