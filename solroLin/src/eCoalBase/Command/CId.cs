using System;

namespace eCoalBase.Command
{
    /// <summary>
    /// Adres komendy: Cmd1 = grupa (1 odczyt parametru Cmd3, 2 zapis parametru Cmd3, pozostałe
    /// grupy to komendy systemowe), Cmd2, Cmd3.
    /// </summary>
    public struct CId : IEquatable<CId>
    {
        public readonly byte Cmd1;
        public readonly byte Cmd2;
        public readonly byte Cmd3;

        public CId(byte cmd1, byte cmd2, byte cmd3)
        {
            Cmd1 = cmd1;
            Cmd2 = cmd2;
            Cmd3 = cmd3;
        }

        /// <summary>Wartość eCommandName tego adresu: Cmd1 &lt;&lt; 16 | Cmd2 &lt;&lt; 8 | Cmd3.</summary>
        public int Value { get { return Cmd1 << 16 | Cmd2 << 8 | Cmd3; } }

        public static CId FromCmdName(eCommandName n)
        {
            int v = (int)n;
            return new CId((byte)(v >> 16), (byte)(v >> 8), (byte)v);
        }

        // Nastawy okna frm_Zadajnik: zadana, obniżona, korekta i ręczne obniżenie każdego obiegu.
        public static readonly CId ZadTempCO = new CId(1, 0, 0x28);
        public static readonly CId ZadTempCOObn = new CId(1, 0, 0x29);
        public static readonly CId KorekcjaTempCO = new CId(1, 0, 0x22);
        public static readonly CId ObnizenieReczneCO = new CId(1, 0, 0x23);
        public static readonly CId ZadTempCWU = new CId(1, 0, 0x11);
        public static readonly CId ZadTempCWUObn = new CId(1, 0, 0x1D);
        public static readonly CId KorekcjaTempCWU = new CId(1, 0, 0x24);
        public static readonly CId ObnizenieReczneCWU = new CId(1, 0, 0x25);
        public static readonly CId ZadPokojowa = new CId(1, 0, 0x20);
        public static readonly CId ZadPokojowaObn = new CId(1, 0, 0x21);
        public static readonly CId KorekcjaTempPokojowa = new CId(1, 0, 0x2A);
        public static readonly CId ObnizeniePokojowe = new CId(1, 0, 0x2B);
        public static readonly CId ZadPodlogowa = new CId(1, 0, 0x54);
        public static readonly CId ZadPodlogowaObn = new CId(1, 0, 0x55);
        public static readonly CId KorekcjaTempPodlogowa = new CId(1, 0, 0x2C);
        public static readonly CId ObnizeniePodlogowe = new CId(1, 0, 0x30);

        public bool Equals(CId other) { return Value == other.Value; }
        public override bool Equals(object obj) { return obj is CId && Equals((CId)obj); }
        public override int GetHashCode() { return Value; }
        public static bool operator ==(CId a, CId b) { return a.Equals(b); }
        public static bool operator !=(CId a, CId b) { return !a.Equals(b); }

        public override string ToString()
        {
            return string.Format("CId({0},{1},0x{2:X2})", Cmd1, Cmd2, Cmd3);
        }
    }

    /// <summary>Nazwane komendy; wartość = Cmd1 &lt;&lt; 16 | Cmd2 &lt;&lt; 8 | Cmd3.</summary>
    public enum eCommandName
    {
        Login = 0x000001,
        SetJęzyk = 0x020060,
        BatchGetState = 0x030000,
        MDMStatus = 0x030001,
        GetDateTime = 0x030002,
        _P_DateTimeCurrent = 0x030003,
        SetTrybPracy = 0x030004,
        SetWYKdmuchawa = 0x030010,
        SetWYKpodajnik = 0x030011,
        SetWYKpompaCO = 0x030012,
        SetWYKpompaCWU = 0x030013,
        SetWYKpompaMiesz = 0x030014,
        EventResetCzasPracyPodajnika = 0x040000,
        EventRemFromServiceParams = 0x040001,
        EventRemFromFactoryParams = 0x040002,
        EventSaveToServiceParams = 0x040003,
        CMD_PROGRAM = 0x040014,
        Restart = 0x050000,
        GetParamStatus = 0x050001,
        GetProgramVersion = 0x050002,
        GetWWWVersion = 0x050003,
        GetBootVersion = 0x050004,
        CMD_PARAM_CONSISTENCY_CHK = 0x050008,
        BatchGetParams = 0x060000,
        FileRead = 0x070001
    }

    public enum eCommandStatus
    {
        Waiting,
        Executed,
        Nak,
        Timeout,
        Error
    }
}
