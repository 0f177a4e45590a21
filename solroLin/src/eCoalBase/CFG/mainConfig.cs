using System.Collections.Generic;
using System.IO;
using VeroComponents.Xml;

namespace eCoalBase.CFG
{
    /// <summary>Ustawienia programu z pliku config.xml (XmlConfig) i lista zdefiniowanych połączeń.</summary>
    public class mainConfig
    {
        /// <summary>Połączenie ze sterownikiem.</summary>
        public class sConnection
        {
            public enum eConnectionType
            {
                Ethernet,
                RS232
            }

            public string ConnectionName = "";
            public eConnectionType ConnectionType = eConnectionType.Ethernet;
            public string ETH_IP = "127.0.0.1";
            public int ETH_Port = 5000;
            public string ETH_User = "admin";
            public string ETH_Pass = "admin";
            public string RS232_Port = "COM1";

            public object Clone()
            {
                return MemberwiseClone();
            }

            /// <summary>To samo łącze i login (nazwa się nie liczy).</summary>
            public bool IsTheSameAs(sConnection c)
            {
                return c != null && c.ToString() == ToString() && c.ETH_Pass == ETH_Pass;
            }

            public override string ToString()
            {
                if (ConnectionType == eConnectionType.RS232) return "RS232: " + RS232_Port;
                return "Ethernet: " + ETH_User + "@" + ETH_IP + ":" + ETH_Port.ToString();
            }

            internal static sConnection Load(XmlConfig x, string section)
            {
                sConnection c = new sConnection();
                c.ConnectionName = x.GetValue(section, "Name", c.ConnectionName);
                c.ConnectionType = x.GetValue(section, "Type", "") == eConnectionType.RS232.ToString() ? eConnectionType.RS232 : eConnectionType.Ethernet;
                c.ETH_IP = x.GetValue(section, "IP", c.ETH_IP);
                c.ETH_Port = x.GetValue(section, "Port", c.ETH_Port);
                c.ETH_User = x.GetValue(section, "User", c.ETH_User);
                c.ETH_Pass = x.GetValue(section, "Pass", c.ETH_Pass);
                c.RS232_Port = x.GetValue(section, "RS232", c.RS232_Port);
                return c;
            }

            internal void Save(XmlConfig x, string section)
            {
                x.SetValue(section, "Name", ConnectionName);
                x.SetValue(section, "Type", ConnectionType.ToString());
                x.SetValue(section, "IP", ETH_IP);
                x.SetValue(section, "Port", ETH_Port);
                x.SetValue(section, "User", ETH_User);
                x.SetValue(section, "Pass", ETH_Pass);
                x.SetValue(section, "RS232", RS232_Port);
            }
        }

        public class sSpeedConnectionList
        {
            public List<sConnection> List = new List<sConnection>();
        }

        public class sMain
        {
            public bool ShowSplashScreen;
            public bool AutoCheckUpdates;
            /// <summary>Tryb zaawansowany (po podaniu PIN-u); nie jest zapisywany.</summary>
            public bool ServiceMode;
            public bool DebugMode;
            public sSpeedConnectionList SpeedConnectionList = new sSpeedConnectionList();
        }

        readonly XmlConfig cfg;
        public sMain Main = new sMain();
        public sConnection Connection;
        public string AppDataPath;

        public mainConfig(XmlConfig cfg)
        {
            this.cfg = cfg;
            Main.ShowSplashScreen = cfg.GetValue("Main", "ShowSplashScreen", true);
            Main.AutoCheckUpdates = cfg.GetValue("Main", "AutoCheckUpdates", true);
            Connection = sConnection.Load(cfg, "Connection");
        }

        public XmlConfig CFG
        {
            get { return cfg; }
        }

        public void Save()
        {
            cfg.SetValue("Main", "ShowSplashScreen", Main.ShowSplashScreen);
            cfg.SetValue("Main", "AutoCheckUpdates", Main.AutoCheckUpdates);
            Connection.Save(cfg, "Connection");
        }

        public void LoadSpeedConnections(string path)
        {
            Main.SpeedConnectionList.List.Clear();
            if (!File.Exists(path)) return;
            XmlConfig x = new XmlConfig(path);
            int n = x.GetValue("List", "Count", 0);
            for (int i = 0; i < n; i++)
            {
                Main.SpeedConnectionList.List.Add(sConnection.Load(x, "Connection" + i.ToString()));
            }
        }

        public void SaveSpeedConnections(string path)
        {
            if (File.Exists(path)) File.Delete(path);
            XmlConfig x = new XmlConfig(path);
            x.SetValue("List", "Count", Main.SpeedConnectionList.List.Count);
            for (int i = 0; i < Main.SpeedConnectionList.List.Count; i++)
            {
                Main.SpeedConnectionList.List[i].Save(x, "Connection" + i.ToString());
            }
        }
    }
}
