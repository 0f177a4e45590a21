/*
 * Enumerations shared by the command and data classes, plus enumText, which turns some of them
 * into Polish display text. Byte-backed enums match the one-byte values the data classes cast to
 * and from. The output, input and alarm enums give bit positions within the controller status.
 */
namespace eCoalBase
{
    public enum eConnectionStatus
    {
        NoConnection,
        Connected,
        LoginError,
        FlashMode
    }

    /// <summary>Uprawnienia zalogowanego użytkownika: odpowiedź sterownika na logowanie.</summary>
    public enum ePrivileges : byte
    {
        /// <summary>
        /// Login reply byte; any other value has no name.
        /// </summary>
        FreeAccess = 0,
        ReadOnly = 1
    }

    /// <summary>Numery bitów wyjść w statusie sterownika.</summary>
    public enum eOUTPUT_STATE
    {
        /// <summary>
        /// Bit numbers in the 16-bit outputs word. Output shifts 1 by this value, so PompaCWU tests
        /// mask 0x0008.
        /// </summary>
        Dmuchawa = 0,
        Podajnik = 1,
        PompaCO = 2,
        PompaCWU = 3,
        PompaMiesz = 4,
        Cyrkulacja = 5
    }

    /// <summary>Numery bitów wejść w statusie sterownika.</summary>
    public enum eINPUT_STATE
    {
        /// <summary>
        /// The only named input bit; the inputs byte is tested by shifting 1 by this number.
        /// </summary>
        Termostat = 0
    }

    public enum eTrybPracy : byte
    {
        Automatyczny = 0,
        Reczny = 1
    }

    /// <summary>Kolejność jak na liście trybów CWU w parametrach użytkownika.</summary>
    public enum eTrybPracyCWU : byte
    {
        Normalna = 0,
        Priorytet = 1,
        Lato = 2,
        AutoLatoTemp = 3,
        AutoLatoProg = 4
    }

    public enum eRegulatorKotla : byte
    {
        CO = 0,
        Pogodowy = 1
    }

    public enum eRegulatorWew : byte
    {
        Wylaczony = 0,
        Pokojowy = 1,
        Termostat = 2
    }

    public enum eTypPompa : byte
    {
        PompaObiegowa = 0,
        PompaCyrkulacyjna = 1,
        PompaPodlogowa = 2
    }

    public enum eTrybPracyPompa : byte
    {
        Zalaczona = 0,
        Cykliczna = 1,
        Wylaczona = 2
    }

    /// <summary>Numery bitów listy alarmów w statusie sterownika.</summary>
    public enum eAlarmy
    {
        /// <summary>
        /// GetAlarmList may return any bit from 0 to 31, so values past BladKarty can occur without
        /// a name.
        /// </summary>
        CzujnikCO = 0,
        CzujnikPodajnika = 1,
        PrzegrzanieKotla = 2,
        PrzegrzaniePodajnika = 3,
        WygasniecieKotla = 4,
        NiskiPoziomWegla = 5,
        AlarmZewnetrzny = 6,
        BladKarty = 7
    }

    public enum eLogType
    {
        Info,
        Error
    }

    public static class enumText
    {
        public static string eAlarmyToString(eAlarmy a)
        {
            switch (a)
            {
                case eAlarmy.CzujnikCO: return "Uszkodzony czujnik temperatury CO";
                case eAlarmy.CzujnikPodajnika: return "Uszkodzony czujnik temperatury podajnika";
                case eAlarmy.PrzegrzanieKotla: return "Przegrzanie kotła";
                case eAlarmy.PrzegrzaniePodajnika: return "Przegrzanie podajnika";
                case eAlarmy.WygasniecieKotla: return "Wygaśnięcie kotła";
                case eAlarmy.NiskiPoziomWegla: return "Niski poziom węgla w zasobniku";
                case eAlarmy.AlarmZewnetrzny: return "Alarm zewnętrzny";
                case eAlarmy.BladKarty: return "Błąd karty pamięci";
                // Alarms without their own text are shown by bit number, e.g. bit 12 gives "Alarm
                // 12".
                default: return "Alarm " + ((int)a).ToString();
            }
        }

        public static string eRegulatorKotla_ToString(eRegulatorKotla r)
        {
            // Every value other than Pogodowy, undefined ones included, shows as "CO".
            return r == eRegulatorKotla.Pogodowy ? "Pogodowy" : "CO";
        }

        public static string eRegulatorWew_ToString(eRegulatorWew r)
        {
            switch (r)
            {
                case eRegulatorWew.Pokojowy: return "Pokojowy";
                case eRegulatorWew.Termostat: return "Termostat";
                // Wylaczony and any undefined value share the default text.
                default: return "Wyłączony";
            }
        }

        public static string eTrybPRacyCWUToString(eTrybPracyCWU t)
        {
            switch (t)
            {
                case eTrybPracyCWU.Priorytet: return "Priorytet";
                case eTrybPracyCWU.Lato: return "Lato";
                case eTrybPracyCWU.AutoLatoTemp: return "AutoLato temp.";
                case eTrybPracyCWU.AutoLatoProg: return "AutoLato prog.";
                // Normalna and any undefined value fall to the default text.
                default: return "Normalna";
            }
        }
    }
}
