using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace eCoalBase
{
    /// <summary>
    /// Program sterownika do wgrania przez bootloader (eCoal.Flash): plik .ecf z dysku, spod podanego
    /// adresu albo najnowszy ze strony producenta, oraz stany programowania (eCoal.FlashEvent).
    ///
    /// Plik .ecf to tekst UTF-8. Najpierw nagłówek, po jednej parze klucz=wartość w linii:
    ///   name         nazwa programu
    ///   version      wersja programu sterownika (4 liczby)
    ///   versionPC    najniższa wersja programu PC, który z nim współpracuje (może jej nie być)
    ///   date         data wydania, rrrr-mm-dd
    ///   description  opis; każda linia opisu w osobnej linii description=
    ///   crc          CRC-32 obrazu (jak w zip), 8 cyfr szesnastkowych
    /// potem pusta linia i obraz programu zapisany szesnastkowo (dowolnie wiele cyfr w linii).
    /// Sumę obrazu sprawdza odczyt pliku, a po wgraniu także bootloader sterownika.
    ///
    /// Na stronie producenta (Service/LinkAddress i Service/UpdateHashXmlPC w config.xml) opis
    /// "&lt;UpdateHashXmlPC&gt;/Firmware" (elementy file i hash) wskazuje najnowszy program:
    /// plik "&lt;LinkAddress&gt;&lt;hash&gt;/&lt;file&gt;".
    /// </summary>
    public class cFlash
    {
        /// <summary>Stany programowania w kolejności przebiegu; Finish* kończą programowanie.</summary>
        public enum eState
        {
            Bootloading,
            Reset,
            WaitForDevice,
            FlashMode,
            PreBuldinng,
            StartBootloading,
            FinishOK,
            FinishWrongCRC,
            FinishTimeout
        }

        public class ChangeStateEventArgs : EventArgs
        {
            public ChangeStateEventArgs(eState newState, int pagesCount, int currentPage)
            {
                NewState = newState;
                PagesCount = pagesCount;
                CurrentPage = currentPage;
            }

            public eState NewState { get; private set; }
            /// <summary>Liczba stron obrazu (w stanie Bootloading).</summary>
            public int PagesCount { get; private set; }
            /// <summary>Liczba stron już zapisanych (w stanie Bootloading).</summary>
            public int CurrentPage { get; private set; }
        }

        /// <summary>Zawartość pliku .ecf.</summary>
        public class cFlashFile
        {
            public string Name = "";
            public Version version;
            /// <summary>Najniższa wersja programu PC; null, gdy plik jej nie podaje.</summary>
            public Version versionPC;
            public DateTime Date;
            public string Description = "";
            /// <summary>Obraz programu.</summary>
            public byte[] Data = new byte[0];
        }

        /// <summary>Wczytuje plik .ecf z dysku; FormatException, gdy plik nie jest poprawnym programem.</summary>
        public static cFlashFile LoadFlashFile(string path)
        {
            return Parse(File.ReadAllText(path, Encoding.UTF8), path);
        }

        /// <summary>Pobiera plik .ecf spod adresu; WebException albo FormatException przy błędzie.</summary>
        public static cFlashFile DownloadFlashFile(string url)
        {
            using (WebClient wc = new WebClient())
            {
                wc.Encoding = Encoding.UTF8;
                return Parse(wc.DownloadString(url), url);
            }
        }

        /// <summary>
        /// Pobiera najnowszy program ze strony producenta; name (nazwa i wersja programu PC) idzie
        /// w zapytaniu o opis, aby strona mogła wskazać program dla tej wersji.
        /// </summary>
        public static cFlashFile DownloadNewFlashFile(string name)
        {
            return DownloadNewest("?name=" + Uri.EscapeDataString(name));
        }

        /// <summary>Najnowszy program na stronie producenta albo null, gdy nie udało się go pobrać.</summary>
        public static cFlashFile CheckNewVersion()
        {
            try
            {
                return DownloadNewest("");
            }
            catch
            {
                return null;
            }
        }

        static cFlashFile DownloadNewest(string query)
        {
            string link = Static.mainConfig.CFG.GetValue("Service", "LinkAddress", "https://go.vendor.example/link/");
            string hash = Static.mainConfig.CFG.GetValue("Service", "UpdateHashXmlPC", "UPDATE_LINK_HASH_PLACEHOLDER");
            XmlDocument x = new XmlDocument();
            using (WebClient wc = new WebClient())
            {
                x.LoadXml(wc.DownloadString(link + hash + "/Firmware" + query));
            }
            XmlNodeList file = x.GetElementsByTagName("file");
            XmlNodeList folder = x.GetElementsByTagName("hash");
            if (file.Count == 0 || folder.Count == 0) throw new FormatException("Opis programu na stronie producenta nie podaje pliku.");
            return DownloadFlashFile(link + folder[0].InnerText + "/" + file[0].InnerText);
        }

        static cFlashFile Parse(string text, string source)
        {
            cFlashFile f = new cFlashFile();
            List<string> opis = new List<string>();
            StringBuilder hex = new StringBuilder();
            string crc = null;
            bool naglowek = true;
            try
            {
                foreach (string linia in text.Replace("\r", "").Split('\n'))
                {
                    if (!naglowek)
                    {
                        hex.Append(linia.Trim());
                        continue;
                    }
                    if (linia.Trim() == "")
                    {
                        naglowek = false;
                        continue;
                    }
                    int i = linia.IndexOf('=');
                    if (i < 0) throw new FormatException("linia nagłówka bez '=': " + linia);
                    string v = linia.Substring(i + 1).Trim();
                    switch (linia.Substring(0, i).Trim())
                    {
                        case "name": f.Name = v; break;
                        case "version": f.version = new Version(v); break;
                        case "versionPC": f.versionPC = new Version(v); break;
                        case "date": f.Date = DateTime.ParseExact(v, "yyyy-MM-dd", CultureInfo.InvariantCulture); break;
                        case "description": opis.Add(v); break;
                        case "crc": crc = v; break;
                    }
                }
                if (f.version == null || crc == null || hex.Length == 0) throw new FormatException("brak wersji, sumy kontrolnej lub obrazu.");
                if (hex.Length % 2 != 0) throw new FormatException("nieparzysta liczba cyfr obrazu.");
                f.Data = new byte[hex.Length / 2];
                for (int i = 0; i < f.Data.Length; i++) f.Data[i] = Convert.ToByte(hex.ToString(2 * i, 2), 16);
                if (Crc32(f.Data) != Convert.ToUInt32(crc, 16)) throw new FormatException("błędna suma kontrolna obrazu.");
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is OverflowException)
            {
                throw new FormatException("Plik " + source + " nie jest poprawnym programem sterownika: " + ex.Message, ex);
            }
            f.Description = string.Join("\n", opis.ToArray());
            return f;
        }

        /// <summary>CRC-32 (wielomian 0xEDB88320, jak w zip): suma obrazu w pliku .ecf i w bootloaderze.</summary>
        internal static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }
    }
}
