using System;
using System.Collections.Generic;

namespace eCoalBase.Data
{
    /// <summary>
    /// Status sterownika, 53 bajty:
    ///  0 tryb pracy, 1 regulator kotła, 2 regulator wewnętrzny, 3 tryb CWU,
    ///  4 flagi (bit 0: tryb lato), 5 obniżenie CO, 6 obniżenie CWU (0 nie, 1 tak, 0xFF nie dotyczy),
    ///  7-8 wyjścia (UInt16, bity eOUTPUT_STATE), 9 wejścia (bity eINPUT_STATE), 10 moc dmuchawy [%],
    ///  11 poziom węgla [%] (powyżej 100: brak odczytu), 12-18 data zasypu (jak data_P_TimeDate),
    ///  19-20 minuty do nowego zasypu (UInt16), 21-24 czas pracy podajnika [s] (UInt32),
    ///  25-28 alarmy (UInt32, bity eAlarmy),
    ///  29-52 osiem czujników po 3 bajty (stan AI_STATE, Int16 w dziesiątych °C), w kolejności
    ///  numerów korekt czujników: podłogowa, wewnętrzna, zewnętrzna, CWU, powrotu, podajnika, CO, spalin.
    /// </summary>
    public class data_Status : IBaseData
    {
        public const int Length = 53;

        public enum AI_STATE : byte
        {
            OK = 0,
            Disable = 1,
            Error = 2
        }

        public struct sAnalog
        {
            public AI_STATE State;
            public double Value;
        }

        byte[] b = new byte[Length];
        sAnalog[] analog = new sAnalog[8];

        public eTrybPracy TrybPracy { get { return (eTrybPracy)b[0]; } }
        public eRegulatorKotla RegulatorKotla { get { return (eRegulatorKotla)b[1]; } }
        public eRegulatorWew RegulatorWew { get { return (eRegulatorWew)b[2]; } }
        public eTrybPracyCWU TrybPracyCWU { get { return (eTrybPracyCWU)b[3]; } }
        public bool TrybLato { get { return (b[4] & 1) != 0; } }
        public bool? ObnizonaCO { get { return Obnizona(b[5]); } }
        public bool? ObnizonaCWU { get { return Obnizona(b[6]); } }
        public byte MocDmuchawy { get { return b[10]; } }
        public byte ProcentPoziomWegla { get { return b[11]; } }
        public DateTime DataZasypu { get; private set; }
        public ushort NowyZasypMin { get { return BitConverter.ToUInt16(b, 19); } }
        public uint CzasPracyPodajnika { get { return BitConverter.ToUInt32(b, 21); } }

        public sAnalog TEMP_PODL { get { return analog[0]; } }
        public sAnalog TEMP_WEW { get { return analog[1]; } }
        public sAnalog TEMP_ZEW { get { return analog[2]; } }
        public sAnalog TEMP_CWU { get { return analog[3]; } }
        public sAnalog TEMP_POWR { get { return analog[4]; } }
        public sAnalog TEMP_POD { get { return analog[5]; } }
        public sAnalog TEMP_CO { get { return analog[6]; } }
        public sAnalog TEMP_SPALIN { get { return analog[7]; } }

        static bool? Obnizona(byte v)
        {
            if (v == 0xFF) return null;
            return v != 0;
        }

        public bool Output(eOUTPUT_STATE o)
        {
            return (BitConverter.ToUInt16(b, 7) & (1 << (int)o)) != 0;
        }

        public bool Input(eINPUT_STATE i)
        {
            return (b[9] & (1 << (int)i)) != 0;
        }

        public eAlarmy[] GetAlarmList()
        {
            uint a = BitConverter.ToUInt32(b, 25);
            List<eAlarmy> l = new List<eAlarmy>();
            for (int i = 0; i < 32; i++)
            {
                if ((a & (1u << i)) != 0) l.Add((eAlarmy)i);
            }
            return l.ToArray();
        }

        public byte[] GetBytes() { return (byte[])b.Clone(); }

        public void SetBytes(byte[] data)
        {
            cBytes.Check(data, Length);
            data_P_TimeDate zasyp = new data_P_TimeDate();
            byte[] d = new byte[7];
            Array.Copy(data, 12, d, 0, 7);
            zasyp.SetBytes(d);
            for (int i = 0; i < 8; i++)
            {
                analog[i].State = (AI_STATE)data[29 + 3 * i];
                analog[i].Value = BitConverter.ToInt16(data, 30 + 3 * i) / 10.0;
            }
            DataZasypu = zasyp.DateAndTime;
            b = (byte[])data.Clone();
        }
    }
}
