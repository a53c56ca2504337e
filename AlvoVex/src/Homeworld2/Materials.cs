using System;
using System.Collections.Generic;
using System.IO;
using GenericMesh;
using Microsoft.DirectX.Direct3D;

namespace Homeworld2.HOD
{
    // A texture of the model: its name, the path it came from, its format and its mip levels.
    public class Texture
    {
        public string Name = "";
        public string Path = "";
        public string Format = "";
        public int Width, Height;
        public List<byte[]> MipLevels = new List<byte[]>();

        public Texture() { }

        public Texture(Texture other)
        {
            Name = other.Name;
            Path = other.Path;
            Format = other.Format;
            Width = other.Width;
            Height = other.Height;
            MipLevels = other.MipLevels.ConvertAll(level => (byte[])level.Clone());
        }

        public override string ToString() { return Name; }

        // DXT formats are kept as DDS files, the others as TGA files.
        public string FileExtension
        {
            get { return Format.StartsWith("DXT") ? ".dds" : ".tga"; }
        }

        // Reads a DDS file (DXT1, DXT3, DXT5, or uncompressed 32 or 24 bits a pixel, with its
        // mip levels) or an uncompressed 24 or 32-bit TGA file (one level); anything else throws.
        // Levels are kept as the files hold them: DXT blocks, or BGR(A) rows from the top down.
        public static Texture ReadFile(string path)
        {
            var tex = new Texture { Path = path };
            using (var r = new BinaryReader(File.OpenRead(path)))
            {
                if (r.BaseStream.Length >= 128 && r.ReadUInt32() == 0x20534444) // "DDS "
                    tex.ReadDDS(r);
                else
                {
                    r.BaseStream.Position = 0;
                    tex.ReadTGA(r);
                }
            }
            return tex;
        }

        private void ReadDDS(BinaryReader r)
        {
            // The header after the magic: size, flags, height, width, pitch, depth, mip count,
            // 11 reserved, then the pixel format at byte 72: size, flags, four CC, bit count.
            int[] h = new int[31];
            for (int i = 0; i < 31; i++)
                h[i] = r.ReadInt32();
            Height = h[2];
            Width = h[3];
            int levels = (h[1] & 0x20000) != 0 && h[6] > 0 ? h[6] : 1;
            string fourCC = System.Text.Encoding.ASCII.GetString(BitConverter.GetBytes(h[20]));
            if ((h[19] & 0x4) != 0 && (fourCC == "DXT1" || fourCC == "DXT3" || fourCC == "DXT5"))
                Format = fourCC;
            else if ((h[19] & 0x40) != 0 && h[22] == 0xFF0000 && (h[21] == 32 || h[21] == 24))
                Format = h[21] == 32 ? "8888" : "888";
            else
                throw new InvalidDataException("DDS textures of this format are not supported.");
            for (int i = 0; i < levels; i++)
                MipLevels.Add(ReadLevel(r, LevelSize(Math.Max(1, Width >> i), Math.Max(1, Height >> i))));
        }

        private void ReadTGA(BinaryReader r)
        {
            // The header: id length, colour map type, image type (2: uncompressed true colour),
            // colour map spec, origin, width, height, bits a pixel, descriptor (bit 5: top origin).
            byte idLength = r.ReadByte(), mapType = r.ReadByte(), type = r.ReadByte();
            r.ReadBytes(9);
            int width = r.ReadUInt16(), height = r.ReadUInt16();
            byte bits = r.ReadByte(), descriptor = r.ReadByte();
            if (mapType != 0 || type != 2 || (bits != 24 && bits != 32))
                throw new InvalidDataException("The file is neither a DDS texture nor an uncompressed 24 or 32-bit TGA image.");
            r.ReadBytes(idLength);
            Width = width;
            Height = height;
            Format = bits == 32 ? "8888" : "888";
            byte[] data = ReadLevel(r, LevelSize(width, height));
            if ((descriptor & 0x20) == 0)
            {
                // Bottom-up rows are turned to top-down.
                int stride = width * bits / 8;
                byte[] rows = new byte[data.Length];
                for (int y = 0; y < height; y++)
                    Array.Copy(data, y * stride, rows, (height - 1 - y) * stride, stride);
                data = rows;
            }
            MipLevels.Add(data);
        }

