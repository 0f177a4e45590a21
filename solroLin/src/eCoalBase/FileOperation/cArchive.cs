/*
 * Maps each kind of daily archive to its file name on the controller card and on the local disk,
 * and parses downloaded archive bytes into fields. cArchiveBase holds the shared naming helpers
 * and parsers. Each derived class fixes a card folder and a local kind name, and most also fix
 * column headings. GetFileName and GetColumns dispatch on eArchiveType to those classes. A viewer
 * can then fetch a file, split it with ReadLines, label the fields with the matching Kolumny, and
 * read the first field with TryGetHour and the rest with TryGetValue.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace eCoalBase.FileOperation
{
    /// <summary>
    /// Archiwa dzienne na karcie pamięci sterownika: pliki tekstowe UTF-8, jedna linia na wpis, pola
    /// rozdzielone ';', pierwsze pole to czas HH:MM:SS. Na karcie: KATALOG/rrrrMMdd.TXT, na dysku:
    /// rrrr-MM-dd_rodzaj.txt.
    /// </summary>
    public class cArchiveBase
    {
        /// <summary>Archiwa oglądane w oknie frm_Archive.</summary>
        public enum eArchiveType
        {
            Logi,
            Alarm,
            ParamZmiany,
            Parametry1,
            Pasmo,
            Dostep
        }

        /// <summary>
        /// Protected, so the base is created only through derived classes; every useful member here
        /// is static.
        /// </summary>
        protected cArchiveBase() { }

        protected static string CardName(string katalog, DateTime day)
        {
            // yyyyMMdd yields eight digits with month and day zero-padded, so card names sort in
            // day order. InvariantCulture keeps the digits and calendar independent of the PC's
            // regional settings.
            return katalog + "/" + day.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".TXT";
        }

        protected static string LocalName(string rodzaj, DateTime day)
        {
            // The day comes first, then an underscore and the kind, for example
            // yyyy-MM-dd_analog.txt, so the local copies of one day sit together when sorted by
            // name.
            return day.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "_" + rodzaj + ".txt";
        }

        /// <summary>Plik archiwum danego rodzaju na karcie.</summary>
        public static string GetFileName(eArchiveType t, DateTime day)
        {
            // Each case delegates to the class that owns that archive. The default branch covers
            // Dostep and any value outside the enum, so an unknown value yields the access file
            // rather than an exception.
            switch (t)
            {
                case eArchiveType.Logi: return cArchiwumAnalog.GetFileName(day);
                case eArchiveType.Alarm: return cArchiwumAlarmow.GetFileName(day);
                case eArchiveType.ParamZmiany: return cArchiveChanges.GetFileName(day);
                case eArchiveType.Parametry1: return cArchiveStatus.GetFileName(day);
                case eArchiveType.Pasmo: return cArchiveBandwidth.GetFileName(day);
                default: return cArchiveAccess.GetFileName(day);
            }
        }

        /// <summary>Nazwy pól linii archiwum danego rodzaju.</summary>
        public static string[] GetColumns(eArchiveType t)
        {
            // Returns the shared static array itself, not a copy, so a caller that changes an
            // element changes the headings for every later call.
            switch (t)
            {
                case eArchiveType.Logi: return cArchiwumAnalog.Kolumny;
                case eArchiveType.Alarm: return cArchiwumAlarmow.Kolumny;
                case eArchiveType.ParamZmiany: return cArchiveChanges.Kolumny;
                case eArchiveType.Parametry1: return cArchiveStatus.Kolumny;
                case eArchiveType.Pasmo: return cArchiveBandwidth.Kolumny;
                default: return cArchiveAccess.Kolumny;
            }
        }

        /// <summary>Niepuste linie pliku rozbite na pola.</summary>
        public static List<string[]> ReadLines(byte[] data)
        {
            List<string[]> l = new List<string[]>();
            // The whole buffer is decoded as UTF-8 first; StringReader.ReadLine accepts \n, \r and
            // \r\n line endings.
            using (StringReader r = new StringReader(Encoding.UTF8.GetString(data)))
            {
                string s;
                while ((s = r.ReadLine()) != null)
                {
                    // Empty or whitespace-only lines are dropped. Other lines are split on every
                    // ';' with no quoting, so a trailing ';' yields an empty last field. Fields
                    // keep their surrounding spaces, which the Try methods trim.
                    if (s.Trim().Length > 0) l.Add(s.Split(';'));
                }
            }
            return l;
        }

        /// <summary>Czas HH:MM:SS jako godziny od północy; false, gdy pole nie jest czasem.</summary>
        public static bool TryGetHour(string czas, out double godzina)
        {
            TimeSpan t;
            // The exact format needs hours, minutes and seconds separated by colons. Example:
            // 13:30:00 gives TotalHours 13.5.
            bool ok = TimeSpan.TryParseExact(czas.Trim(), @"hh\:mm\:ss", CultureInfo.InvariantCulture, out t);
            // On failure the out value is 0, which is also midnight, so callers must check the
            // returned bool.
            godzina = ok ? t.TotalHours : 0;
            return ok;
        }

        /// <summary>Liczba z kropką dziesiętną.</summary>
        public static bool TryGetValue(string pole, out double wartosc)
        {
            // NumberStyles.Float allows a sign, a decimal point, an exponent and surrounding
            // whitespace, but no thousands separator. With InvariantCulture, 21.5 parses and 21,5
            // does not.
            return double.TryParse(pole.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out wartosc);
        }
    }

    /// <summary>Temperatury co 30 min: czas;podłogowa;wewnętrzna;zewnętrzna;CWU;powrotu;podajnika;CO;spalin [°C].</summary>
    public class cArchiwumAnalog : cArchiveBase
    {
        /// <summary>
        /// Nine headings, one per field of a temperature line, in the field order given in the
        /// class summary.
        /// </summary>
        public static readonly string[] Kolumny = { "Czas", "Podłogowa", "Wewnętrzna", "Zewnętrzna", "CWU", "Powrotu", "Podajnika", "CO", "Spalin" };
        public static string GetFileName(DateTime day) { return CardName("LOG", day); }
        public static string GetFileNameLocal(DateTime day) { return LocalName("analog", day); }
    }

    /// <summary>Zajętość karty pamięci: czas;zajęte [kB];wolne [kB].</summary>
    public class cArchiveMemory : cArchiveBase
    {
        /// <summary>
        /// This kind has no Kolumny and no eArchiveType value, so the dispatching methods never
        /// return it; it is reached only through these two static methods.
        /// </summary>
        public static string GetFileName(DateTime day) { return CardName("MEM", day); }
        public static string GetFileNameLocal(DateTime day) { return LocalName("memory", day); }
    }

    /// <summary>Zmiany parametrów: czas;parametr;stara wartość;nowa wartość.</summary>
    public class cArchiveChanges : cArchiveBase
    {
        public static readonly string[] Kolumny = { "Czas", "Parametr", "Stara wartość", "Nowa wartość" };
        /// <summary>
        /// Each card folder name is three letters and differs from every other kind's (LOG, MEM,
        /// PAR, ALR, STA, NET, ACC), so two kinds never share a card file for the same day.
        /// </summary>
        public static string GetFileName(DateTime day) { return CardName("PAR", day); }
        public static string GetFileNameLocal(DateTime day) { return LocalName("changes", day); }
    }

    /// <summary>Alarmy i zdarzenia: czas;kod;opis.</summary>
    public class cArchiwumAlarmow : cArchiveBase
    {
        public static readonly string[] Kolumny = { "Czas", "Kod", "Opis" };
        public static string GetFileName(DateTime day) { return CardName("ALR", day); }
        public static string GetFileNameLocal(DateTime day) { return LocalName("alarms", day); }
    }

    /// <summary>Stan sterownika co godzinę: czas;tryb pracy;moc dmuchawy [%];poziom węgla [%];czas pracy podajnika [s].</summary>
    public class cArchiveStatus : cArchiveBase
    {
        public static readonly string[] Kolumny = { "Czas", "Tryb pracy", "Dmuchawa [%]", "Węgiel [%]", "Podajnik [s]" };
        public static string GetFileName(DateTime day) { return CardName("STA", day); }
        public static string GetFileNameLocal(DateTime day) { return LocalName("status", day); }
    }

    /// <summary>Obciążenie łącza internetowego co 30 min: czas;bajty w tym okresie.</summary>
    public class cArchiveBandwidth : cArchiveBase
    {
        /// <summary>
        /// Two headings: the time and the byte count of the period.
        /// </summary>
        public static readonly string[] Kolumny = { "Czas", "Bajty" };
        public static string GetFileName(DateTime day) { return CardName("NET", day); }
        public static string GetFileNameLocal(DateTime day) { return LocalName("bandwidth", day); }
    }

    /// <summary>Połączenia ze sterownikiem: czas;adres IP;użytkownik.</summary>
    public class cArchiveAccess : cArchiveBase
    {
        public static readonly string[] Kolumny = { "Czas", "Adres IP", "Użytkownik" };
        public static string GetFileName(DateTime day) { return CardName("ACC", day); }
        public static string GetFileNameLocal(DateTime day) { return LocalName("access", day); }
    }
}
