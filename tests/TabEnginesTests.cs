/*
 * Drives the main form's engine glow, engine shape, engine burn and star field T tabs, checking
 * each change on the form's HOD model. Models are written to a per-instance temp folder and opened
 * through the File menu. Alternatively, a model is saved with Save As, cleared with New and opened
 * again, so the checks cover what the file keeps and not only what the form holds. Reselecting an
 * item then shows that the boxes are filled back from the model.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlvoVex;
using Homeworld2.HOD;
using Microsoft.DirectX;
using Xunit;

namespace Tests
{
    // The engine shapes, glows and burns tabs and the star fields T tab, driven through the form.
    [Collection("Form")]
    public class TabEnginesTests : IDisposable
    {
        /// <summary>
        /// Each instance gets its own folder, which Dispose removes together with everything saved
        /// in it.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "TabEnginesTests" + Guid.NewGuid().ToString("N"));

        public TabEnginesTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_Dir, true);
        }

        private string _Path(string name)
        {
            return Path.Combine(m_Dir, name);
        }

        /// <summary>
        /// Writes the model to a file, opens that file through the form, and returns the model the
        /// form then holds.
        /// </summary>
        private HOD _Open(FormDriver d, HOD model, string name)
        {
            model.Write(_Path(name));
            d.Answer("Open", _Path(name));
            d.Form.mnuFileOpen.PerformClick();
            return d.Get<HOD>("m_HOD");
        }

        /// <summary>
        /// New runs between Save As and Open and drops the model held in memory. The returned model
        /// can therefore only have come from the saved file.
        /// </summary>
        private HOD _SaveAndOpen(FormDriver d, string name)
        {
            d.Answer("Save", _Path(name));
            d.Form.mnuFileSaveAs.PerformClick();
            d.Form.mnuFileNew.PerformClick();
            d.Answer("Open", _Path(name));
            d.Form.mnuFileOpen.PerformClick();
            return d.Get<HOD>("m_HOD");
        }

        [Fact]
        public void EngineGlowIsAddedRenamedRemovedAndSet()
        {
            var model = new HOD();
            model.Root.Children.Add(new Joint { Name = "Nozzle", Parent = model.Root });
            // The glow names a parent joint, Gone, that the model does not have.
            model.EngineGlows.Add(new EngineGlow { Name = "Old", ParentName = "Gone" });
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                HOD hod = _Open(d, model, "glow.hod");
                d.ShowTab(f.tabEngineGlows);
                // The parent box lists the joints Root first and then its child. The misc frame
                // stays off until a glow is selected.
                Assert.Equal(new[] { "Root", "Nozzle" }, f.cboEngineGlowsParent.Items.Cast<string>());
                Assert.False(f.fraEngineGlowsMisc.Enabled);

                // A glow whose parent joint is missing is put on Root when it is selected.
                d.Answer("OK");
                f.cstEngineGlows.SelectedIndex = 0;
                Assert.Equal("Root", hod.EngineGlows[0].ParentName);

                f.cmdEngineGlowsAdd.PerformClick();
                // After the add there are two glows, and the new one is given that number.
                Assert.Equal("Engine Glow 2", hod.EngineGlows[1].Name);
                // "OLD" clashes with Old in another case, so it is refused and the box
                // acknowledged. The second prompt then gives Exhaust.
                d.Answer("OK", "OLD");
                d.Answer("OK");
                d.Answer("OK", "Exhaust");
                f.cmdEngineGlowsRename.PerformClick();
                Assert.Equal(new[] { "Old", "Exhaust" }, f.cstEngineGlows.Items.Cast<string>());

                // Each control gets focus before its value changes, in the same order a user's
                // edit would follow.
                f.cboEngineGlowsParent.Focus();
                f.cboEngineGlowsParent.SelectedItem = "Nozzle";
                d.Type(f.txtEngineGlowsLOD, "2");
                f.sldEngineGlowsThrusterPowerFactor.Focus();
                f.sldEngineGlowsThrusterPowerFactor.Value = 40;
                EngineGlow glow = hod.EngineGlows[1];
                Assert.Equal("Nozzle", glow.ParentName);
                Assert.Equal(2, glow.LOD);
                // The slider value 40 is stored as 0.4, one hundredth per step.
                Assert.Equal(0.4f, glow.ThrusterPowerFactor);

                f.cstEngineGlows.SelectedIndex = 0;
                f.cmdEngineGlowsRemove.PerformClick();
                // Removing the first glow leaves the same Exhaust object as the only glow, and its
                // values are shown in the boxes again.
                Assert.Same(glow, hod.EngineGlows.Single());
                Assert.Equal("Exhaust", f.cstEngineGlows.SelectedItem);
                Assert.Equal("Nozzle", f.cboEngineGlowsParent.SelectedItem);
                Assert.Equal("2", f.txtEngineGlowsLOD.Text);
                Assert.Equal(40, f.sldEngineGlowsThrusterPowerFactor.Value);
            }
        }

        [Fact]
        public void EngineShapeImportsAndExportsObj()
        {
            // bad.obj has a face but no vertex lines, so its face points at vertices that do not
            // exist.
            File.WriteAllText(_Path("bad.obj"), "f 1 2 3\n");
            File.WriteAllText(_Path("in.obj"), "v 1 2 3\nv 4 5 6\nv 7 8 10\nf 1 2 3\n");
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                d.ShowTab(f.tabEngineShapes);
                f.cmdEngineShapesAdd.PerformClick();
                EngineShape shape = d.Get<HOD>("m_HOD").EngineShapes.Single();
                Assert.Equal("Engine Shape 1", shape.Name);

                // A file that does not read leaves the shape empty.
                d.Answer("Open", _Path("bad.obj"));
                d.Answer("No");
                f.cmdEngineShapesImport.PerformClick();
                // A failed import reports an error and leaves the shape's mesh without any parts.
                Assert.StartsWith("Error", d.LastResult());
                Assert.Equal(0, shape.Mesh.PartCount);

                d.Answer("Open", _Path("in.obj"));
                d.Answer("No");
                d.Answer("OK");
                f.cmdEngineShapesImport.PerformClick();
                Assert.Equal("All went well.", d.LastResult());
                // The three vertices of the triangle end up in part 0.
                Assert.Equal(3, shape.Mesh.get_Part(0).Vertices.Count);

                d.Answer("Save", _Path("out.obj"));
                d.Answer("No");
                f.cmdEngineShapesExport.PerformClick();
                Assert.Equal("All went well.", d.LastResult());
                string[] lines = File.ReadAllLines(_Path("out.obj"));
                // Only the vertex lines are compared, so the other lines of the exported file are
                // not checked. The values come back in file order, and whole numbers are written
                // without a decimal point.
                Assert.Equal(new[] { "v 1 2 3", "v 4 5 6", "v 7 8 10" }, lines.Where(l => l.StartsWith("v ")));
            }
        }

        [Fact]
        public void EngineBurnVertexTakesTypedValue()
        {
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                d.ShowTab(f.tabEngineBurns);
                f.cmdEngineBurnsAdd.PerformClick();
                f.cmdEngineBurnsAdd.PerformClick();
                // The third vertex's Y box edits the selected burn, which is the second one added.
                // The first burn's vertex stays at zero.
                d.Type(f.txtEngineBurn3Y, "1.5");
                HOD hod = d.Get<HOD>("m_HOD");
                Assert.Equal(new Vector3(0, 1.5f, 0), hod.EngineBurns[1].get_Vertices(2));
                Assert.Equal(new Vector3(), hod.EngineBurns[0].get_Vertices(2));

                // Selecting a burn fills the boxes from its vertices.
                f.cstEngineBurns.SelectedIndex = 0;
                Assert.Equal("0", f.txtEngineBurn3Y.Text);
                f.cstEngineBurns.SelectedIndex = 1;
                Assert.Equal("1.5", f.txtEngineBurn3Y.Text);
                // With no burn selected, the vertex boxes are turned off.
                f.cstEngineBurns.SelectedIndex = -1;
                Assert.False(f.txtEngineBurn3Y.Enabled);

                // A pasted copy whose name is taken gets a number; a check counts only from the list.
                f.cstEngineBurns.Focus();
                f.cstEngineBurns.SelectedIndex = 1;
                f.mnuEditCopy.PerformClick();
                f.mnuEditPaste.PerformClick();
                // Unticking row 2 sets Visible to false on the pasted copy alone.
                f.cstEngineBurns.SetItemChecked(2, false);
                Assert.Equal(new[] { "Engine Burn 1", "Engine Burn 2", "Engine Burn 22" }, hod.EngineBurns.Select(b => b.Name));
                Assert.Equal(1.5f, hod.EngineBurns[2].get_Vertices(2).Y);
                // The paste makes a separate burn with its own copied vertices, not a second
                // reference to the original.
                Assert.NotSame(hod.EngineBurns[1], hod.EngineBurns[2]);
                Assert.False(hod.EngineBurns[2].Visible);
            }
        }

        [Fact]
        public void StarFieldTGroupSurvivesSaveAndOpen()
        {
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                _Open(d, new HOD { Version = 1000 }, "bg.hod");
                d.ShowTab(f.tabStarFieldsT);
                f.cmdStarFieldsTAdd.PerformClick();
                f.cmdStarFieldsTAddStar.PerformClick();
                f.cmdStarFieldsTAddStar.PerformClick();
                d.Type(f.txtStarFieldsTStarName, "stars.tga");
                // The asserts after the round trip show which grid column holds which value:
                // column 0 holds position X, column 6 blue and column 7 alpha.
                f.dgvStarFieldsT[0, 1].Value = "3";
                f.dgvStarFieldsT[6, 1].Value = "0.25";
                f.dgvStarFieldsT[7, 1].Value = "0.5";

                // The round trip through the file must keep the texture name, the star count and
                // the three typed cells.
                HOD hod = _SaveAndOpen(d, "t.hod");
                StarFieldT field = hod.StarFieldsT.Single();
                Assert.Equal("stars.tga", field.Texture);
                Assert.Equal(2, field.Count);
                Assert.Equal(3f, field[1].Position.X);
                Assert.Equal(0.25f, field[1].Colour.Blue);
                Assert.Equal(0.5f, field[1].Colour.Alpha);

                d.ShowTab(f.tabStarFieldsT);
                f.cstStarFieldsT.SelectedIndex = 0;
                Assert.Equal("stars.tga", f.txtStarFieldsTStarName.Text);
                // The cell value is converted first, so the check holds whether the grid keeps it
                // as text or as a number.
                Assert.Equal(0.5, Convert.ToDouble(f.dgvStarFieldsT[7, 1].Value));

                // A 16 by 8 TGA, top row first, imported and exported at its size keeps the pixels.
                var tga = new byte[18 + 4 * 128];
                new byte[] { 0, 0, 2, 0, 0, 0, 0, 0, 0, 0, 0, 0, 16, 0, 8, 0, 32, 0x28 }.CopyTo(tga, 0);
                // Each pixel index is row * 16 + column, so 2 * 16 + 3 = 35 is row 2, column 3.
                int[] starPixels = { 2 * 16 + 3, 3 * 16 + 8, 5 * 16 + 12 };
                foreach (int pixel in starPixels)
                    for (int b = 0; b < 4; b++)
                        tga[18 + 4 * pixel + b] = 255;
                File.WriteAllBytes(_Path("in.tga"), tga);
                d.Answer("Open", _Path("in.tga"));
                f.cmdStarFieldsTImport.PerformClick();
                // The import creates one star per lit pixel, which gives three rows.
                Assert.Equal(3, f.dgvStarFieldsT.RowCount);
                // The export is given width 16 and then height 8, the same size as the imported
                // image.
                d.Answer("OK", "16");
                d.Answer("OK", "8");
                d.Answer("Save", _Path("out.tga"));
                f.cmdStarFieldsTExport.PerformClick();
                var pixels = Microsoft.DirectX.Direct3D.TextureLoader.FromFile(null, _Path("out.tga")).LockRectangle(0, Microsoft.DirectX.Direct3D.LockFlags.ReadOnly);
                // Each Read moves the stream on by one pixel, so the 128 reads walk the image in
                // order. The non-zero indexes must be exactly the three star pixels.
                Assert.Equal(starPixels, Enumerable.Range(0, 128).Where(i => (int)pixels.Read(typeof(int)) != 0));

                // New while a star's alpha is being typed leaves a page that works on the next model.
                f.dgvStarFieldsT.Focus();
                // An edit is left open in the alpha cell of the third row when New runs.
                f.dgvStarFieldsT.CurrentCell = f.dgvStarFieldsT[7, 2];
                f.dgvStarFieldsT.BeginEdit(false);
                f.mnuFileNew.PerformClick();
                _Open(d, new HOD { Version = 1000 }, "bg.hod");
                d.ShowTab(f.tabStarFieldsT);
                f.cmdStarFieldsTAdd.PerformClick();
                f.cmdStarFieldsTAddStar.PerformClick();
                // The new field takes a star, so the grid left in mid-edit does not block the page
                // for the next model.
                Assert.Equal(1, d.Get<HOD>("m_HOD").StarFieldsT.Single().Count);
            }
        }
    }
}