        private static byte[] ReadLevel(BinaryReader r, int size)
        {
            byte[] data = r.ReadBytes(size);
            if (data.Length < size)
                throw new EndOfStreamException("The texture file ends before its image does.");
            return data;
        }

        // Bytes in a level of this texture's format: DXT1 keeps a 4x4 block in 8 bytes, DXT3 and
        // DXT5 in 16.
        private int LevelSize(int width, int height)
        {
            switch (Format)
            {
                case "DXT1": return Math.Max(1, (width + 3) / 4) * Math.Max(1, (height + 3) / 4) * 8;
                case "DXT3":
                case "DXT5": return Math.Max(1, (width + 3) / 4) * Math.Max(1, (height + 3) / 4) * 16;
                case "8888": return width * height * 4;
                default: return width * height * 3;
            }
        }

        // A texture that cannot be written leaves no file.
        public void WriteFile(string path)
        {
            using (var stream = new MemoryStream())
            {
                Write(stream);
                File.WriteAllBytes(path, stream.ToArray());
            }
        }

        // Writes a DDS file with every level for DXT formats, else a top-down TGA of level 0.
        public void Write(Stream stream)
        {
            var w = new BinaryWriter(stream);
            if (MipLevels.Count == 0 || (Format != "8888" && Format != "888" && !Format.StartsWith("DXT")))
                throw new InvalidOperationException("Texture " + Name + " has no image to write.");
            if (FileExtension == ".tga")
            {
                byte bits = (byte)(Format == "8888" ? 32 : 24);
                w.Write(new byte[] { 0, 0, 2, 0, 0, 0, 0, 0, 0, 0, 0, 0 });
                w.Write((ushort)Width);
                w.Write((ushort)Height);
                w.Write(bits);
                w.Write((byte)(bits == 32 ? 0x28 : 0x20));
                w.Write(MipLevels[0]);
            }
            else
            {
                w.Write(0x20534444);
                // Flags: caps, height, width, pixel format, mip count, linear size.
                int[] h = { 124, 0xA1007, Height, Width, MipLevels[0].Length, 0, MipLevels.Count };
                foreach (int v in h)
                    w.Write(v);
                w.Write(new byte[44]);
                w.Write(32);
                w.Write(0x4);
                w.Write(System.Text.Encoding.ASCII.GetBytes(Format));
                w.Write(new byte[20]);
                // Caps: texture, plus complex and mip map when there are several levels.
                w.Write(MipLevels.Count > 1 ? 0x401008 : 0x1000);
                w.Write(new byte[16]);
                foreach (byte[] level in MipLevels)
                    w.Write(level);
            }
            w.Flush();
        }
    }

    public class Material
    {
        // A mesh part's material: in the model its Index into HOD.Materials, in an exported
        // mesh its Name.
        public class Reference : IMaterial
        {
            public string Name { get; set; } = "";
            public int Index;
        }

        public enum ParameterType { Colour, Texture }

        public class Parameter
        {
            public string Name = "";
            public ParameterType Type;
            public ColorValue Colour;
            public int TextureIndex = -1;

            public Parameter() { }

            public Parameter(Parameter other)
            {
                Name = other.Name;
                Type = other.Type;
                Colour = other.Colour;
                TextureIndex = other.TextureIndex;
            }

            public override string ToString() { return Name; }
        }

        public string Name = "";
        public string ShaderName = "";
        public List<Parameter> Parameters = new List<Parameter>();

        public Material() { }

        public Material(Material other)
        {
            Name = other.Name;
            ShaderName = other.ShaderName;
            Parameters = other.Parameters.ConvertAll(parameter => new Parameter(parameter));
        }

        public override string ToString() { return Name; }
    }
}
