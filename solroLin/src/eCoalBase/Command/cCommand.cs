/*
 * Builds the command objects exchanged with the controller and turns their outcome into text.
 * Every GetCmd overload ends in GetCmd(CId, IBaseData), which reads the static Params and Replies
 * tables to choose the type a reply will be decoded into. The name-based overload also adds a
 * fallback for unknown parameters and attaches the Batches list. The tables are filled once by the
 * static constructor and only read afterwards. A new command starts as Waiting, and
 * NakErrorsString later maps its Status and NakCode to a message.
 */
using System;
using System.Collections.Generic;
using eCoalBase.Data;

namespace eCoalBase.Command
{
    /// <summary>
    /// Komenda do sterownika i jej wynik. GetCmd tworzy nową komendę; eCoal.Send/SendNow ją wysyła,
    /// a CommandCompleted oddaje ją z wypełnionym Status, RcvData i ID.
    /// </summary>
    public class cCommand
    {
        /// <summary>Typ danych każdego parametru: ten sam w odpowiedzi na odczyt (1,0,n) i w zapisie (2,0,n).</summary>
        static readonly Dictionary<byte, Type> Params = new Dictionary<byte, Type>();

        /// <summary>Typ danych odpowiedzi komend systemowych.</summary>
        static readonly Dictionary<eCommandName, Type> Replies = new Dictionary<eCommandName, Type>
        {
            { eCommandName.Login, typeof(data_P_OneByte) },
            { eCommandName.BatchGetState, typeof(data_Status) },
            { eCommandName.MDMStatus, typeof(data_P_OneByte) },
            { eCommandName.GetDateTime, typeof(data_P_TimeDate) },
            { eCommandName.GetParamStatus, typeof(data_P_OneByte) },
            { eCommandName.GetProgramVersion, typeof(data_Version) },
            { eCommandName.GetWWWVersion, typeof(data_Version) },
            { eCommandName.GetBootVersion, typeof(data_Version) },
            { eCommandName.FileRead, typeof(data_FileChunk) }
        };

        /// <summary>Komendy wysyłane jako kilka odczytów; każdy kończy się osobno.</summary>
        static readonly Dictionary<eCommandName, CId[]> Batches = new Dictionary<eCommandName, CId[]>
        {
            { eCommandName.BatchGetParams, new CId[] { CId.ZadTempCO, CId.ZadTempCWU, CId.ZadPokojowa, CId.ZadPodlogowa, new CId(1, 0, 0x13), new CId(1, 0, 0x60) } }
        };

        /// <summary>
        /// Each parameter number may appear in only one AddParams call. Dictionary.Add throws on a
        /// duplicate key, which would make the type initializer fail and leave cCommand unusable.
        /// </summary>
        static cCommand()
        {
            AddParams(typeof(data_P_double), 0, 1, 2, 3, 4, 5, 6, 7, 0x12, 0x20, 0x21, 0x2A, 0x2C, 0x50, 0x51, 0x54, 0x55, 0x56);
            AddParams(typeof(data_P_short), 8, 9, 10, 11, 12, 13, 14, 0x11, 0x14, 0x16, 0x17, 0x1D, 0x1E, 0x1F, 0x22, 0x24,
                0x26, 0x27, 0x28, 0x29, 0x46, 0x47, 0x48, 0x4D, 0x4F, 0x52, 0x58, 0x59, 0x5C, 0x5E, 0x5F, 0x60);
            AddParams(typeof(data_P_bool), 0x23, 0x25, 0x2B, 0x30, 0x4A, 0x5A, 0x5B, 0x5D);
            AddParams(typeof(data_P_Regulator), 0x18, 0x19, 0x1A, 0x1B, 0x1C, 0x53, 0x57);
            AddParams(typeof(data_P_IP), 0x2D, 0x2E, 0x2F, 0x4B);
            AddParams(typeof(data_Credentials), 0x43, 0x44);
            AddParams(typeof(data_TrybPracyCWU), 0x10);
            AddParams(typeof(data_Pompa), 0x13);
            AddParams(typeof(data_RegulatorKotla), 0x32);
            AddParams(typeof(data_MacAddress), 0x42);
            AddParams(typeof(data_TrybPracyPompa), 0x45);
            AddParams(typeof(data_DeviceId), 0x49);
            AddParams(typeof(data_RegulatorWew), 0x4E);
        }

        /// <summary>
        /// Registers every listed parameter number with the same data type, e.g. 0x42 maps to
        /// data_MacAddress.
        /// </summary>
        static void AddParams(Type t, params byte[] n)
        {
            foreach (byte b in n) Params.Add(b, t);
        }

        /// <summary>Numery wszystkich parametrów znanych programowi, rosnąco.</summary>
        internal static List<byte> ParamNumbers
        {
            get
            {
                // A fresh sorted copy is returned on each call, so callers may change it without
                // touching Params.
                List<byte> l = new List<byte>(Params.Keys);
                l.Sort();
                return l;
            }
        }

        readonly CId cid;
        /// <summary>
        /// Type the reply is decoded into. It is null for writes and for commands that have no
        /// entry in Params or Replies.
        /// </summary>
        internal Type RcvType;
        /// <summary>
        /// Reads that make up a batch command, set from Batches only by GetCmd(eCommandName,
        /// IBaseData); null otherwise.
        /// </summary>
        internal CId[] Batch;
        /// <summary>
        /// Controller error code that NakErrorsString reads when Status is none of Executed,
        /// Waiting, Timeout or Error.
        /// </summary>
        internal byte NakCode;
        internal string ErrorText;

