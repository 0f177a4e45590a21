using System;
using System.Text;

namespace eCoalBase.Data
{
    /// <summary>
    /// Odczyt fragmentu pliku z karty pamięci (7,0,1). Zapytanie: UInt32 przesunięcie, UInt16
    /// największa długość fragmentu, nazwa pliku ASCII (ścieżka na karcie, bez zera na końcu).
    /// Odpowiedź: UInt32 rozmiar całego pliku, potem bajty pliku od przesunięcia (najwyżej podana
    /// długość; za końcem pliku żadne). Brak pliku: NAK 6.
    /// </summary>
    public class data_FileChunk : IBaseData
    {
        public string FileName = "";
        public uint Offset;
        public ushort MaxLength;
        public uint FileSize;
        public byte[] Chunk = new byte[0];

        internal data_FileChunk() { }
        public data_FileChunk(string fileName, uint offset, ushort maxLength)
        {
            FileName = fileName;
            Offset = offset;
            MaxLength = maxLength;
        }

        public byte[] GetBytes()
        {
            byte[] n = Encoding.ASCII.GetBytes(FileName);
            byte[] b = new byte[6 + n.Length];
            BitConverter.GetBytes(Offset).CopyTo(b, 0);
            BitConverter.GetBytes(MaxLength).CopyTo(b, 4);
            n.CopyTo(b, 6);
            return b;
        }

        public void SetBytes(byte[] data)
        {
            if (data.Length < 4) throw new FormatException("Błędna długość danych: " + data.Length.ToString());
            FileSize = BitConverter.ToUInt32(data, 0);
            Chunk = new byte[data.Length - 4];
            Array.Copy(data, 4, Chunk, 0, Chunk.Length);
        }
    }
}
