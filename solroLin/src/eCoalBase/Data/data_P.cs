/*
 * Encoders for the plain parameter values: bool, one byte, Int16, tenths-scaled decimal, version
 * and date-time. cBytes.Check guards every SetBytes here, rejecting lengths not in its list with
 * FormatException before any field is touched. Numbers go through BitConverter in little-endian
 * order. The Int16-based types accept either a bare value or value, minimum and maximum.
 */
using System;

namespace eCoalBase.Data
{
    static class cBytes
    {
        /// <summary>Sprawdza długość danych odpowiedzi.</summary>
        public static void Check(byte[] data, params int[] lengths)
        {
            // Any one of the listed lengths is accepted, e.g. Check(data, 2, 6) takes 2 or 6 bytes
            // and rejects 4.
            if (Array.IndexOf(lengths, data.Length) < 0)
            {
                throw new FormatException("Błędna długość danych: " + data.Length.ToString());
            }
        }
    }

    /// <summary>1 bajt: 0 lub 1.</summary>
    public class data_P_bool : IBaseData
    {
        public bool Value;

        internal data_P_bool() { }
        public data_P_bool(bool value) { Value = value; }

        public byte[] GetBytes() { return new byte[] { (byte)(Value ? 1 : 0) }; }
        /// <summary>
        /// Any nonzero byte reads as true, while writing always sends 0 or 1.
        /// </summary>
        public void SetBytes(byte[] data) { cBytes.Check(data, 1); Value = data[0] != 0; }
        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>1 bajt.</summary>
    public class data_P_OneByte : IBaseData
    {
        public byte Value;

        internal data_P_OneByte() { }
        public data_P_OneByte(byte value) { Value = value; }

        public byte[] GetBytes() { return new byte[] { Value }; }
        public void SetBytes(byte[] data) { cBytes.Check(data, 1); Value = data[0]; }
        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>
    /// Int16. Wysyłana jest sama wartość; odpowiedź na odczyt parametru niesie wartość, minimum
    /// i maksimum (3 x Int16).
    /// </summary>
    public class data_P_short : IBaseData
    {
        public short Value;
        /// <summary>
        /// Full short range until a 6-byte reply supplies the controller's limits.
        /// </summary>
        public short Minimum = short.MinValue;
        public short Maximum = short.MaxValue;

        internal data_P_short() { }
        public data_P_short(short value) { Value = value; }

        /// <summary>Wartość ograniczona do zakresu Minimum..Maximum.</summary>
        public short ValueSafe { get { return Math.Min(Maximum, Math.Max(Minimum, Value)); } }
        public string ValueText { get { return Value.ToString(); } }

        public byte[] GetBytes() { return BitConverter.GetBytes(Value); }
        public void SetBytes(byte[] data)
        {
            cBytes.Check(data, 2, 6);
            Value = BitConverter.ToInt16(data, 0);
            // With only 2 bytes, Minimum and Maximum keep their previous values.
            if (data.Length == 6)
            {
                Minimum = BitConverter.ToInt16(data, 2);
                Maximum = BitConverter.ToInt16(data, 4);
            }
        }
        public override string ToString() { return ValueText; }
    }

    /// <summary>
    /// Liczba z jednym miejscem po przecinku, na łączu Int16 w dziesiątych częściach; odpowiedź na
    /// odczyt niesie wartość, minimum i maksimum jak data_P_short.
    /// </summary>
    public class data_P_double : IBaseData
    {
        public double Value;
        public double Minimum = short.MinValue / 10.0;
        public double Maximum = short.MaxValue / 10.0;

        internal data_P_double() { }
        public data_P_double(double value) { Value = value; }

        /// <summary>
        /// Clamps into Minimum..Maximum, e.g. with limits 30.0 and 80.0 a value of 95.5 yields
        /// 80.0.
        /// </summary>
        public double ValueSafe { get { return Math.Min(Maximum, Math.Max(Minimum, Value)); } }

        /// <summary>
        /// Value is scaled to tenths and rounded, e.g. 45.6 becomes 456 and is sent as C8 01.
        /// Math.Round rounds a half to the even number, so 2.25 goes out as 22.
        /// </summary>
        public byte[] GetBytes() { return BitConverter.GetBytes((short)Math.Round(Value * 10)); }
        public void SetBytes(byte[] data)
        {
            cBytes.Check(data, 2, 6);
            // Dividing by 10.0 reverses the scaling: bytes C8 01 read back as 45.6.
            Value = BitConverter.ToInt16(data, 0) / 10.0;
            if (data.Length == 6)
            {
                Minimum = BitConverter.ToInt16(data, 2) / 10.0;
                Maximum = BitConverter.ToInt16(data, 4) / 10.0;
            }
        }
        public override string ToString() { return Value.ToString("0.0"); }
    }

    /// <summary>Wersja programu: 4 bajty, major.minor.build.revision.</summary>
    public class data_Version : IBaseData
    {
        public Version Value = new Version(0, 0, 0, 0);

        /// <summary>
        /// Each part is cast to one byte, so a part above 255 keeps only its low byte.
        /// </summary>
        public byte[] GetBytes() { return new byte[] { (byte)Value.Major, (byte)Value.Minor, (byte)Value.Build, (byte)Value.Revision }; }
        public void SetBytes(byte[] data) { cBytes.Check(data, 4); Value = new Version(data[0], data[1], data[2], data[3]); }
        public override string ToString() { return Value.ToString(); }
    }

    /// <summary>Data i czas: rok (UInt16), miesiąc, dzień, godzina, minuta, sekunda.</summary>
    public class data_P_TimeDate : IBaseData
    {
        public DateTime DateAndTime;

        internal data_P_TimeDate() { }
        public data_P_TimeDate(DateTime dt) { DateAndTime = dt; }

        public byte[] GetBytes()
        {
            DateTime d = DateAndTime;
            // The year goes low byte first, then high byte, matching the UInt16 read in SetBytes.
            // Milliseconds are not sent.
            return new byte[] { (byte)d.Year, (byte)(d.Year >> 8), (byte)d.Month, (byte)d.Day, (byte)d.Hour, (byte)d.Minute, (byte)d.Second };
        }
        public void SetBytes(byte[] data)
        {
            cBytes.Check(data, 7);
            // Fields that form no valid date, such as month 0, make the DateTime constructor throw
            // ArgumentOutOfRangeException.
            DateAndTime = new DateTime(BitConverter.ToUInt16(data, 0), data[2], data[3], data[4], data[5], data[6]);
        }
        public override string ToString() { return DateAndTime.ToString("yyyy-MM-dd HH:mm:ss"); }
    }
}
