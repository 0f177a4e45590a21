/*
 * Downloads a list of files from the controller card one after another, each in requests of up to
 * ChunkSize bytes, and keeps each file's bytes in memory. Start resets every cFile and calls Begin
 * for the first one. Request sends a FileRead command tagged with this instance's id.
 * ecoal_CommandCompleted checks each reply, appends the chunk to buf, and either asks for the next
 * offset or closes the file and calls Next. Next advances Index, and Finish builds the optional
 * zip and raises OperationComplette. The fields running, pending, buf and size carry the single
 * in-flight transfer between these callbacks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using eCoalBase.Command;
using eCoalBase.Data;

namespace eCoalBase.FileOperation
{
    /// <summary>
    /// Pobiera pliki z karty pamięci sterownika po kolei, fragmentami (komenda FileRead przez
    /// eCoal.Send), i zapisuje je w SavePath, gdy SaveEnable. Brak pliku lub łącza oznacza plik
    /// i przechodzi do następnego; błąd zapisu kończy pobieranie. Po ostatnim pliku, gdy podano
    /// ZIP_Description lub ZIP_EMail, ZipData to zip pobranych plików z plikiem opisu.
    /// Zdarzenia przychodzą w wątku okien, jak CommandCompleted.
    /// </summary>
    public class cFileListDownloader : IDisposable
    {
        public delegate void GenericEventHandler<T>(object sender, T args);

        public class FileSaveErrorAgrs : EventArgs
        {
            public FileSaveErrorAgrs(string errorText) { ErrorText = errorText; }
            public string ErrorText { get; private set; }
        }

        public enum eState
        {
            /// <summary>Czeka na swoją kolej.</summary>
            WaitForConnect,
            Download,
            /// <summary>Pobrany (i zapisany, gdy SaveEnable).</summary>
            Ok,
            /// <summary>Nie dał się zapisać na dysku.</summary>
            NoPath,
            /// <summary>Brak łącza lub odpowiedzi sterownika.</summary>
            NoConnect,
            /// <summary>Sterownik odmówił odczytu lub odesłał błędne dane.</summary>
            FileErr,
            /// <summary>Brak pliku na karcie.</summary>
            NoReadFile
        }

        public class cFile
        {
            public cFile(string remoteFile, string localFile)
            {
                RemoteFile = remoteFile;
                LocalFile = localFile;
            }

            public string RemoteFile { get; private set; }
            public string LocalFile { get; private set; }
            /// <summary>
            /// Set only by the downloader; Start resets it to WaitForConnect.
            /// </summary>
            public eState Status { get; internal set; }
            public int PercentComplette { get; internal set; }
            /// <summary>Treść pobranego pliku (Status Ok).</summary>
            public byte[] Data { get; internal set; }
        }

        /// <summary>Największy fragment pliku w jednej odpowiedzi.</summary>
        public const ushort ChunkSize = 1024;
        /// <summary>
        /// The Nak code that the reply handler treats as a missing file (NoReadFile); every other
        /// Nak code gives FileErr.
        /// </summary>
        const byte NakBrakPliku = 6;
        /// <summary>
        /// Shared by all instances; Interlocked.Increment gives each downloader its own number for
        /// id, even when instances are built on different threads.
        /// </summary>
        static int licznik;

        readonly eCoal ecoal;
        /// <summary>
        /// Tag passed to eCoal.Send; replies with a different ID belong to another user of the same
        /// eCoal and are ignored.
        /// </summary>
        readonly string id;
        readonly List<cFile> files = new List<cFile>();
        bool running;
        /// <summary>
        /// The one command whose reply is awaited. Stop clears it, so a late reply after Abort
        /// fails the c != pending check.
        /// </summary>
        cCommand pending;
        /// <summary>
        /// Bytes of the current file received so far; its length is also the offset of the next
        /// request.
        /// </summary>
        MemoryStream buf;
        /// <summary>
        /// Total size announced by the first reply of a file; every later reply must report the
        /// same size.
        /// </summary>
        uint size;

        public event GenericEventHandler<EventArgs> FileStateChange;
        public event GenericEventHandler<EventArgs> OperationComplette;
        public event GenericEventHandler<EventArgs> OperationAbort;
        public event GenericEventHandler<FileSaveErrorAgrs> FileSaveError;

        public cFileListDownloader(eCoal ecoal)
        {
            this.ecoal = ecoal;
            id = "cFileListDownloader" + Interlocked.Increment(ref licznik).ToString();
            // The handler stays attached until Dispose; until then this instance receives every
            // completed command of eCoal.
            ecoal.CommandCompleted += ecoal_CommandCompleted;
        }

        public string SavePath { get; set; }
        public bool SaveEnable { get; set; }
        public string ZIP_Description { get; set; }
        public string ZIP_EMail { get; set; }
        public byte[] ZipData { get; private set; }

        public cFile this[int index] { get { return files[index]; } }
        public int Count { get { return files.Count; } }
        /// <summary>Numer pobieranego (ostatnio pobranego) pliku.</summary>
        public int Index { get; private set; }
        /// <summary>
        /// Returns an empty string when Index is not inside the list, for example when the list is
        /// empty.
        /// </summary>
        public string CurrentFile { get { return Index < files.Count ? files[Index].RemoteFile : ""; } }

        /// <summary>Postęp całej listy 0..100; plik zakończony (także błędem) liczy się w całości.</summary>
        public int PercentComplette
        {
            get
            {
                // Example with three files: one Ok (100), one downloading at 40 and one waiting
                // (0) gives 140 / 3 = 46 by integer division.
                if (files.Count == 0) return 0;
                int p = 0;
                foreach (cFile f in files)
                {
                    if (f.Status == eState.Download) p += f.PercentComplette;
                    else if (f.Status != eState.WaitForConnect) p += 100;
                }
                return p / files.Count;
            }
        }

        public void Add(cFile file)
        {
            files.Add(file);
        }

        public void Clear()
        {
            // Stop runs first so the pending reply is dropped before the list it refers to
            // disappears.
            Stop();
            files.Clear();
            Index = 0;
            ZipData = null;
        }

        public void Start()
        {
            // A second Start during a transfer does nothing. After Finish or Abort, running is
            // false, so Start restarts the whole list from the first file.
            if (running) return;
            ZipData = null;
            foreach (cFile f in files)
            {
                f.Status = eState.WaitForConnect;
                f.PercentComplette = 0;
                f.Data = null;
            }
            Index = 0;
            running = true;
            // An empty list completes at once; it still raises OperationComplette and builds the
            // zip if a description or e-mail is set.
            if (files.Count == 0) Finish();
            else Begin();
        }

        /// <summary>Przerywa pobieranie; odpowiedź na wysłany fragment zostanie pominięta.</summary>
        public void Abort()
        {
            // Abort outside a transfer raises no event.
            if (!running) return;
            Stop();
            if (OperationAbort != null) OperationAbort(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            Stop();
            ecoal.CommandCompleted -= ecoal_CommandCompleted;
        }

        void Stop()
        {
            running = false;
            pending = null;
            // Only a file caught mid-transfer goes back to waiting at 0 percent; finished files
            // keep their status.
            if (Index < files.Count && files[Index].Status == eState.Download)
            {
                files[Index].Status = eState.WaitForConnect;
                files[Index].PercentComplette = 0;
            }
        }

        void Begin()
        {
            files[Index].Status = eState.Download;
            buf = new MemoryStream();
            size = 0;
            // StateChange runs before the request because a FileStateChange handler may call
            // Abort. running is checked again so that no command goes out after an abort.
            StateChange();
            if (running) Request();
        }

        void Request()
        {
            // The offset is buf.Length, so each request asks for the bytes right after those
            // already stored, starting from 0.
            pending = cCommand.GetCmd(eCommandName.FileRead, new data_FileChunk(files[Index].RemoteFile, (uint)buf.Length, ChunkSize));
            ecoal.Send(pending, false, id);
        }

        void ecoal_CommandCompleted(object sender, eCoal.CommandCompletedEventArgs args)
        {
            cCommand c = args.Command;
            // Skips commands from other users and stale replies, for example after Abort or a
            // restart, when pending no longer refers to c.
            if (c.ID != id || c != pending) return;
            pending = null;
            cFile f = files[Index];

            if (c.Status != eCommandStatus.Executed)
            {
                // Any status other than Executed or Nak counts as a lost connection. A failed file
                // does not stop the list: Next moves on.
                if (c.Status != eCommandStatus.Nak) f.Status = eState.NoConnect;
                else f.Status = c.NakCode == NakBrakPliku ? eState.NoReadFile : eState.FileErr;
                Next();
                return;
            }

            data_FileChunk d = (data_FileChunk)c.RcvData;
            // The first reply, when buf is empty, fixes size. A file of size 0 therefore completes
            // with its first, empty chunk.
            if (buf.Length == 0) size = d.FileSize;
            long end = buf.Length + d.Chunk.Length;
            // Rejects a changed size, an oversized chunk, data past the end, and an empty chunk
            // before the end, which would otherwise request the same offset forever. Example: with
            // size 2500 and 2048 bytes stored, only a chunk of at most 452 bytes passes.
            if (d.FileSize != size || d.Chunk.Length > ChunkSize || end > size || (d.Chunk.Length == 0 && end < size))
            {
                f.Status = eState.FileErr;
                Next();
                return;
            }
            buf.Write(d.Chunk, 0, d.Chunk.Length);

            if (buf.Length < size)
            {
                // Example: 2048 of 2500 bytes gives 204800 / 2500 = 81 percent. The multiply is
                // done in long before the cast.
                f.PercentComplette = (int)(buf.Length * 100 / size);
                StateChange();
                if (running) Request();
                return;
            }

            f.Data = buf.ToArray();
            f.PercentComplette = 100;
            // On a save failure, Save has already set NoPath, cleared running and raised
            // FileSaveError, so neither Next nor OperationComplette follows.
            if (SaveEnable && !Save(f)) return;
            f.Status = eState.Ok;
            Next();
        }

        /// <summary>Zapisuje plik w SavePath; przy błędzie kończy pobieranie zdarzeniem FileSaveError.</summary>
        bool Save(cFile f)
        {
            string blad;
            // Only file-system, access, path and format errors are caught; any other exception
            // leaves Save and the reply handler.
            try
            {
                // A missing path becomes an IOException so it takes the same error route as a
                // failed write.
                if (string.IsNullOrEmpty(SavePath)) throw new IOException("Nie wskazano katalogu zapisu.");
                Directory.CreateDirectory(SavePath);
                // An existing file with the same name in SavePath is overwritten.
                File.WriteAllBytes(Path.Combine(SavePath, f.LocalFile), f.Data);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                blad = ex.Message;
            }
            f.Status = eState.NoPath;
            running = false;
            StateChange();
            if (FileSaveError != null) FileSaveError(this, new FileSaveErrorAgrs(blad));
            return false;
        }

        void Next()
        {
            // Moves on whether the current file ended Ok or with an error. After the last file,
            // one more FileStateChange shows its final status before completion.
            if (Index + 1 < files.Count)
            {
                Index++;
                Begin();
            }
            else
            {
                StateChange();
                Finish();
            }
        }

        void Finish()
        {
            running = false;
            // A zip is built only when a description or e-mail is given; otherwise ZipData stays
            // null, as Start left it.
            if (!string.IsNullOrEmpty(ZIP_Description) || !string.IsNullOrEmpty(ZIP_EMail)) ZipData = BuildZip();
            if (OperationComplette != null) OperationComplette(this, EventArgs.Empty);
        }

        /// <summary>Pobrane pliki pod nazwami lokalnymi i opis.txt z opisem i adresem e-mail.</summary>
        byte[] BuildZip()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // leaveOpen true keeps ms usable after the archive is disposed. The archive
                // completes its content on dispose, so ToArray must come after this block.
                using (ZipArchive z = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    foreach (cFile f in files)
                    {
                        // Files that did not end Ok are left out; entries take their LocalFile
                        // names.
                        if (f.Status != eState.Ok) continue;
                        using (Stream s = z.CreateEntry(f.LocalFile).Open()) s.Write(f.Data, 0, f.Data.Length);
                    }
                    // opis.txt is always added; a null description or e-mail is concatenated as an
                    // empty string.
                    byte[] opis = Encoding.UTF8.GetBytes("Opis:\r\n" + ZIP_Description + "\r\n\r\nE-mail: " + ZIP_EMail + "\r\n");
                    using (Stream s = z.CreateEntry("opis.txt").Open()) s.Write(opis, 0, opis.Length);
                }
                return ms.ToArray();
            }
        }

        void StateChange()
        {
            if (FileStateChange != null) FileStateChange(this, EventArgs.Empty);
        }
    }
}
