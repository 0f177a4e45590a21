/*
 * Typed views of one-byte list settings. Each class keeps the data_P_OneByte value, encoding and
 * decoding, and only adds a constructor from its enum and a property that casts the stored byte
 * back.
 */
namespace eCoalBase.Data
{
    // Ustawienia wybierane z listy: 1 bajt, numer pozycji wyliczenia.

    public class data_TrybPracy : data_P_OneByte
    {
        /// <summary>
        /// Lets code in this assembly create an empty instance, with value 0, to be filled through
        /// the inherited SetBytes.
        /// </summary>
        internal data_TrybPracy() { }
        public data_TrybPracy(eTrybPracy t) : base((byte)t) { }
        /// <summary>
        /// The cast does no range check: a byte with no matching member, such as 7, comes back as
        /// an undefined enum value.
        /// </summary>
        public eTrybPracy TrybPracy { get { return (eTrybPracy)Value; } }
    }

    public class data_TrybPracyCWU : data_P_OneByte
    {
        internal data_TrybPracyCWU() { }
        public data_TrybPracyCWU(eTrybPracyCWU t) : base((byte)t) { }
        public eTrybPracyCWU TrybPracy { get { return (eTrybPracyCWU)Value; } }
    }

    public class data_RegulatorKotla : data_P_OneByte
    {
        internal data_RegulatorKotla() { }
        public data_RegulatorKotla(eRegulatorKotla r) : base((byte)r) { }
        public eRegulatorKotla ZadawanieTemp { get { return (eRegulatorKotla)Value; } }
    }

    public class data_RegulatorWew : data_P_OneByte
    {
        internal data_RegulatorWew() { }
        public data_RegulatorWew(eRegulatorWew r) : base((byte)r) { }
        public eRegulatorWew RegulatorWew { get { return (eRegulatorWew)Value; } }
    }

    public class data_Pompa : data_P_OneByte
    {
        internal data_Pompa() { }
        public data_Pompa(eTypPompa t) : base((byte)t) { }
        public eTypPompa TypPompy { get { return (eTypPompa)Value; } }
    }

    public class data_TrybPracyPompa : data_P_OneByte
    {
        internal data_TrybPracyPompa() { }
        public data_TrybPracyPompa(eTrybPracyPompa t) : base((byte)t) { }
        public eTrybPracyPompa TrybPracyPompa { get { return (eTrybPracyPompa)Value; } }
    }
}