        cCommand(CId cid, Type rcvType, IBaseData data)
        {
            this.cid = cid;
            RcvType = rcvType;
            SndData = data;
            // RcvData stays null until a reply fills it.
            Status = eCommandStatus.Waiting;
        }

        public CId Cid { get { return cid; } }
        public byte Cmd1 { get { return cid.Cmd1; } }
        public byte Cmd2 { get { return cid.Cmd2; } }
        public byte Cmd3 { get { return cid.Cmd3; } }
        /// <summary>
        /// Plain cast of cid.Value, so a CId with no matching name yields an undefined enum value;
        /// ToString checks for that.
        /// </summary>
        public eCommandName CommandName { get { return (eCommandName)cid.Value; } }

        /// <summary>Znacznik podany w Send/SendNow.</summary>
        public string ID { get; internal set; }
        public eCommandStatus Status { get; internal set; }
        public IBaseData SndData { get; set; }
        public IBaseData RcvData { get; internal set; }

        public bool IsCmd(byte cmd1, byte cmd2, byte cmd3)
        {
            return cid == new CId(cmd1, cmd2, cmd3);
        }

        /// <summary>Opis błędu, gdy komenda nie została wykonana.</summary>
        public string NakErrorsString
        {
            get
            {
                // Statuses that settle the message return here; any other status falls through to
                // the controller's NAK code.
                switch (Status)
                {
                    case eCommandStatus.Executed: return "";
                    case eCommandStatus.Waiting: return "Komenda nie została jeszcze wykonana.";
                    case eCommandStatus.Timeout: return "Brak odpowiedzi sterownika.";
                    case eCommandStatus.Error: return "Błąd komunikacji: " + ErrorText;
                }
                switch (NakCode)
                {
                    case 1: return "Sterownik nie zna tej komendy lub parametru.";
                    case 2: return "Wartość poza dopuszczalnym zakresem.";
                    case 3: return "Błędne dane.";
                    case 4: return "Brak uprawnień.";
                    case 5: return "Błędny login lub hasło.";
                    case 6: return "Brak pliku.";
                    // Codes without their own text are reported by number, e.g. NakCode 9 gives
                    // "Błąd sterownika nr 9.".
                    default: return "Błąd sterownika nr " + NakCode.ToString() + ".";
                }
            }
        }

        public override string ToString()
        {
            // Parameter reads (Cmd1 1) and writes (Cmd1 2) are named by their parameter number in
            // decimal, e.g. (1,0,0x10) gives "odczyt parametru 16".
            if (Cmd1 == 1) return "odczyt parametru " + Cmd3.ToString();
            if (Cmd1 == 2) return "zapis parametru " + Cmd3.ToString();
            // Other commands use their enum name when it is defined, and the CId's own text
            // otherwise.
            if (Enum.IsDefined(typeof(eCommandName), CommandName)) return CommandName.ToString();
            return cid.ToString();
        }

        public static cCommand GetCmd(eCommandName name)
        {
            return GetCmd(name, null);
        }

        public static cCommand GetCmd(eCommandName name, IBaseData data)
        {
            if (name == eCommandName._P_DateTimeCurrent && data == null)
            {
                // Bez danych: ustawia zegar sterownika na czas komputera.
                data = new data_P_TimeDate(DateTime.Now);
            }
            CId cid = CId.FromCmdName(name);
            // The CId overload returns null for an unknown parameter number. Here a command is
            // still built, with no reply type, so lookup by name never yields null.
            cCommand c = GetCmd(cid, data) ?? new cCommand(cid, null, data);
            // TryGetValue sets Batch to null when the name has no batch, so only BatchGetParams
            // carries a list.
            Batches.TryGetValue(name, out c.Batch);
            return c;
        }

        public static cCommand GetCmd(byte cmd1, byte cmd2, byte cmd3)
        {
            return GetCmd(new CId(cmd1, cmd2, cmd3), null);
        }

        public static cCommand GetCmd(byte cmd1, byte cmd2, byte cmd3, IBaseData data)
        {
            return GetCmd(new CId(cmd1, cmd2, cmd3), data);
        }

        /// <summary>Null dla odczytu lub zapisu parametru, którego program nie zna.</summary>
        public static cCommand GetCmd(CId cid)
        {
            return GetCmd(cid, null);
        }

        public static cCommand GetCmd(CId cid, IBaseData data)
        {
            Type t;
            // Reads and writes carry the parameter number in Cmd3 and look up its type in Params;
            // an unknown number gives null.
            if (cid.Cmd1 == 1 || cid.Cmd1 == 2)
            {
                if (!Params.TryGetValue(cid.Cmd3, out t)) return null;
                // Only a read expects data back in the parameter's type; a write sends SndData and
                // gets RcvType null. Example: (1,0,0x10) decodes into data_TrybPracyCWU, while
                // (2,0,0x10) decodes nothing.
                return new cCommand(cid, cid.Cmd1 == 1 ? t : null, data);
            }
            // On a miss TryGetValue leaves t null, so system commands outside Replies are still
            // created, with no reply type.
            Replies.TryGetValue((eCommandName)cid.Value, out t);
            return new cCommand(cid, t, data);
        }
    }

    /// <summary>Zestaw komend przygotowanych razem.</summary>
    public class cCommandPack
    {
        readonly eCoal ecoal;
        readonly List<cCommand> commands = new List<cCommand>();

        public cCommandPack(eCoal ecoal)
        {
            this.ecoal = ecoal;
        }

        public void Clear()
        {
            commands.Clear();
        }

        public void AddCommand(params cCommand[] cmds)
        {
            commands.AddRange(cmds);
        }
    }
}
