using System;
using System.IO;
using System.Linq;
using Xunit;
using Tex = Homeworld2.HOD.Texture;

public class TabTexturesTests : IDisposable
{
    private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "textures-" + Guid.NewGuid().ToString("N"));

    public TabTexturesTests() { Directory.CreateDirectory(m_Dir); }

    public void Dispose() { Directory.Delete(m_Dir, true); }

    // A DDS file: magic, the 124-byte header (flags, height, width, mip count, pixel format
    // flags, four CC, bit count, red mask), then the given bytes.
    private string WriteDds(string name, int flags, int width, int height, int mips, int pfFlags, string fourCC, int bits, int rMask, int dataLength)
    {
        var h = new int[31];
        h[0] = 124; h[1] = flags; h[2] = height; h[3] = width; h[6] = mips;
        h[18] = 32; h[19] = pfFlags; h[20] = fourCC == null ? 0 : BitConverter.ToInt32(System.Text.Encoding.ASCII.GetBytes(fourCC), 0);
        h[21] = bits; h[22] = rMask;
        string path = Path.Combine(m_Dir, name);
        using (var w = new BinaryWriter(File.Create(path)))
        {
            w.Write(0x20534444);
            foreach (int v in h) w.Write(v);
            w.Write(Enumerable.Range(0, dataLength).Select(i => (byte)i).ToArray());
        }
        return path;
    }

    // An uncompressed TGA with the given image type, bits a pixel and descriptor.
    internal static string WriteTga(string path, byte type, int width, int height, byte bits, byte descriptor, byte[] pixels)
    {
        using (var w = new BinaryWriter(File.Create(path)))
        {
            w.Write(new byte[] { 0, 0, type, 0, 0, 0, 0, 0, 0, 0, 0, 0 });
            w.Write((ushort)width);
            w.Write((ushort)height);
            w.Write(bits);
            w.Write(descriptor);
            w.Write(pixels);
        }
        return path;
    }

    [Fact]
    public void DdsHeaderGivesFormatAndMipLevels()
    {
        // DXT5 8x8 with 4 levels: 2x2 blocks of 16 bytes, then one block each for 4x4, 2x2, 1x1.
        Tex dxt = Tex.ReadFile(WriteDds("a.dds", 0xA1007, 8, 8, 4, 0x4, "DXT5", 0, 0, 64 + 3 * 16));
        Assert.Equal("DXT5", dxt.Format);
        Assert.Equal(new[] { 64, 16, 16, 16 }, dxt.MipLevels.Select(l => l.Length));
        Assert.Equal(64, dxt.MipLevels[1][0]);

        // DXT1 keeps a block in 8 bytes; without the mip count flag the count is ignored.
        Tex one = Tex.ReadFile(WriteDds("b.dds", 0x1007, 4, 8, 3, 0x4, "DXT1", 0, 0, 16));
        Assert.Equal(new[] { 16 }, one.MipLevels.Select(l => l.Length));

        // Uncompressed BGR with 2 levels: 4x2x3 and 2x1x3 bytes.
        Tex rgb = Tex.ReadFile(WriteDds("c.dds", 0x21007, 4, 2, 2, 0x40, null, 24, 0xFF0000, 24 + 6));
        Assert.Equal("888", rgb.Format);
        Assert.Equal(new[] { 24, 6 }, rgb.MipLevels.Select(l => l.Length));
        Assert.Equal(".tga", rgb.FileExtension);

        // Written back as DDS, a DXT texture reads the same.
        using (var s = new MemoryStream())
        {
            dxt.Write(s);
            File.WriteAllBytes(Path.Combine(m_Dir, "d.dds"), s.ToArray());
        }
        Tex again = Tex.ReadFile(Path.Combine(m_Dir, "d.dds"));
        Assert.Equal(new[] { "DXT5", "8", "8" }, new[] { again.Format, again.Width.ToString(), again.Height.ToString() });
        Assert.Equal(dxt.MipLevels.SelectMany(l => l), again.MipLevels.SelectMany(l => l));
    }

    [Fact]
    public void FilesThatAreNeitherAreRefused()
    {
        File.WriteAllText(Path.Combine(m_Dir, "x.txt"), "not an image at all");
        Assert.Throws<InvalidDataException>(() => Tex.ReadFile(Path.Combine(m_Dir, "x.txt")));
        // A run-length coded TGA, a 16-bit TGA, a DDS of another four CC or of RGBA byte order.
        Assert.Throws<InvalidDataException>(() => Tex.ReadFile(WriteTga(Path.Combine(m_Dir, "rle.tga"), 10, 1, 1, 24, 0, new byte[4])));
        Assert.Throws<InvalidDataException>(() => Tex.ReadFile(WriteTga(Path.Combine(m_Dir, "16.tga"), 2, 1, 1, 16, 0, new byte[2])));
        Assert.Throws<InvalidDataException>(() => Tex.ReadFile(WriteDds("e.dds", 0x1007, 4, 4, 1, 0x4, "ATI2", 0, 0, 16)));
        Assert.Throws<InvalidDataException>(() => Tex.ReadFile(WriteDds("f.dds", 0x1007, 1, 1, 1, 0x41, null, 32, 0xFF, 4)));
        // An image shorter than its header says.
        Assert.Throws<EndOfStreamException>(() => Tex.ReadFile(WriteDds("g.dds", 0x1007, 8, 8, 1, 0x4, "DXT1", 0, 0, 20)));
        Assert.Throws<EndOfStreamException>(() => Tex.ReadFile(WriteTga(Path.Combine(m_Dir, "short.tga"), 2, 2, 2, 32, 0, new byte[12])));
        // An empty texture has nothing to write.
        Assert.Throws<InvalidOperationException>(() => new Tex { Name = "Empty" }.Write(new MemoryStream()));
    }
}
