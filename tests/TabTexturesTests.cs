/*
 * Builds small DDS and TGA files byte by byte in a temporary folder for each test. It checks how
 * Texture reads them, refuses them and writes them back, then drives the editor form through its
 * texture and material tabs. Hand-written headers let each mip level size, format and exception be
 * traced to exact byte counts. Each dialog answer is queued on the FormDriver before the click
 * that opens the dialog. Results are then read from the form's controls, its last message and its
 * m_HOD field.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlvoVex;
using Homeworld2.HOD;
using Xunit;
using Tex = Homeworld2.HOD.Texture;

namespace Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, so these form tests never run in
    /// parallel with others in the "Form" collection.
    /// </summary>
    [Collection("Form")]
    public class TabTexturesTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder and
        /// same-named files never clash; Dispose deletes the folder with everything written in it.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "textures-" + Guid.NewGuid().ToString("N"));

        public TabTexturesTests() { Directory.CreateDirectory(m_Dir); }

        public void Dispose() { Directory.Delete(m_Dir, true); }

        // A DDS file: magic, the 124-byte header (flags, height, width, mip count, pixel format
        // flags, four CC, bit count, red mask), then the given bytes.
        private string WriteDds(string name, int flags, int width, int height, int mips, int pfFlags, string fourCC, int bits, int rMask, int dataLength)
        {
            // 31 ints make the 124 bytes that h[0] declares; unset entries such as pitch and depth
            // stay zero.
            var h = new int[31];
            // Each index is a byte offset divided by four: height comes before width, and the mip
            // count is at byte 24.
            h[0] = 124; h[1] = flags; h[2] = height; h[3] = width; h[6] = mips;
            // h[18] starts the 32-byte pixel format. The four ASCII letters, read as a
            // little-endian int, are written to the file in their original order; a null four CC
            // leaves zero, as the uncompressed cases need.
            h[18] = 32; h[19] = pfFlags; h[20] = fourCC == null ? 0 : BitConverter.ToInt32(System.Text.Encoding.ASCII.GetBytes(fourCC), 0);
            h[21] = bits; h[22] = rMask;
            string path = Path.Combine(m_Dir, name);
            using (var w = new BinaryWriter(File.Create(path)))
            {
                // Written little-endian, this int is the four bytes "DDS " that open a DDS file.
                w.Write(0x20534444);
                foreach (int v in h) w.Write(v);
                // Each data byte equals its offset modulo 256, so a test can tell where a mip
                // level began; for example, the second DXT5 level starts with byte 64.
                w.Write(Enumerable.Range(0, dataLength).Select(i => (byte)i).ToArray());
            }
            return path;
        }

        // An uncompressed TGA with the given image type, bits a pixel and descriptor.
        internal static string WriteTga(string path, byte type, int width, int height, byte bits, byte descriptor, byte[] pixels)
        {
            using (var w = new BinaryWriter(File.Create(path)))
            {
                // ID length, colour map type, colour map fields and origins are all zero, so the
                // size fields start at byte 12.
                w.Write(new byte[] { 0, 0, type, 0, 0, 0, 0, 0, 0, 0, 0, 0 });
                w.Write((ushort)width);
                w.Write((ushort)height);
                w.Write(bits);
                // This is byte 17 of the 18-byte header; 0 means bottom-up rows, and the 0x20 bit
                // marks top-down rows, as the export check below expects.
                w.Write(descriptor);
                // Pixels follow straight after the header, with no ID field or colour map in
                // between.
                w.Write(pixels);
            }
            return path;
        }

        [Fact]
        public void DdsHeaderGivesFormatAndMipLevels()
        {
            // DXT5 8x8 with 4 levels: 2x2 blocks of 16 bytes, then one block each for 4x4, 2x2, 1x1.
            Tex dxt = Tex.ReadFile(WriteDds("a.dds", 0xA1007, 8, 8, 4, 0x4, "DXT5", 0, 0, 64 + 3 * 16));
            // Flags 0xA1007 include the mip count flag, so all four levels are read from the 112
            // bytes supplied.
            Assert.Equal("DXT5", dxt.Format);
            Assert.Equal(new[] { 64, 16, 16, 16 }, dxt.MipLevels.Select(l => l.Length));
            // Byte 64 opening level 1 shows that it begins right after the 64 bytes of level 0.
            Assert.Equal(64, dxt.MipLevels[1][0]);

            // DXT1 keeps a block in 8 bytes; without the mip count flag the count is ignored.
            Tex one = Tex.ReadFile(WriteDds("b.dds", 0x1007, 4, 8, 3, 0x4, "DXT1", 0, 0, 16));
            // A 4x8 image is 1x2 blocks of 8 bytes, 16 bytes in all; flags 0x1007 lack the mip
            // count flag, so the 3 is not used.
            Assert.Equal(new[] { 16 }, one.MipLevels.Select(l => l.Length));

            // Uncompressed BGR with 2 levels: 4x2x3 and 2x1x3 bytes.
            Tex rgb = Tex.ReadFile(WriteDds("c.dds", 0x21007, 4, 2, 2, 0x40, null, 24, 0xFF0000, 24 + 6));
            Assert.Equal("888", rgb.Format);
            Assert.Equal(new[] { 24, 6 }, rgb.MipLevels.Select(l => l.Length));
            Assert.Equal(".tga", rgb.FileExtension);

            // Written back as DDS, a DXT texture reads the same.
            using (var s = new MemoryStream())
            {
                // The texture is written to memory and then to disk, because ReadFile takes a
                // path.
                dxt.Write(s);
                File.WriteAllBytes(Path.Combine(m_Dir, "d.dds"), s.ToArray());
            }
            Tex again = Tex.ReadFile(Path.Combine(m_Dir, "d.dds"));
            Assert.Equal(new[] { "DXT5", "8", "8" }, new[] { again.Format, again.Width.ToString(), again.Height.ToString() });
            // Flattening the levels compares every byte of every level in order.
            Assert.Equal(dxt.MipLevels.SelectMany(l => l), again.MipLevels.SelectMany(l => l));
        }

        [Fact]
        public void FilesThatAreNeitherAreRefused()
        {
            // Plain text is neither a DDS nor a TGA, and it is refused with InvalidDataException.
            File.WriteAllText(Path.Combine(m_Dir, "x.txt"), "not an image at all");
            Assert.Throws<InvalidDataException>(() => Tex.ReadFile(Path.Combine(m_Dir, "x.txt")));
            // A run-length coded TGA, a 16-bit TGA, a DDS of another four CC or of RGBA byte order.
            Assert.Throws<InvalidDataException>(() => Tex.ReadFile(WriteTga(Path.Combine(m_Dir, "rle.tga"), 10, 1, 1, 24, 0, new byte[4])));
            // Type 2 is uncompressed true colour, but a 16-bit pixel is still refused; the
            // run-length case above used type 10.
            Assert.Throws<InvalidDataException>(() => Tex.ReadFile(WriteTga(Path.Combine(m_Dir, "16.tga"), 2, 1, 1, 16, 0, new byte[2])));
            Assert.Throws<InvalidDataException>(() => Tex.ReadFile(WriteDds("e.dds", 0x1007, 4, 4, 1, 0x4, "ATI2", 0, 0, 16)));
            // Red in the low byte marks RGBA order, whereas the 0xFF0000 mask of c.dds is the
            // accepted BGR one.
            Assert.Throws<InvalidDataException>(() => Tex.ReadFile(WriteDds("f.dds", 0x1007, 1, 1, 1, 0x41, null, 32, 0xFF, 4)));
            // An image shorter than its header says.
            Assert.Throws<EndOfStreamException>(() => Tex.ReadFile(WriteDds("g.dds", 0x1007, 8, 8, 1, 0x4, "DXT1", 0, 0, 20)));
            // An 8x8 DXT1 image needs 2x2 blocks of 8 bytes, 32 in all, and only 20 follow; a 2x2
            // TGA at 32 bits needs 16 bytes, and only 12 are given.
            Assert.Throws<EndOfStreamException>(() => Tex.ReadFile(WriteTga(Path.Combine(m_Dir, "short.tga"), 2, 2, 2, 32, 0, new byte[12])));
            // An empty texture has nothing to write.
            Assert.Throws<InvalidOperationException>(() => new Tex { Name = "Empty" }.Write(new MemoryStream()));
        }

        /// <summary>
        /// Save As writes m.hod, New discards the form's model and Open reloads it, so the returned
        /// HOD holds only what went through the file.
        /// </summary>
        private HOD _SaveAndOpen(FormDriver d)
        {
            d.Answer("Save", Path.Combine(m_Dir, "m.hod"));
            d.Form.mnuFileSaveAs.PerformClick();
            d.Form.mnuFileNew.PerformClick();
            d.Answer("Open", Path.Combine(m_Dir, "m.hod"));
            d.Form.mnuFileOpen.PerformClick();
            // m_HOD is read after Open, because the form then holds a new object.
            return d.Get<HOD>("m_HOD");
        }

        [Fact]
        public void TexturesAreAddedImportedExportedPreviewedAndRemoved()
        {
            // 2 by 2, bottom-up, BGR: blue and green below red and white.
            string tga = WriteTga(Path.Combine(m_Dir, "hull.tga"), 2, 2, 2, 24, 0, new byte[] { 255, 0, 0, 0, 255, 0, 0, 0, 255, 255, 255, 255 });
            // The rows are bottom-up, so the first three bytes are the bottom-left pixel, blue in
            // BGR order, and red is top-left.
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                HOD hod = d.Get<HOD>("m_HOD");
                d.ShowTab(f.tabTextures);
                // Two empty textures are added; the import then lands on the second, which takes
                // the file's name, hull.
                f.cmdTextureAdd.PerformClick();
                f.cmdTextureAdd.PerformClick();
                d.Answer("Open", tga);
                f.cmdTextureImport.PerformClick();
                Assert.Equal("All went well.", d.LastResult());
                Assert.Equal(new[] { "Texture 1", "hull" }, f.lstTextures.Items.Cast<string>());
                // "888" is the uncompressed BGR format, and a TGA gives exactly one mip level.
                Assert.Equal(new[] { "2 x 2", "888", "1" }, new[] { f.lblTextureDimensions.Text, f.lblTextureFormat.Text, f.lblTextureMipCount.Text });

                d.Answer("Save", Path.Combine(m_Dir, "out.tga"));
                f.cmdTextureExport.PerformClick();
                byte[] saved = File.ReadAllBytes(Path.Combine(m_Dir, "out.tga"));
                // The export writes top-down rows, flagged by 0x20 in byte 17, so the pixel data
                // from byte 18 starts with the red and white top row.
                Assert.Equal(0x20, saved[17]);
                Assert.Equal(new byte[] { 0, 0, 255, 255, 255, 255, 255, 0, 0, 0, 255, 0 }, saved.Skip(18));

                f.cmdTexturePreview.PerformClick();
                var preview = Application.OpenForms.OfType<TexturePreview>().Single();
                // Bitmap (0,0) is the top-left pixel, where the input's top row puts red.
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)preview.pbxImage.Image).GetPixel(0, 0).ToArgb());

                // Texture 1 has no image: it is reported and the other is still written.
                f.FolderBrowserDialog.SelectedPath = m_Dir;
                // The folder dialog's path is set directly, and the queued OK accepts it.
                d.Answer("OK");
                f.cmdTexturesExportAll.PerformClick();
                Assert.Contains("Texture 1 has no image", d.LastResult());
                Assert.False(File.Exists(Path.Combine(m_Dir, "Texture 1.tga")));
                // Export All writes each texture into the folder under its own name, overwriting
                // the imported hull.tga with the same bytes as the single export.
                Assert.Equal(saved, File.ReadAllBytes(Path.Combine(m_Dir, "hull.tga")));

                File.WriteAllText(Path.Combine(m_Dir, "note.tga"), "a note, and not an image at all");
                d.Answer("Open", Path.Combine(m_Dir, "note.tga"));
                f.cmdTextureImport.PerformClick();
                Assert.Contains("InvalidDataException", d.LastResult());
                // A failed import leaves both the list and the model unchanged.
                Assert.Equal(new[] { "Texture 1", "hull" }, hod.Textures.Select(t => t.Name));

                f.lstTextures.SelectedIndex = 0;
                f.cmdTextureRemove.PerformClick();
                // Removing the first texture leaves hull, and its format shows that the right one
                // remained.
                Assert.Equal("888", hod.Textures.Single().Format);
                Assert.Equal(new[] { "hull" }, f.lstTextures.Items.Cast<string>());
            }
        }

        [Fact]
        public void MaterialsKeepTheirParametersThroughSaveAndOpen()
        {
            // The blank line and the double space before "colour" still yield the two parameters,
            // diffuse as a texture and glow as a colour.
            File.WriteAllText(Path.Combine(m_Dir, "ship.st"), "diffuse texture\n\nglow  colour\n");
            // "bump" is no parameter type, so this load fails with "Not a parameter line" and
            // leaves the parameters as they were.
            File.WriteAllText(Path.Combine(m_Dir, "bad.st"), "diffuse bump\n");
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                d.ShowTab(f.tabTextures);
                f.cmdTextureAdd.PerformClick();
                f.cmdTextureAdd.PerformClick();
                d.ShowTab(f.tabMaterials);
                // The texture combo lists the texture names in order, and its index becomes a
                // parameter's TextureIndex.
                Assert.Equal(new[] { "Texture 1", "Texture 2" }, f.cboMaterialTextureIndex.Items.Cast<string>());
                f.cmdMaterialAdd.PerformClick();
                f.cmdMaterialParameterAdd.PerformClick();
                // Only red and alpha are typed; green and blue stay at 1, as the reopened colour
                // shows.
                d.Type(f.txtMaterialColourR, "0.5");
                d.Type(f.txtMaterialColourA, "0.25");
                f.lstMaterialParameters.Focus();
                // This answer is queued before the rename, so the rename dialog receives "glow".
                d.Answer("OK", "glow");
                f.cmdMaterialParameterRename.PerformClick();
                f.cmdMaterialParameterAdd.PerformClick();
                f.optMaterialParameterTexture.Focus();
                f.optMaterialParameterTexture.PerformClick();
                // Switching the new parameter to a texture disables the colour boxes.
                Assert.False(f.txtMaterialColourR.Enabled);
                d.Answer("OK", "hull");
                f.cmdMaterialRename.PerformClick();
                d.Answer("OK", "ship");
                f.cmdMaterialShaderRename.PerformClick();

                // The file's parameters replace the material's, glow keeping its values; a line
                // of no known type changes nothing.
                d.Answer("Open", Path.Combine(m_Dir, "bad.st"));
                f.cmdMaterialParametersFromFile.PerformClick();
                Assert.Contains("Not a parameter line", d.LastResult());
                d.Answer("Open", Path.Combine(m_Dir, "ship.st"));
                f.cmdMaterialParametersFromFile.PerformClick();
                // The file's names and order replace the two parameters; glow keeps red 0.5 and
                // alpha 0.25 from before.
                Assert.Equal(new[] { "diffuse", "glow" }, f.lstMaterialParameters.Items.Cast<string>());
                f.lstMaterialParameters.SelectedIndex = 0;
                Assert.True(f.optMaterialParameterTexture.Checked);
                f.cboMaterialTextureIndex.SelectedIndex = 0;
                // No Texture sets TextureIndex to -1 even while the combo shows index 0.
                f.cmdMaterialNoTexture.PerformClick();
                Assert.Equal(-1, d.Get<HOD>("m_HOD").Materials[0].Parameters[0].TextureIndex);
                // Choosing index 1 afterwards sets TextureIndex to 1, which the saved file keeps.
                f.cboMaterialTextureIndex.SelectedIndex = 1;

                // Single also checks that the reopened file holds exactly one material.
                Material mat = _SaveAndOpen(d).Materials.Single();
                Assert.Equal(new[] { "hull", "ship" }, new[] { mat.Name, mat.ShaderName });
                Assert.Equal(new[] { "Texture", "Colour" }, mat.Parameters.Select(p => p.Type.ToString()));
                Assert.Equal(1, mat.Parameters[0].TextureIndex);
                Assert.Equal(new[] { 0.5f, 1f, 1f, 0.25f }, new[] { mat.Parameters[1].Colour.Red, mat.Parameters[1].Colour.Green, mat.Parameters[1].Colour.Blue, mat.Parameters[1].Colour.Alpha });

                // Cut and pasted, the material goes to the end; copied and pasted, it gets a number.
                d.ShowTab(f.tabMaterials);
                // After reopening, only hull exists, so the new material is named "Material 2".
                f.cmdMaterialAdd.PerformClick();
                f.lstMaterials.Focus();
                f.lstMaterials.SelectedIndex = 0;
                // Hull at index 0 is cut and pasted, which puts it at the end: Material 2, then
                // hull.
                f.mnuEditCut.PerformClick();
                f.mnuEditPaste.PerformClick();
                f.lstMaterials.SelectedIndex = 1;
                f.mnuEditCopy.PerformClick();
                // Pasting a copy while hull still exists names it hull2.
                f.mnuEditPaste.PerformClick();
                HOD hod = d.Get<HOD>("m_HOD");
                Assert.Equal(new[] { "Material 2", "hull", "hull2" }, hod.Materials.Select(m => m.Name));
                Assert.Equal(new[] { "diffuse", "glow" }, hod.Materials[2].Parameters.Select(p => p.Name));
                // The pasted parameters are distinct objects from hull's, not shared references.
                Assert.NotSame(hod.Materials[1].Parameters[0], hod.Materials[2].Parameters[0]);
            }
        }
    }
}
