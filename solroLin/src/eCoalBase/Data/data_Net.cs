/*
 * Encodes network and access settings for the controller: an IPv4 address, a MAC address, login
 * credentials and a device identifier. Each class builds its outgoing bytes itself and checks the
 * exact reply length with cBytes.Check before decoding. A wrong-sized reply therefore raises
 * FormatException and leaves the object unchanged. Text fields use fixed-width, zero-padded ASCII.
 */
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace eCoalBase.Data
{
    /// <summary>Adres IPv4: 4 bajty.</summary>
    public class data_P_IP : IBaseData
    {
        public IPAddress ipaddress = IPAddress.Any;

        internal data_P_IP() { }
        public data_P_IP(IPAddress ip) { ipaddress = ip; }

        /// <summary>
        /// Sends the address bytes in network order, most significant octet first.
        /// </summary>
        public byte[] GetBytes() { return ipaddress.GetAddressBytes(); }
        public void SetBytes(byte[] data) { cBytes.Check(data, 4); ipaddress = new IPAddress(data); }
        public override string ToString() { return ipaddress.ToString(); }
    }

    /// <summary>Adres MAC: 6 bajtów, tekstowo 00:00:00:00:00:00.</summary>
    public class data_MacAddress : IBaseData
    {
        byte[] mac = new byte[6];

        internal data_MacAddress() { }
        /// <summary>
        /// The array is copied, so later changes to the caller's array do not alter this address;
        /// GetBytes and SetBytes copy likewise.
        /// </summary>
        public data_MacAddress(byte[] mac) { cBytes.Check(mac, 6); this.mac = (byte[])mac.Clone(); }

        public static bool TryParse(string s, out data_MacAddress mac)
        {
            mac = null;
            // Both ':' and '-' split groups, even mixed in one string. Null counts as empty and
            // fails the count of six.
            string[] t = (s ?? "").Trim().Split(':', '-');
            if (t.Length != 6) return false;
            byte[] b = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                // Each group must be exactly two hex digits, e.g. "0a" or "FF"; "A" or "0AB"
                // fails.
                if (t[i].Length != 2 || !byte.TryParse(t[i], System.Globalization.NumberStyles.HexNumber, null, out b[i])) return false;
            }
            mac = new data_MacAddress(b);
            return true;
        }

        /// <summary>
        /// BitConverter writes uppercase hex pairs joined by '-', e.g. 00-1A-2B-3C-4D-5E, which
        /// becomes 00:1A:2B:3C:4D:5E.
        /// </summary>
        public string ValueText { get { return BitConverter.ToString(mac).Replace('-', ':'); } }

        public byte[] GetBytes() { return (byte[])mac.Clone(); }
        public void SetBytes(byte[] data) { cBytes.Check(data, 6); mac = (byte[])data.Clone(); }
        public override string ToString() { return ValueText; }
    }

    /// <summary>Login i hasło użytkownika: 2 x 10 bajtów ASCII dopełnionych zerami.</summary>
    public class data_Credentials : IBaseData
    {
        public string Login = "";
        public string Haslo = "";

        internal data_Credentials() { }
        public data_Credentials(string login, string haslo) { Login = login; Haslo = haslo; }

        /// <summary>Dozwolone znaki [a-z][A-Z][0-9], od 3 do 10 znaków.</summary>
        public static bool CheckString(string s)
        {
            return s != null && Regex.IsMatch(s, "^[a-zA-Z0-9]{3,10}$");
        }

        public byte[] GetBytes()
        {
            byte[] b = new byte[20];
            // Each field holds at most 10 characters: longer text is cut, and shorter text leaves
            // zero bytes after it. ASCII encoding replaces non-ASCII characters with '?'.
            Encoding.ASCII.GetBytes(Login, 0, Math.Min(10, Login.Length), b, 0);
            Encoding.ASCII.GetBytes(Haslo, 0, Math.Min(10, Haslo.Length), b, 10);
            return b;
        }
        public void SetBytes(byte[] data)
        {
            cBytes.Check(data, 20);
            // Trailing zero padding is removed, so a 3-character login comes back as 3 characters.
            Login = Encoding.ASCII.GetString(data, 0, 10).TrimEnd('\0');
            Haslo = Encoding.ASCII.GetString(data, 10, 10).TrimEnd('\0');
        }
    }

    /// <summary>Identyfikator sterownika w zdalnym dostępie: 16 bajtów ASCII dopełnionych zerami.</summary>
    public class data_DeviceId : IBaseData
    {
        public string ID = "";

        internal data_DeviceId() { }
        public data_DeviceId(string id) { ID = id; }

        /// <summary>Od 1 do 16 znaków [a-z][A-Z][0-9] lub '-'.</summary>
        public static bool CheckString(string s)
        {
            return s != null && Regex.IsMatch(s, "^[a-zA-Z0-9-]{1,16}$");
        }

        public byte[] GetBytes()
        {
            byte[] b = new byte[16];
            // Same padding scheme as the credentials fields, but 16 bytes wide.
            Encoding.ASCII.GetBytes(ID, 0, Math.Min(16, ID.Length), b, 0);
            return b;
        }
        public void SetBytes(byte[] data) { cBytes.Check(data, 16); ID = Encoding.ASCII.GetString(data).TrimEnd('\0'); }
    }
}
