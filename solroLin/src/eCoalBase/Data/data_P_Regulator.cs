/*
 * Holds a weekly heating schedule as seven cDay objects of 48 half-hour slots each, and packs it
 * into a 42-byte bitmap for the controller. Slots can be read and set by day and half-hour, or
 * through an sDayHour pair. A new schedule starts with every slot at Lo.
 */
namespace eCoalBase.Data
{
    /// <summary>
    /// Programator tygodniowy: 7 dni x 48 półgodzin, każda z temperaturą wyższą lub niższą.
    /// Na łączu 42 bajty: bit (dzień * 48 + półgodzina), liczony od najmłodszego bitu bajtu 0;
    /// 1 = temperatura wyższa.
    /// </summary>
    public class data_P_Regulator : IBaseData
    {
        public const int Length = 42;

        public enum eDay : byte
        {
            Poniedzialek = 0,
            Wtorek = 1,
            Sroda = 2,
            Czwartek = 3,
            Piatek = 4,
            Sobota = 5,
            Niedziela = 6
        }

        /// <summary>Numer półgodziny doby, od 0 (00:00) do 47 (23:30).</summary>
        public enum eHour : byte
        {
            Min = 0,
            Max = 47
        }

        public enum eTempType
        {
            Hi,
            Lo
        }

        public struct sDayHour
        {
            public eDay Day;
            public eHour Hour;
        }

        public class cDay
        {
            internal eTempType[] h = new eTempType[48];

            internal cDay()
            {
                // Fresh days start at the lower temperature, so an unset slot encodes as bit 0.
                AllToLo();
            }

            public eTempType this[eHour hour]
            {
                get { return h[(int)hour]; }
                // The half-hour is used directly as an array index, so a value above 47 throws
                // IndexOutOfRangeException.
                set { h[(int)hour] = value; }
            }

            public void AllToHi() { for (int i = 0; i < 48; i++) h[i] = eTempType.Hi; }
            public void AllToLo() { for (int i = 0; i < 48; i++) h[i] = eTempType.Lo; }
            public void AllRev() { for (int i = 0; i < 48; i++) h[i] = h[i] == eTempType.Hi ? eTempType.Lo : eTempType.Hi; }
        }

        cDay[] days = new cDay[7];

        public data_P_Regulator()
        {
            for (int i = 0; i < 7; i++) days[i] = new cDay();
        }

        public cDay this[eDay day]
        {
            get { return days[(int)day]; }
        }

        public eTempType this[sDayHour dh]
        {
            get { return days[(int)dh.Day][dh.Hour]; }
            set { days[(int)dh.Day][dh.Hour] = value; }
        }

        public static string DayToString(eDay day)
        {
            string[] n = { "Poniedziałek", "Wtorek", "Środa", "Czwartek", "Piątek", "Sobota", "Niedziela" };
            return n[(int)day];
        }

        public static string HourToString(eHour hour)
        {
            // Half-hour 15 gives 15/2 = 7 and an odd remainder, so "07:30".
            return ((int)hour / 2).ToString("00") + ":" + ((int)hour % 2 == 0 ? "00" : "30");
        }

        public byte[] GetBytes()
        {
            byte[] b = new byte[Length];
            // Bit i covers day i/48, slot i%48. For example, Wednesday 07:30 is 2*48+15 = 111,
            // which is byte 13, bit 7. The 7*48 = 336 bits fill exactly 42 bytes.
            for (int i = 0; i < 7 * 48; i++)
            {
                // The array starts zeroed, so only Hi slots need setting.
                if (days[i / 48].h[i % 48] == eTempType.Hi) b[i / 8] |= (byte)(1 << (i % 8));
            }
            return b;
        }

        public void SetBytes(byte[] data)
        {
            cBytes.Check(data, Length);
            for (int i = 0; i < 7 * 48; i++)
            {
                // Every slot is overwritten: Hi for a set bit and Lo for a clear one.
                days[i / 48].h[i % 48] = (data[i / 8] & (1 << (i % 8))) != 0 ? eTempType.Hi : eTempType.Lo;
            }
        }
    }
}
