/*
 * Copies the updater executable from the given folder into the temp folder and starts that copy
 * there with the argument "auto". Clean later deletes that copy and a second named file in the
 * temp folder.
 */
namespace Updater
{
    public class Main
    {
        public static void Start(string CurrentPath)
        {
            // Overwrite is true, so a copy left by an earlier Start is replaced instead of making
            // the copy fail.
            System.IO.File.Copy(System.IO.Path.Combine(CurrentPath,"Updater.exe"), System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dalleMexUpdater.exe"), true);

            System.Diagnostics.Process proces = new System.Diagnostics.Process();

            proces.StartInfo.WorkingDirectory = System.IO.Path.GetTempPath();
            proces.StartInfo.FileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dalleMexUpdater.exe");
            proces.StartInfo.Arguments = "auto";
            proces.Start();
        }

        public static void Clean()
        {
            string[] pliki = new string[] { System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dalleMexUpdater.exe"), System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dalleMexUpdate.exe") };
            foreach (string plik in pliki)
            {
                // Missing files are skipped, so Clean can run even when Start never ran.
                if (System.IO.File.Exists(plik))
                    System.IO.File.Delete(plik);
            }
        }


    }
}
