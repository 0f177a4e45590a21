/*
 * Reads the controller's program and web-page versions over the eCoal link and compares them, and
 * the PC program's version, with the newest versions published online. Check queues two read
 * commands, and their replies come back through the CommandCompleted handler attached in the
 * constructor, which fills the *_Current properties. When automatic checks are on, a thread-pool
 * work item downloads the published versions into the *_Available properties. Each IsNew property
 * compares one pair, Reset clears the controller values, and Dispose detaches the handler.
 */
using System;
using System.Net;
using System.Threading;
using System.Xml;
using eCoalBase.Command;
using eCoalBase.Data;

namespace eCoalBase
{
    /// <summary>
    /// Porównuje wersje programu w sterowniku, jego strony WWW i programu na PC z najnowszymi na
    /// stronie producenta (Service/LinkAddress w config.xml): wersja PC z opisu instalatora
    /// "&lt;UpdateHashXmlPC&gt;/Updater", sterownika i strony WWW z "&lt;UpdateHashXmlPC&gt;/Versions"
    /// (elementy device i www). IsNew: null = nieznane lub sprawdzane, true = jest nowsza.
    /// </summary>
    public class cVersionControl : IDisposable
    {
        readonly eCoal ecoal;
        readonly Version appVersion;
        readonly CFG.mainConfig cfg;
        /// <summary>
        /// Passed as the command ID, so the skipIfQueued check in eCoal drops a version request
        /// only when one from this class is already waiting.
        /// </summary>
        readonly string IDT = "cVersionControl";

        public Version DeviceVersion_Current { get; private set; }
        public Version DeviceVersion_Available { get; private set; }
        public Version WWWVersion_Current { get; private set; }
        public Version WWWVersion_Available { get; private set; }
        public Version AppVersion_Available { get; private set; }

        public cVersionControl(eCoal ecoal, Version appVersion, CFG.mainConfig cfg)
        {
            this.ecoal = ecoal;
            this.appVersion = appVersion;
            this.cfg = cfg;
            ecoal.CommandCompleted += ecoal_CommandCompleted;
        }

        public bool? DeviceVersion_IsNew { get { return IsNew(DeviceVersion_Current, DeviceVersion_Available); } }
        public bool? WWWVersion_IsNew { get { return IsNew(WWWVersion_Current, WWWVersion_Available); } }
        public bool? AppVersion_IsNew { get { return IsNew(appVersion, AppVersion_Available); } }

        /// <summary>
        /// Null while either side is unknown. Version compares each part as a number, so current
        /// 1.2.0 against available 1.10.0 gives true (2 &lt; 10), which a string comparison would
        /// not.
        /// </summary>
        static bool? IsNew(Version current, Version available)
        {
            if (current == null || available == null) return null;
            return available > current;
        }

        /// <summary>Odczytuje wersje ze sterownika i (gdy włączone AutoCheckUpdates) ze strony producenta.</summary>
        public void Check()
        {
            ecoal.Send(cCommand.GetCmd(eCommandName.GetProgramVersion), true, IDT);
            ecoal.Send(cCommand.GetCmd(eCommandName.GetWWWVersion), true, IDT);
            if (!cfg.Main.AutoCheckUpdates) return;
            string link = cfg.CFG.GetValue("Service", "LinkAddress", "https://go.vendor.example/link/") + cfg.CFG.GetValue("Service", "UpdateHashXmlPC", "UPDATE_LINK_HASH_PLACEHOLDER");
            // The downloads run off the caller's thread so network waits do not block it. The
            // three results are stored one after another, so each property stays null until its
            // own download ends.
            ThreadPool.QueueUserWorkItem(delegate
            {
                AppVersion_Available = Download(link + "/Updater", "version");
                // The same /Versions document is fetched twice, once for the device element and
                // once for the www element.
                DeviceVersion_Available = Download(link + "/Versions", "device");
                WWWVersion_Available = Download(link + "/Versions", "www");
            });
        }

        /// <summary>
        /// Takes the text of the first element named tag and parses it as a Version. Any failure
        /// returns null, which makes the matching IsNew null. That includes a network error, a
        /// missing element or text that is not a version.
        /// </summary>
        static Version Download(string url, string tag)
        {
            try
            {
                XmlDocument x = new XmlDocument();
                using (WebClient wc = new WebClient())
                {
                    x.LoadXml(wc.DownloadString(url));
                }
                return new Version(x.GetElementsByTagName(tag)[0].InnerText);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>Po rozłączeniu wersje sterownika są nieznane.</summary>
        public void Reset()
        {
            // Only the controller's values are cleared. The versions downloaded from the web stay
            // valid after a disconnect.
            DeviceVersion_Current = null;
            WWWVersion_Current = null;
        }

        void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
        {
            // NAK, timeout or error replies keep the previous value. Any executed version command
            // updates the properties, not only those sent by Check.
            if (args.Command.Status != eCommandStatus.Executed) return;
            if (args.Command.CommandName == eCommandName.GetProgramVersion) DeviceVersion_Current = ((data_Version)args.Command.RcvData).Value;
            if (args.Command.CommandName == eCommandName.GetWWWVersion) WWWVersion_Current = ((data_Version)args.Command.RcvData).Value;
        }

        public void Dispose()
        {
            // Without this, the eCoal object keeps a reference to this instance and keeps calling
            // its handler.
            ecoal.CommandCompleted -= ecoal_CommandCompleted;
        }
    }
}
