/*
 * Łącze ze sterownikiem: Ethernet (TCP) albo RS232. Ramka w obu kierunkach:
 *
 *   bajt 0      0xA5     początek ramki
 *   bajty 1-2   LEN      UInt16 little-endian: liczba bajtów od CMD1 do końca DATA (4 + długość DATA)
 *   bajt 3      CMD1     grupa: 0 sesja, 1 odczyt parametru CMD3, 2 zapis parametru CMD3,
 *                        3 status i sterowanie, 4 zdarzenia i zestawy parametrów, 5 system,
 *                        7 pliki na karcie pamięci (7,0,1 odczyt fragmentu: data_FileChunk; NAK 6 = brak pliku)
 *   bajt 4      CMD2
 *   bajt 5      CMD3
 *   bajt 6      STATUS   w zapytaniu 0; w odpowiedzi 0 = wykonano, inaczej kod odmowy (NAK):
 *                        1 nieznana komenda lub parametr, 2 wartość poza zakresem, 3 błędne dane,
 *                        4 brak uprawnień, 5 błędny login lub hasło, 6 brak pliku
 *   bajty 7..   DATA     dane komendy, kodowane przez klasy eCoalBase.Data (opis przy każdej klasie)
 *   ostatni     CHK      XOR bajtów od LEN do końca DATA
 *
 * Na każde zapytanie sterownik odsyła jedną odpowiedź z tymi samymi CMD1..CMD3, w kolejności zapytań.
 * Odpowiedź na odczyt parametru liczbowego niesie wartość, minimum i maksimum.
 * Przez Ethernet pierwszą ramką jest logowanie (0,0,1) z danymi data_Credentials; odpowiedź niesie
 * 1 bajt uprawnień (ePrivileges), a NAK 5 oznacza odrzucony login. Przez RS232 nie ma logowania.
 * Brak odpowiedzi przez 2 s kończy komendę ze statusem Timeout.
 *
 * Programowanie sterownika (Flash, tylko RS232; każdy stan cFlash.eState zgłasza FlashEvent): program
 * sterownika odpowiada ACK na (5,0,0x20) i przechodzi do bootloadera (Reset). Bootloader po starcie
 * odpowiada ACK z 4 bajtami swojej wersji na (5,0x10,0); PC ponawia tę ramkę co 250 ms, najwyżej 10 s
 * (WaitForDevice, potem FlashMode). (5,0x10,1) z UInt32 rozmiarem i UInt32 CRC-32 obrazu kasuje
 * pamięć programu (PreBuldinng, po ACK StartBootloading). (5,0x10,2) z UInt16 numerem strony i jej
 * bajtami (po 256, ostatnia krótsza) zapisuje stronę (Bootloading). (5,0x10,3) kończy: bootloader
 * liczy CRC-32 zapisanego obrazu; przy zgodności odpowiada ACK i uruchamia nowy program (FinishOK),
 * inaczej NAK 3 i zostaje w bootloaderze (FinishWrongCRC; tak samo NAK na start lub stronę).
 * (5,0x10,4) opuszcza bootloader bez programowania (FlashExit); NAK 6, gdy obraz programu nie jest
 * cały. Brak odpowiedzi bootloadera (2 s, na kasowanie 10 s) kończy programowanie (FinishTimeout).
 * Przez cały ten czas ConnectionStatus = FlashMode, a inne komendy są odrzucane.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using eCoalBase.Command;
using eCoalBase.Data;

namespace eCoalBase
{
    /// <summary>Ramka łącza (opis na początku pliku).</summary>
    static class cFrame
    {
        public const byte Start = 0xA5;

        public static byte[] Build(CId cid, byte status, byte[] data)
        {
            data = data ?? new byte[0];
            byte[] f = new byte[data.Length + 8];
            f[0] = Start;
            f[1] = (byte)(data.Length + 4);
            f[2] = (byte)((data.Length + 4) >> 8);
            f[3] = cid.Cmd1;
            f[4] = cid.Cmd2;
            f[5] = cid.Cmd3;
            f[6] = status;
            data.CopyTo(f, 7);
            for (int i = 1; i < f.Length - 1; i++) f[f.Length - 1] ^= f[i];
            return f;
        }

        /// <summary>
        /// Czyta jedną ramkę, pomijając bajty przed znacznikiem początku. FormatException przy
        /// błędnej sumie kontrolnej lub długości.
        /// </summary>
        public static void Read(Stream s, out CId cid, out byte status, out byte[] data)
        {
            while (ReadByte(s) != Start) { }
            byte[] len = Read(s, 2);
            int n = len[0] | len[1] << 8;
            if (n < 4) throw new FormatException("Błędna długość ramki: " + n.ToString());
            byte[] body = Read(s, n + 1);
            byte chk = (byte)(len[0] ^ len[1]);
            for (int i = 0; i < n; i++) chk ^= body[i];
            if (chk != body[n]) throw new FormatException("Błędna suma kontrolna ramki.");
            cid = new CId(body[0], body[1], body[2]);
            status = body[3];
            data = new byte[n - 4];
            Array.Copy(body, 4, data, 0, data.Length);
        }

        static int ReadByte(Stream s)
        {
            return Read(s, 1)[0];
        }

        static byte[] Read(Stream s, int n)
        {
            byte[] b = new byte[n];
            for (int i = 0; i < n; )
            {
                int r = s.Read(b, i, n - i);
                if (r <= 0) throw new EndOfStreamException("Sterownik zamknął połączenie.");
                i += r;
            }
            return b;
        }
    }

    /// <summary>
    /// Połączenie ze sterownikiem. Komendy wysyła wątek łącza; zdarzenia trafiają do wątku, który
    /// utworzył obiekt (wątek okien), każda wysłana komenda kończy się jednym CommandCompleted.
    /// </summary>
    public class eCoal : IDisposable
    {
        public delegate void GenericEventHandler<T>(object sender, T args);

        public class CommandCompletedEventArgs : EventArgs
        {
            public CommandCompletedEventArgs(cCommand command) { Command = command; }
            public cCommand Command { get; private set; }
        }

        public class ErrorMainArgs : EventArgs
        {
            public ErrorMainArgs(Exception ex) { this.ex = ex; }
            public Exception ex;
        }

        public event GenericEventHandler<CommandCompletedEventArgs> CommandCompleted;
        public event GenericEventHandler<EventArgs> Connected;
        public event GenericEventHandler<EventArgs> Disconnected;
        public event GenericEventHandler<ErrorMainArgs> ErrorMainEvent;

        /// <summary>Czas oczekiwania na odpowiedź i na połączenie [ms].</summary>
        public static int Timeout = 2000;
        /// <summary>Odstęp prób ponownego połączenia [ms].</summary>
        const int RetryDelay = 1000;

        readonly SynchronizationContext ui;
        readonly object sync = new object();
        readonly LinkedList<cCommand> queueNow = new LinkedList<cCommand>();
        readonly LinkedList<cCommand> queue = new LinkedList<cCommand>();
        CFG.mainConfig.sConnection con;
        Thread worker;
        volatile bool stop;
        Stream link;
        IDisposable port;

        public eCoal()
        {
            ui = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
            ConnectionStatus = eConnectionStatus.NoConnection;
        }

        public eConnectionStatus ConnectionStatus { get; private set; }

        public string ConnectionInfo
        {
            get
            {
                if (con == null) return "brak";
                if (con.ConnectionType == CFG.mainConfig.sConnection.eConnectionType.RS232) return "RS232 " + con.RS232_Port;
                return "Ethernet " + con.ETH_IP + ":" + con.ETH_Port.ToString();
            }
        }

        /// <summary>Programowanie sterownika jest możliwe tylko przez RS232.</summary>
        public bool FlashPosible
        {
            get { return con != null && con.ConnectionType == CFG.mainConfig.sConnection.eConnectionType.RS232; }
        }

        /// <summary>
        /// Łączy się według Static.mainConfig.Connection; zwraca wynik pierwszej próby. Po zerwaniu
        /// łącza kolejne próby trwają w tle aż do Disconnect (po odrzuconym loginie nie).
        /// </summary>
        public bool Connect()
        {
            Disconnect();
            con = (CFG.mainConfig.sConnection)Static.mainConfig.Connection.Clone();
            stop = false;
            bool ok = Open();
            worker = new Thread(Run);
            worker.IsBackground = true;
            worker.Name = "eCoal";
            worker.Start();
            return ok;
        }

        public void Disconnect()
        {
            stop = true;
            lock (sync) Monitor.PulseAll(sync);
            if (worker != null && worker != Thread.CurrentThread) worker.Join(Timeout + 1000);
            worker = null;
            CloseLink(null);
            FailQueued();
        }

        public void Dispose()
        {
            Disconnect();
        }

        public void Send(cCommand cmd)
        {
            Send(cmd, false, null);
        }

        public void Send(cCommand cmd, bool skipIfQueued)
        {
            Send(cmd, skipIfQueued, null);
        }

        /// <summary>Dodaje komendę na koniec kolejki; skipIfQueued pomija ją, gdy taka sama (ten sam adres i ID) już czeka.</summary>
        public void Send(cCommand cmd, bool skipIfQueued, string id)
        {
            Enqueue(cmd, id, false, skipIfQueued);
        }

        public void SendNow(cCommand cmd)
        {
            SendNow(cmd, null);
        }

        /// <summary>Wysyła komendę przed czekającymi w kolejce Send.</summary>
        public void SendNow(cCommand cmd, string id)
        {
            Enqueue(cmd, id, true, false);
        }

        void Enqueue(cCommand cmd, string id, bool now, bool skipIfQueued)
        {
            if (cmd.Batch != null)
            {
                foreach (CId c in cmd.Batch) Enqueue(cCommand.GetCmd(c), id, now, skipIfQueued);
                return;
            }
            cmd.ID = id;
            lock (sync)
            {
                if (ConnectionStatus != eConnectionStatus.Connected)
                {
                    Fail(cmd, "brak połączenia ze sterownikiem.");
                    return;
                }
                if (skipIfQueued)
                {
                    foreach (cCommand q in queueNow) if (q.Cid == cmd.Cid && q.ID == id) return;
                    foreach (cCommand q in queue) if (q.Cid == cmd.Cid && q.ID == id) return;
                }
                (now ? queueNow : queue).AddLast(cmd);
                Monitor.PulseAll(sync);
            }
        }

        void Run()
        {
            while (!stop)
            {
                if (flashFile != null)
                {
                    RunFlash();
                    continue;
                }
                if (link == null)
                {
                    Thread.Sleep(RetryDelay);
                    // Login z pełnym dostępem zmieniony w frm_Internet (zapisany w połączeniu
                    // programu) obowiązuje w sterowniku po jego restarcie.
                    con.ETH_User = Static.mainConfig.Connection.ETH_User;
                    con.ETH_Pass = Static.mainConfig.Connection.ETH_Pass;
                    if (!stop && ConnectionStatus != eConnectionStatus.LoginError) Open();
                    continue;
                }
                cCommand c = null;
                lock (sync)
                {
                    if (queueNow.Count == 0 && queue.Count == 0) Monitor.Wait(sync, 200);
                    LinkedList<cCommand> q = queueNow.Count > 0 ? queueNow : queue;
                    if (q.Count > 0)
                    {
                        c = q.First.Value;
                        q.RemoveFirst();
                    }
                }
                if (c != null && !stop) Execute(c);
                else if (c != null) Fail(c, "połączenie zamknięte.");
            }
        }

        /// <summary>Otwiera łącze i loguje się; wynik ustawia ConnectionStatus.</summary>
        bool Open()
        {
            try
            {
                if (con.ConnectionType == CFG.mainConfig.sConnection.eConnectionType.RS232)
                {
                    SerialPort sp = new SerialPort(con.RS232_Port, 115200, Parity.None, 8, StopBits.One);
                    port = sp;
                    sp.Open();
                    link = sp.BaseStream;
                }
                else
                {
                    TcpClient tcp = new TcpClient();
                    port = tcp;
                    if (!tcp.ConnectAsync(con.ETH_IP, con.ETH_Port).Wait(Timeout)) throw new TimeoutException("Brak odpowiedzi od " + con.ETH_IP);
                    link = tcp.GetStream();
                    cCommand login = cCommand.GetCmd(eCommandName.Login, new data_Credentials(con.ETH_User, con.ETH_Pass));
                    Execute(login);
                    if (login.Status != eCommandStatus.Executed)
                    {
                        CloseLink(null);
                        if (login.Status == eCommandStatus.Nak) ConnectionStatus = eConnectionStatus.LoginError;
                        return false;
                    }
                }
                ConnectionStatus = eConnectionStatus.Connected;
                Post(() => { if (Connected != null) Connected(this, EventArgs.Empty); });
                return true;
            }
            catch (Exception ex)
            {
                CloseLink(null);
                Post(() => { if (ErrorMainEvent != null) ErrorMainEvent(this, new ErrorMainArgs(ex)); });
                return false;
            }
        }

        /// <summary>Zamyka łącze; po zerwaniu połączenia zgłasza Disconnected.</summary>
        void CloseLink(Exception ex)
        {
            bool wasConnected;
            lock (sync)
            {
                wasConnected = ConnectionStatus == eConnectionStatus.Connected || ConnectionStatus == eConnectionStatus.FlashMode;
                ConnectionStatus = eConnectionStatus.NoConnection;
            }
            if (port != null) port.Dispose();
            port = null;
            link = null;
            if (ex != null) Post(() => { if (ErrorMainEvent != null) ErrorMainEvent(this, new ErrorMainArgs(ex)); });
            if (wasConnected) Post(() => { if (Disconnected != null) Disconnected(this, EventArgs.Empty); });
        }

        /// <summary>Wysyła komendę, czeka na odpowiedź z tym samym adresem i kończy komendę.</summary>
        void Execute(cCommand c)
        {
            try
            {
                byte[] f = cFrame.Build(c.Cid, 0, c.SndData == null ? null : c.SndData.GetBytes());
                link.Write(f, 0, f.Length);
                DateTime end = DateTime.Now.AddMilliseconds(Timeout);
                CId cid;
                byte status;
                byte[] data;
                do
                {
                    link.ReadTimeout = Math.Max(1, (int)(end - DateTime.Now).TotalMilliseconds);
                    cFrame.Read(link, out cid, out status, out data);
                }
                while (cid != c.Cid);
                c.NakCode = status;
                c.Status = status == 0 ? eCommandStatus.Executed : eCommandStatus.Nak;
                if (status == 0 && c.RcvType != null)
                {
                    IBaseData d = (IBaseData)Activator.CreateInstance(c.RcvType, true);
                    d.SetBytes(data);
                    c.RcvData = d;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException)
            {
                // Ramka lub dane nie dały się odczytać: komenda się nie udała, łącze zostaje.
                c.Status = eCommandStatus.Error;
                c.ErrorText = ex.Message;
            }
            catch (Exception ex)
            {
                if (IsTimeout(ex))
                {
                    c.Status = eCommandStatus.Timeout;
                }
                else
                {
                    c.Status = eCommandStatus.Error;
                    c.ErrorText = ex.Message;
                    CloseLink(ex);
                }
            }
            Complete(c);
            // Po zerwaniu łącza czekające komendy kończą się od razu, bez czekania na ponowne połączenie.
            if (link == null) FailQueued();
        }

        static bool IsTimeout(Exception ex)
        {
            if (ex is TimeoutException) return true;
            SocketException se = ex.InnerException as SocketException;
            return se != null && (se.SocketErrorCode == SocketError.TimedOut || se.SocketErrorCode == SocketError.WouldBlock);
        }

        void Fail(cCommand c, string why)
        {
            c.Status = eCommandStatus.Error;
            c.ErrorText = why;
            Complete(c);
        }

        void FailQueued()
        {
            List<cCommand> l;
            lock (sync)
            {
                l = new List<cCommand>(queueNow);
                l.AddRange(queue);
                queueNow.Clear();
                queue.Clear();
            }
            foreach (cCommand c in l) Fail(c, "połączenie zamknięte.");
        }

        void Complete(cCommand c)
        {
            Post(() => { if (CommandCompleted != null) CommandCompleted(this, new CommandCompletedEventArgs(c)); });
        }

        void Post(Action a)
        {
            ui.Post(delegate { a(); }, null);
        }

        #region Programowanie sterownika (bootloader, opis na początku pliku)

        public event GenericEventHandler<cFlash.ChangeStateEventArgs> FlashEvent;

        static readonly CId BootReset = new CId(5, 0, 0x20);
        static readonly CId BootHello = new CId(5, 0x10, 0);
        static readonly CId BootStart = new CId(5, 0x10, 1);
        static readonly CId BootPage = new CId(5, 0x10, 2);
        static readonly CId BootFinish = new CId(5, 0x10, 3);
        static readonly CId BootExit = new CId(5, 0x10, 4);
        const int BootPageSize = 256;
        /// <summary>Czas oczekiwania na bootloader po resecie i na skasowanie pamięci [ms].</summary>
        const int BootWait = 10000;

        volatile cFlash.cFlashFile flashFile;
        volatile bool flashExit;

        /// <summary>
        /// Wgrywa program do sterownika (tylko RS232). Programowanie prowadzi wątek łącza, a jego
        /// stany zgłasza FlashEvent; kończy je jeden ze stanów Finish*.
        /// </summary>
        public void Flash(cFlash.cFlashFile file)
        {
            if (!FlashPosible) throw new InvalidOperationException("Programowanie sterownika jest możliwe tylko przez RS232.");
            lock (sync)
            {
                flashExit = false;
                flashFile = file;
                Monitor.PulseAll(sync);
            }
        }

        /// <summary>Przerywa programowanie: sterownik opuszcza bootloader, łącze wraca do zwykłej pracy.</summary>
        public void FlashExit()
        {
            lock (sync)
            {
                flashExit = true;
                flashFile = null;
                Monitor.PulseAll(sync);
            }
        }

        void RunFlash()
        {
            cFlash.cFlashFile f;
            lock (sync)
            {
                f = flashFile;
                flashFile = null;
            }
            if (f == null) return;
            cFlash.eState? end = cFlash.eState.FinishTimeout;
            try
            {
                if (link != null || Open())
                {
                    lock (sync) ConnectionStatus = eConnectionStatus.FlashMode;
                    FailQueued();
                    end = Bootload(f);
                }
            }
            catch (Exception ex)
            {
                // Łącze zerwane w czasie programowania.
                CloseLink(ex);
            }
            lock (sync)
            {
                if (link != null) ConnectionStatus = eConnectionStatus.Connected;
            }
            if (end.HasValue) FlashState(end.Value, 0, 0);
        }

        /// <summary>Przebieg programowania: stan końcowy albo null po FlashExit.</summary>
        cFlash.eState? Bootload(cFlash.cFlashFile f)
        {
            FlashState(cFlash.eState.Reset, 0, 0);
            // Bootloader, który już pracuje (np. po nieudanym programowaniu), też odpowiada na reset.
            FlashFrame(BootReset, null, Timeout);
            FlashState(cFlash.eState.WaitForDevice, 0, 0);
            DateTime end = DateTime.Now.AddMilliseconds(BootWait);
            int s;
            while ((s = FlashFrame(BootHello, null, 250)) != 0)
            {
                if (flashExit || stop) return Leave();
                if (DateTime.Now > end) return cFlash.eState.FinishTimeout;
                // NAK: odpowiada jeszcze program sterownika, nie bootloader.
                if (s > 0) Thread.Sleep(250);
            }
            FlashState(cFlash.eState.FlashMode, 0, 0);

            byte[] start = new byte[8];
            BitConverter.GetBytes((uint)f.Data.Length).CopyTo(start, 0);
            BitConverter.GetBytes(cFlash.Crc32(f.Data)).CopyTo(start, 4);
            FlashState(cFlash.eState.PreBuldinng, 0, 0);
            if ((s = FlashFrame(BootStart, start, BootWait)) != 0) return Failed(s);

            int pages = (f.Data.Length + BootPageSize - 1) / BootPageSize;
            FlashState(cFlash.eState.StartBootloading, pages, 0);
            for (int i = 0; i < pages; i++)
            {
                if (flashExit || stop) return Leave();
                int n = Math.Min(BootPageSize, f.Data.Length - i * BootPageSize);
                byte[] page = new byte[n + 2];
                page[0] = (byte)i;
                page[1] = (byte)(i >> 8);
                Array.Copy(f.Data, i * BootPageSize, page, 2, n);
                if ((s = FlashFrame(BootPage, page, Timeout)) != 0) return Failed(s);
                FlashState(cFlash.eState.Bootloading, pages, i + 1);
            }
            if ((s = FlashFrame(BootFinish, null, Timeout)) != 0) return Failed(s);
            return cFlash.eState.FinishOK;
        }

        static cFlash.eState Failed(int status)
        {
            return status < 0 ? cFlash.eState.FinishTimeout : cFlash.eState.FinishWrongCRC;
        }

        /// <summary>Po FlashExit bootloader uruchamia program sterownika (gdy jego obraz jest cały).</summary>
        cFlash.eState? Leave()
        {
            if (!stop) FlashFrame(BootExit, null, Timeout);
            return null;
        }

        /// <summary>Wysyła ramkę bootloadera; zwraca STATUS odpowiedzi albo -1, gdy sterownik milczy przez timeout ms.</summary>
        int FlashFrame(CId cid, byte[] data, int timeout)
        {
            byte[] f = cFrame.Build(cid, 0, data);
            link.Write(f, 0, f.Length);
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            CId c;
            byte status;
            byte[] reply;
            try
            {
                do
                {
                    link.ReadTimeout = Math.Max(1, (int)(end - DateTime.Now).TotalMilliseconds);
                    cFrame.Read(link, out c, out status, out reply);
                }
                while (c != cid);
                return status;
            }
            catch (Exception ex) when (IsTimeout(ex) || ex is FormatException)
            {
                return -1;
            }
        }

        void FlashState(cFlash.eState state, int pages, int page)
        {
            cFlash.ChangeStateEventArgs a = new cFlash.ChangeStateEventArgs(state, pages, page);
            Post(() => { if (FlashEvent != null) FlashEvent(this, a); });
        }

        #endregion
    }
}
