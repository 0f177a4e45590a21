/*
 * Reads all controller parameters into a cParamList, writes such a list back, and stores it in or
 * loads it from an XmlConfig file. ReadAll and WriteAll mark which items are Active. Start then
 * sends one command per active parameter, tagged with IDT, and sets waiting to their number.
 * ecoal_CommandCompleted matches each reply to its parameter by number, records the status and
 * value, and raises OperationCompleted when waiting reaches zero. ReadAll also requests the
 * program version, which is stored in Info.Wersja outside the waiting count. WriteAll needs a
 * ParamList from ReadAll or LoadFromFile.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using eCoalBase.Command;
using eCoalBase.Data;
using VeroComponents.Xml;

namespace eCoalBase.Parametr
{
    public enum eMode
    {
        Read,
        Write
    }

    /// <summary>
    /// readed and confirmed are the success states of a read and a write; Error marks a failed
    /// command of either.
    /// </summary>
    public enum eParamStatus
    {
        None,
        readed,
        confirmed,
        Error
    }

    /// <summary>Lista parametrów sterownika z opisem kopii.</summary>
    public class cParamList
    {
        public class cInfo
        {
            public string Nazwa = "";
            public string Opis = "";
            public DateTime Czas = DateTime.Now;
            /// <summary>Wersja programu sterownika, z którego pochodzą parametry.</summary>
            public Version Wersja;
        }

        internal class cParam
        {
            public byte Numer;
            public IBaseData Value;
            public eParamStatus Status;
            /// <summary>Bierze udział w bieżącym odczycie lub zapisie.</summary>
            public bool Active = true;
        }

        public cInfo Info = new cInfo();
        /// <summary>
        /// Also keeps inactive parameters, so a read without calibration still lists them, with no
        /// Value.
        /// </summary>
        internal List<cParam> Items = new List<cParam>();

        /// <summary>Liczba parametrów biorących udział w ostatniej operacji.</summary>
        public int Count
        {
            // Counts only Active items, so after WriteAll the items without a Value are excluded.
            get { return Items.FindAll(p => p.Active).Count; }
        }

        public int CountByStatus(eParamStatus status)
        {
            return Items.FindAll(p => p.Active && p.Status == status).Count;
        }
    }

    /// <summary>
    /// Kopia parametrów sterownika: odczyt wszystkich (ReadAll), zapis do sterownika (WriteAll),
    /// plik .ecp. Dane kalibracyjne to korekty czujników, parametry 0-7.
    /// Plik .ecp to XmlConfig: sekcja "Info" (Nazwa, Opis, Czas, Wersja) i sekcja "Params", w której
    /// kluczem jest numer parametru (0x..), a wartością bajty jego danych zapisane szesnastkowo.
    /// </summary>
    public class cParamListHandling : IDisposable
    {
        public delegate void GenericEventHandler<T>(object sender, T args);

        public event GenericEventHandler<EventArgs> ParamChanged;
        public event GenericEventHandler<EventArgs> OperationCompleted;

        readonly eCoal ecoal;
        /// <summary>
        /// Tag for this instance's commands, built from the creation time down to fractions of a
        /// second; replies with another ID are ignored.
        /// </summary>
        readonly string IDT = "cParamListHandling" + DateTime.Now.ToString("yyyyMMddHHmmssfffff");
        /// <summary>
        /// Number of active parameters whose reply has not yet arrived.
        /// </summary>
        int waiting;

        public cParamListHandling(eCoal ecoal)
        {
            this.ecoal = ecoal;
            ecoal.CommandCompleted += ecoal_CommandCompleted;
        }

        public cParamList ParamList { get; private set; }
        public eMode Mode { get; private set; }

        public double PercentageOfCompletion
        {
            get
            {
                int c = ParamList == null ? 0 : ParamList.Count;
                // Example: 40 active parameters with 10 still awaited gives 75. With no active
                // items the result is 100.
                return c == 0 ? 100 : 100.0 * (c - waiting) / c;
            }
        }

        static bool IsCalibration(byte numer)
        {
            // Parameters 0-7 are the sensor corrections; leaving them out keeps a plain read or
            // write away from calibration.
            return numer <= 7;
        }

        /// <summary>Odczytuje ze sterownika wszystkie parametry (z kalibracją lub bez) i wersję programu.</summary>
        public void ReadAll(bool calibration)
        {
            Mode = eMode.Read;
            // Every number in cCommand.ParamNumbers gets an item; calibration numbers stay
            // inactive unless calibration is true.
            ParamList = new cParamList();
            foreach (byte n in cCommand.ParamNumbers)
            {
                ParamList.Items.Add(new cParamList.cParam() { Numer = n, Active = calibration || !IsCalibration(n) });
            }
            // The version request is not counted in waiting, so OperationCompleted does not wait
            // for it.
            ecoal.Send(cCommand.GetCmd(eCommandName.GetProgramVersion), false, IDT);
            Start(1);
        }

        /// <summary>Zapisuje do sterownika parametry z listy (z kalibracją lub bez).</summary>
        public void WriteAll(bool calibration)
        {
            Mode = eMode.Write;
            foreach (cParamList.cParam p in ParamList.Items)
            {
                // Items without a Value, such as those left inactive by a read or absent from a
                // file, are not written.
                p.Active = p.Value != null && (calibration || !IsCalibration(p.Numer));
            }
            Start(2);
        }

        /// <summary>
        /// cmd1 is the first command byte, 1 for a read and 2 for a write, with the parameter
        /// number as the third byte; only writes carry p.Value.
        /// </summary>
        void Start(byte cmd1)
        {
            List<cParamList.cParam> l = ParamList.Items.FindAll(p => p.Active);
            waiting = l.Count;
            foreach (cParamList.cParam p in l)
            {
                // Resetting to None lets the reply handler accept exactly one reply per parameter.
                p.Status = eParamStatus.None;
                ecoal.Send(cCommand.GetCmd(new CId(cmd1, 0, p.Numer), cmd1 == 2 ? p.Value : null), false, IDT);
            }
            // With nothing active, completion is raised at once, inside ReadAll or WriteAll.
            if (waiting == 0) Completed();
        }

        void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
        {
            cCommand c = args.Command;
            // Replies that arrive before any list exists are dropped.
            if (c.ID != IDT || ParamList == null) return;
            bool ok = c.Status == eCommandStatus.Executed;
            if (c.CommandName == eCommandName.GetProgramVersion)
            {
                // A failed version request leaves Wersja as it was, which is null for a fresh
                // list.
                if (ok) ParamList.Info.Wersja = ((data_Version)c.RcvData).Value;
                return;
            }
            // Cmd3 carries the parameter number. A repeated reply for an item no longer in None is
            // ignored, so waiting drops once per item.
            cParamList.cParam p = ParamList.Items.Find(i => i.Numer == c.Cmd3 && i.Active);
            if (p == null || p.Status != eParamStatus.None) return;
            if (c.Cmd1 == 1)
            {
                p.Status = ok ? eParamStatus.readed : eParamStatus.Error;
                // After a failed read, Value stays null, so WriteAll and SaveToFile skip that
                // parameter.
                if (ok) p.Value = c.RcvData;
            }
            else
            {
                p.Status = ok ? eParamStatus.confirmed : eParamStatus.Error;
            }
            waiting--;
            if (ParamChanged != null) ParamChanged(this, EventArgs.Empty);
            if (waiting == 0) Completed();
        }

        void Completed()
        {
            if (OperationCompleted != null) OperationCompleted(this, EventArgs.Empty);
        }

        public void SaveToFile(string path)
        {
            // The old file is deleted first so that no key from an earlier save survives.
            if (System.IO.File.Exists(path)) System.IO.File.Delete(path);
            XmlConfig x = new XmlConfig(path);
            x.SetValue("Info", "Nazwa", ParamList.Info.Nazwa);
            x.SetValue("Info", "Opis", ParamList.Info.Opis);
            // The "s" format writes a sortable ISO 8601 time without a zone, which LoadFromFile
            // parses with InvariantCulture.
            x.SetValue("Info", "Czas", ParamList.Info.Czas.ToString("s"));
            x.SetValue("Info", "Wersja", ParamList.Info.Wersja == null ? "" : ParamList.Info.Wersja.ToString());
            foreach (cParamList.cParam p in ParamList.Items)
            {
                // Keys are 0x plus two hex digits of the number; values are the bytes as uppercase
                // hex with no dashes. Example: number 10 with bytes 01 2C gives key 0x0A and value
                // 012C.
                if (p.Value != null) x.SetValue("Params", "0x" + p.Numer.ToString("X2"), BitConverter.ToString(p.Value.GetBytes()).Replace("-", ""));
            }
        }

        /// <summary>Wczytuje listę z pliku .ecp; FormatException, gdy plik jest uszkodzony.</summary>
        public void LoadFromFile(string path)
        {
            XmlConfig x = new XmlConfig(path);
            cParamList l = new cParamList();
            try
            {
                l.Info.Nazwa = x.GetValue("Info", "Nazwa", "");
                l.Info.Opis = x.GetValue("Info", "Opis", "");
                l.Info.Czas = DateTime.Parse(x.GetValue("Info", "Czas", ""), CultureInfo.InvariantCulture);
                l.Info.Wersja = new Version(x.GetValue("Info", "Wersja", ""));
                foreach (byte n in cCommand.ParamNumbers)
                {
                    // Only numbers in cCommand.ParamNumbers are looked up; other keys in the file
                    // are ignored and missing ones are skipped.
                    string hex = x.GetValue("Params", "0x" + n.ToString("X2"), "");
                    if (hex == "") continue;
                    // The length is halved by integer division, so an odd digit count drops the
                    // last digit.
                    byte[] b = new byte[hex.Length / 2];
                    for (int i = 0; i < b.Length; i++) b[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
                    // The value object gets the RcvType of the matching read command, the same
                    // type ReadAll would store; true allows a non-public constructor.
                    IBaseData d = (IBaseData)Activator.CreateInstance(cCommand.GetCmd(new CId(1, 0, n)).RcvType, true);
                    d.SetBytes(b);
                    l.Items.Add(new cParamList.cParam() { Numer = n, Value = d });
                }
            }
            catch (Exception ex)
            {
                // Any failure while parsing, such as a bad time, version or hex digit, becomes a
                // single FormatException carrying the path and the original error.
                throw new FormatException("Uszkodzony plik parametrów: " + path, ex);
            }
            // A file without parameters is rejected. ParamList changes only after the whole file
            // has parsed, so a failed load keeps the previous list.
            if (l.Items.Count == 0) throw new FormatException("Plik nie zawiera parametrów: " + path);
            ParamList = l;
        }

        public void Dispose()
        {
            // After this, replies to commands still pending are no longer handled.
            ecoal.CommandCompleted -= ecoal_CommandCompleted;
        }
    }
}
