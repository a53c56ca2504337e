using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.DirectX;

namespace Homeworld2
{
    // One chunk of an IFF file: a 4-character ASCII id, a 4-byte big-endian length, then the data.
    // FORM and NRML chunks begin their data with a 4-character type and hold child chunks.
    // Numbers inside data are little-endian; strings are an int32 length and ASCII bytes.
    public class IFFChunk
    {
        public string Id, Type;
        public byte[] Data;
        public List<IFFChunk> Children = new List<IFFChunk>();

        public static bool IsForm(string id) { return id == "FORM" || id == "NRML"; }

        // The chunks of a file, which begins with a FORM chunk; a chunk longer than what is left of
        // its parent means the file is cut short.
        public static List<IFFChunk> ReadFile(string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            if (bytes.Length < 4 || Encoding.ASCII.GetString(bytes, 0, 4) != "FORM")
                throw new InvalidDataException("The file is no chunk file: it does not begin with a FORM chunk.");
            return ReadChunks(bytes, 0, bytes.Length);
        }

        private static List<IFFChunk> ReadChunks(byte[] bytes, int start, int end)
        {
            var chunks = new List<IFFChunk>();
            int pos = start;
            while (pos < end)
            {
                if (end - pos < 8) throw new InvalidDataException("The file is cut short: a chunk header at byte " + pos + " is incomplete.");
                string id = Encoding.ASCII.GetString(bytes, pos, 4);
                foreach (char c in id)
                    if (c < 32 || c > 126) throw new InvalidDataException("The file is no chunk file: byte " + pos + " starts no chunk.");
                int length = (bytes[pos + 4] << 24) | (bytes[pos + 5] << 16) | (bytes[pos + 6] << 8) | bytes[pos + 7];
                pos += 8;
                if (length < 0 || length > end - pos) throw new InvalidDataException("The file is cut short: chunk " + id + " needs " + length + " bytes, " + (end - pos) + " are left.");
                var chunk = new IFFChunk { Id = id };
                if (IsForm(id))
                {
                    if (length < 4) throw new InvalidDataException("The file is cut short: chunk " + id + " has no type.");
                    chunk.Type = Encoding.ASCII.GetString(bytes, pos, 4);
                    chunk.Children = ReadChunks(bytes, pos + 4, pos + length);
                }
                else
                {
                    chunk.Data = new byte[length];
                    Array.Copy(bytes, pos, chunk.Data, 0, length);
                }
                chunks.Add(chunk);
                pos += length;
            }
            return chunks;
        }

        public BinaryReader Reader() { return new BinaryReader(new MemoryStream(Data)); }

        // The first child with this id, or for FORM and NRML chunks this type; null when none.
        public IFFChunk Find(string idOrType)
        {
            return Children.Find(c => c.Id == idOrType || (IsForm(c.Id) && c.Type == idOrType));
        }

        public static string ReadString(BinaryReader reader)
        {
            int length = reader.ReadInt32();
            if (length < 0 || length > reader.BaseStream.Length - reader.BaseStream.Position)
                throw new InvalidDataException("The file is cut short: a string of " + length + " bytes does not fit its chunk.");
            return Encoding.ASCII.GetString(reader.ReadBytes(length));
        }

        public static Vector3 ReadVector(BinaryReader reader)
        {
            return new Vector3(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
        }
    }

    // Writes an IFF chunk tree into a file: Push opens a chunk, the data goes through Writer,
    // Pop closes it and fills in its length.
    public class IFFWriter : IDisposable
    {
        private readonly Stack<long> m_Starts = new Stack<long>();

        public readonly BinaryWriter Writer;

        public IFFWriter(string path)
        {
            Writer = new BinaryWriter(File.Create(path), Encoding.ASCII);
        }

        public void Push(string id, string type = null)
        {
            Writer.Write(Encoding.ASCII.GetBytes(id));
            Writer.Write(0);
            m_Starts.Push(Writer.BaseStream.Position);
            if (type != null) Writer.Write(Encoding.ASCII.GetBytes(type));
        }

        public void Pop()
        {
            long start = m_Starts.Pop(), end = Writer.BaseStream.Position;
            int length = (int)(end - start);
            Writer.BaseStream.Position = start - 4;
            Writer.Write(new[] { (byte)(length >> 24), (byte)(length >> 16), (byte)(length >> 8), (byte)length });
            Writer.BaseStream.Position = end;
        }

        public void WriteString(string value)
        {
            Writer.Write(value.Length);
            Writer.Write(Encoding.ASCII.GetBytes(value));
        }

        public static void WriteVector(BinaryWriter writer, Vector3 value)
        {
            writer.Write(value.X);
            writer.Write(value.Y);
            writer.Write(value.Z);
        }

        public void Dispose() { Writer.Dispose(); }
    }
}
