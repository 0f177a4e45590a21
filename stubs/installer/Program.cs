// Stand-in for the vendor's installer (the real one can't be had): it only shows that the Updater
// started it, by writing dalleMexUpdate.started into the temp folder and to its output.
using System;
using System.IO;

static class Program
{
    static void Main()
    {
        string msg = "Instalator (stand-in) uruchomiony " + DateTime.Now.ToString("s");
        File.WriteAllText(Path.Combine(Path.GetTempPath(), "dalleMexUpdate.started"), msg);
        Console.WriteLine(msg);
    }
}
