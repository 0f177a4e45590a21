using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Starts the stand-ins from stubs/ on 127.0.0.1 and points the programs' config at them.</summary>
    static class Stubs
    {
        public static readonly string Root = FindRoot();
        public static readonly string ConfigDir;

        static Stubs()
        {
            // Mono reads ApplicationData from XDG_CONFIG_HOME: each test run gets its own config folder.
            string home = Path.Combine(Path.GetTempPath(), "solroLinTests" + Process.GetCurrentProcess().Id);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            ConfigDir = Path.Combine(home, "eCoal.pl");
            Directory.CreateDirectory(ConfigDir);
        }

        static string FindRoot()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(d, "stubs"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Starts a program and waits until it listens on the port.</summary>
        public static Process Start(string file, string args, int port)
        {
            Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, WorkingDirectory = Root });
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return p; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            p.Kill();
            throw new TimeoutException(file + " " + args);
        }

        /// <summary>The vendor's web site: the folder stubs/web served by python's http.server.</summary>
        public static Process Web(out string url)
        {
            int port = FreePort();
            url = "http://127.0.0.1:" + port + "/";
            return Start("python3", "-m http.server --bind 127.0.0.1 " + port + " --directory " + Path.Combine(Root, "stubs", "web"), port);
        }

        /// <summary>The controller stand-in on 127.0.0.1.</summary>
        public static Process Controller(out int port, string args = "")
        {
            port = FreePort();
            return Start("python3", "stubs/controller/controller.py --port " + port + " " + args, port);
        }

        /// <summary>The RS232 cable: socat joins a pty to the stand-in's serial port, retrying until it listens.</summary>
        public static Process Serial(int tcpPort, out string device)
        {
            device = Path.Combine(Path.GetTempPath(), "ttyECOAL" + tcpPort);
            File.Delete(device); // a link left by a killed socat on a reused port
            Process p = Process.Start(new ProcessStartInfo("socat", "pty,link=" + device + ",raw,echo=0 tcp:127.0.0.1:" + tcpPort + ",retry=50,interval=0.1") { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists(device); i++) Thread.Sleep(100);
            return p;
        }

        /// <summary>The program's config pointed at the controller stand-in, as Program.Main builds it.</summary>
        public static void UseController(int port, string user = "admin", string pass = "admin")
        {
            VeroComponents.Xml.XmlConfig x = new VeroComponents.Xml.XmlConfig(Path.Combine(ConfigDir, "config.xml"));
            x.CreateIfMissing = true;
            eCoalBase.Static.mainConfig = new eCoalBase.CFG.mainConfig(x);
            eCoalBase.Static.mainConfig.AppDataPath = ConfigDir;
            eCoalBase.Static.mainConfig.Connection.ETH_IP = "127.0.0.1";
            eCoalBase.Static.mainConfig.Connection.ETH_Port = port;
            eCoalBase.Static.mainConfig.Connection.ETH_User = user;
            eCoalBase.Static.mainConfig.Connection.ETH_Pass = pass;
        }

        /// <summary>The UI thread's context that forms install; eCoal posts its events to it.</summary>
        public static void UiThread()
        {
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public static void SetConfig(string section, string key, string value)
        {
            new VeroComponents.Xml.XmlConfig(Path.Combine(ConfigDir, "config.xml")).SetValue(section, key, value);
        }

        /// <summary>Runs the message loop until the condition holds.</summary>
        public static bool Pump(Func<bool> until, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(o, args);
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
        }
    }
}
