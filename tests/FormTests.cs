/*
 * Runs the program's jobs end to end through a FormDriver: each test opens the main form, clicks
 * its buttons and menus, types into its boxes and queues answers for every modal box a click will
 * raise, then checks the model read back through the form's private fields or from the files it
 * wrote. Answers must be queued before the click that raises their boxes, and in the order the
 * boxes come, since PerformClick runs those boxes inside the call. Models, pictures and OBJ files
 * go into a folder of the test's own that is deleted after the test.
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
    // The program's own jobs, driven through the main form as a user would.
    [Collection("Form")]
    public class FormTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets a fresh folder with a
        /// unique name and files of one test never meet another's.
        /// </summary>
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "FormTests" + Guid.NewGuid().ToString("N"));

        // One triangle whose part uses the material "hull".
        private const string Triangle = "v 1 2 3\nv 4 5 6\nv 7 8 10\nvt 0 0\nvt 1 0\nvt 0 1\nusemtl hull\nf 1/1 2/2 3/3\n";

        public FormTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            // Deletes the folder with everything the test wrote into it; the form has been
            // disposed by then, as each test ends its FormDriver's using block first.
            Directory.Delete(m_Dir, true);
        }

        private string _Path(string name)
        {
            return Path.Combine(m_Dir, name);
        }

        /// <summary>
        /// Writes the text to a file in the test folder and returns its full path, ready to be
        /// queued as the answer to an open dialog.
        /// </summary>
        private string _File(string name, string text)
        {
            File.WriteAllText(_Path(name), text);
            return _Path(name);
        }

        private static Vector3 _Vertex(BasicMesh mesh, int index)
        {
            // Reads the position of a vertex of part 0, the only part an imported single triangle
            // gives.
            return mesh.get_Part(0).Vertices.get_Vertex(index).Position;
        }

        private static string _Indices(BasicMesh mesh)
        {
            // Joins the indices of the first primitive group into one string such as "0 1 2", so a
            // change in the winding of the faces shows as a different string.
            var group = mesh.get_Part(0).get_PrimitiveGroups(0);
            return string.Join(" ", Enumerable.Range(0, group.IndiceCount).Select(i => group.get_Indice(i)));
        }

        private static void _Near(Vector3 expected, Vector3 actual)
        {
            // Compares by the length of the difference, so float rounding in transforms and in a
            // save and read up to 1e-4 passes.
            Assert.True((expected - actual).Length() < 1e-4, expected + " but was " + actual);
        }

        // Adds a ship mesh with one LOD and imports the triangle into it.
        private void _ImportLOD(FormDriver d)
        {
            // The three answers are for the file dialog, a question answered No and a closing box
            // answered OK, in the order the import raises them.
            HODEditorA f = d.Form;
            d.ShowTab(f.tabMultiMeshes);
            f.cmdShipMeshesAdd.PerformClick();
            f.cmdShipMeshesLODAdd.PerformClick();
            d.Answer("Open", _File("in.obj", Triangle));
            d.Answer("No");
            d.Answer("OK");
            f.cmdShipMeshesLODImport.PerformClick();
            // The import reports in a result window, whose text is read through the driver.
            Assert.Equal("All went well.", d.LastResult());
        }

        private HOD _SaveAndOpen(FormDriver d, string name)
        {
            // Save As writes the model, New throws it away and Open reads it back, so the returned
            // model is the one read from the file and not the one still in memory.
            d.Answer("Save", _Path(name));
            d.Form.mnuFileSaveAs.PerformClick();
            d.Form.mnuFileNew.PerformClick();
            d.Answer("Open", _Path(name));
            d.Form.mnuFileOpen.PerformClick();
            return d.Get<HOD>("m_HOD");
        }

        [Fact]
        public void StartsWithANewModelInModelMode()
        {
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                // A new model starts with two modes and the textures tab first.
                Assert.Equal(new[] { "Model", "Animation" }, f.tspMode.Items.Cast<string>());
                Assert.Equal("Model", f.tspMode.SelectedItem);
                Assert.Equal(f.tabTextures, f.tabMain.TabPages[0]);
                Assert.Contains(f.tabDockpaths, f.tabMain.TabPages.Cast<TabPage>());
                Assert.Equal("Homeworld2 Multi Mesh File", d.Get<HOD>("m_HOD").Name);
                Assert.Empty(d.Get<HOD>("m_HOD").MultiMeshes);
                Assert.NotNull(d.Get<Homeworld2.MAD.MAD>("m_MAD"));

                // Exit ends the program: only the box that has the focus may refuse and hold it.
                d.ShowTab(f.tabNavLights);
                f.cmdNavLightsAdd.PerformClick();
                // The invalid "x" in the focused size box must stop Exit, leaving the form open;
                // once "1" is typed the same Exit disposes the form.
                d.Type(f.txtNavLightsSize, "x");
                f.mnuFileExit.PerformClick();
                Assert.False(f.IsDisposed);
                d.Type(f.txtNavLightsSize, "1");
                f.mnuFileExit.PerformClick();
                Assert.True(f.IsDisposed);
            }
        }

        [Fact]
        public void SaveAsNewAndOpenKeepTheModel()
        {
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                d.ShowTab(f.tabMultiMeshes);
                f.cmdShipMeshesAdd.PerformClick();
                d.ShowTab(f.tabGoblins);
                f.cmdGoblinsAdd.PerformClick();
                d.ShowTab(f.tabMarkers);
                f.cmdMarkersAdd.PerformClick();
                d.ShowTab(f.tabDockpaths);
                f.cmdDockpathsAdd.PerformClick();
                d.ShowTab(f.tabNavLights);
                f.cmdNavLightsAdd.PerformClick();
                d.Answer("Save", _Path("a.hod"));
                f.mnuFileSaveAs.PerformClick();

                // New must empty the markers, so the single items checked after Open can only have
                // come from the saved file.
                f.mnuFileNew.PerformClick();
                Assert.Empty(d.Get<HOD>("m_HOD").Markers);

                d.Answer("Open", _Path("a.hod"));
                f.tspOpen.PerformClick();
                HOD hod = d.Get<HOD>("m_HOD");
                Assert.Equal("Ship Mesh 1", hod.MultiMeshes.Single().Name);
                Assert.Equal("Goblin 1", hod.GoblinMeshes.Single().Name);
                Assert.Equal("marker1", hod.Markers.Single().Name);
                Assert.Equal("path1", hod.Dockpaths.Single().Name);
                Assert.Equal("Root", hod.NavLights.Single().Name);
                Assert.Equal("Model", f.tspMode.SelectedItem);
            }
        }

        [Fact]
        public void AnimationsComeFromAndGoToTheMadBesideTheModel()
        {
            // The MAD is written with the same name as the HOD, which is how the form finds its
            // animations on Open.
            new HOD().Write(_Path("anim.hod"));
            var mad = new Homeworld2.MAD.MAD();
            mad.Animations.Add(new Homeworld2.MAD.Animation { Name = "Open doors", EndTime = 2 });
            mad.Write(_Path("anim.mad"));
            using (var d = new FormDriver())
            {
                d.Answer("Open", _Path("anim.hod"));
                d.Form.mnuFileOpen.PerformClick();
                Assert.Equal("Open doors", d.Get<Homeworld2.MAD.MAD>("m_MAD").Animations.Single().Name);
                // Saving under a new name also writes copy.mad beside copy.hod; it is read only
                // after the driver is disposed, so the driver's own checks of boxes have run.
                d.Answer("Save", _Path("copy.hod"));
                d.Form.mnuFileSaveAs.PerformClick();
            }
            Assert.Equal(2, Homeworld2.MAD.MAD.Read(_Path("copy.mad")).Animations.Single().EndTime);
        }

        [Fact]
        public void OpenOfAForeignFileKeepsTheModelAndReports()
        {
            using (var d = new FormDriver())
            {
                HOD hod = d.Get<HOD>("m_HOD");
                // The text is no model, so Open raises an error box, answered OK, and the form
                // must keep the very same model instance.
                d.Answer("Open", _File("foreign.hod", "not a model"));
                d.Answer("OK");
                d.Form.mnuFileOpen.PerformClick();
                Assert.Same(hod, d.Get<HOD>("m_HOD"));
            }
        }

        [Fact]
        public void ToolsTranslateScaleAndMirrorMoveASavedVertex()
        {
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                _ImportLOD(d);
                d.Answer("Save", _Path("tools.hod"));
                f.mnuFileSave.PerformClick();
                Vector3 before = _Vertex(HOD.Read(_Path("tools.hod")).MultiMeshes[0].LOD[0], 0);

                // Moves by (1, 2, 3), then scales with the Y of 0 refused. The OK box closes the
                // warning, and the dialog shown again keeps X and Z as typed (null) and gets 2 for
                // Y. Mirror asks three questions; only the first is answered Yes, so only X is
                // negated. For a vertex at (1, 2, 3): the move gives (2, 4, 6), the scale (4, 8,
                // 12) and the mirror (-4, 8, 12), the formula of the check.
                d.Answer("OK", "1", "2", "3");
                f.mnuToolsTranslate.PerformClick();
                // A scale refuses zero: the box says so and the dialog stays until it gets a number.
                d.Answer("OK", "2", "0", "2");
                d.Answer("OK");
                d.Answer("OK", null, "2", null);
                f.mnuToolsScale.PerformClick();
                d.Answer("Yes");
                d.Answer("No");
                d.Answer("No");
                f.mnuToolsMirror.PerformClick();
                // Save goes to the file the model was saved to, without asking.
                f.mnuFileSave.PerformClick();

                Vector3 after = _Vertex(HOD.Read(_Path("tools.hod")).MultiMeshes[0].LOD[0], 0);
                _Near(new Vector3(-2 * (before.X + 1), 2 * (before.Y + 2), 2 * (before.Z + 3)), after);
            }
        }

        [Fact]
        public void ModeFollowsTheVersionAndNameSetInOptions()
        {
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                // Options takes a name and a version; null keeps the version. Each setting is
                // checked after a save and reopen, since the mode is chosen when a model is
                // opened.
                d.Answer("OK", "Homeworld2 Simple Mesh File", null);
                f.mnuToolsOptions.PerformClick();
                _SaveAndOpen(d, "ui.hod");
                Assert.Equal(new[] { "UI" }, f.tspMode.Items.Cast<string>());
                Assert.Equal(new[] { f.tabUI }, f.tabMain.TabPages.Cast<TabPage>());

                // Version 1000 with the wireframe name opens in Background mode with the
                // background and star field tabs.
                d.Answer("OK", "Homeworld2 Wireframe Mesh File", "1000");
                f.mnuToolsOptions.PerformClick();
                HOD hod = _SaveAndOpen(d, "bg.hod");
                Assert.Equal(1000, hod.Version);
                Assert.Equal(new[] { "Background" }, f.tspMode.Items.Cast<string>());
                Assert.Equal(f.tabBGMS, f.tabMain.TabPages[0]);
                Assert.Contains(f.tabStarFieldsT, f.tabMain.TabPages.Cast<TabPage>());

                // The name stays the wireframe one and only the version changes to 512, which is
                // enough to turn the mode back to UI.
                d.Answer("OK", null, "512");
                f.mnuToolsOptions.PerformClick();
                _SaveAndOpen(d, "wire.hod");
                Assert.Equal(new[] { "UI" }, f.tspMode.Items.Cast<string>());
            }
        }

        [Fact]
        public void GoblinIsRenamedImportedAndTransformed()
        {
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                d.ShowTab(f.tabGoblins);
                f.cmdGoblinsAdd.PerformClick();
                // The rename dialog's one input gets "Gob"; the new goblin must still be checked
                // in the list after the rename.
                d.Answer("OK", "Gob");
                f.cmdGoblinsRename.PerformClick();
                Assert.True(f.cstGoblins.GetItemChecked(0));
                d.Answer("Open", _File("in.obj", Triangle));
                d.Answer("No");
                d.Answer("OK");
                f.cmdGoblinsImport.PerformClick();
                GoblinMesh goblin = d.Get<HOD>("m_HOD").GoblinMeshes.Single();
                Vector3 before = _Vertex(goblin.Mesh, 0);
                string faces = _Indices(goblin.Mesh);

                // A mirroring scale, which turns the faces round as well, then a move of 1 along X.
                d.Answer("OK", "1", "0", "0", "0", "0", "0", "-1", "1", "1");
                f.cmdGoblinsTransform.PerformClick();
                Assert.Equal("Gob", goblin.Name);
                _Near(new Vector3(1 - before.X, before.Y, before.Z), _Vertex(goblin.Mesh, 0));
                Assert.NotEqual(faces, _Indices(goblin.Mesh));
            }
        }

        [Fact]
        public void NavLightTakesTypedValues()
        {
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                d.ShowTab(f.tabNavLights);
                f.cmdNavLightsAdd.PerformClick();
                // Each typed value reaches the light only because Type gives the box the focus
                // first.
                d.Type(f.txtNavLightsSize, "2.5");
                d.Type(f.txtNavlightsColourG, "0.25");
                NavLight light = d.Get<HOD>("m_HOD").NavLights.Single();
                Assert.Equal("Root", light.Name);
                Assert.Equal(2.5f, light.Size);
                Assert.Equal(0.25f, light.Colour.Green);
            }
        }

        [Fact]
        public void MarkerRenameRefusesANameDifferingOnlyInCase()
        {
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                d.ShowTab(f.tabMarkers);
                f.cmdMarkersAdd.PerformClick();
                f.cmdMarkersAdd.PerformClick();
                // Renames the second marker: MARKER1 differs from marker1 only in case, so an
                // error box is answered OK and the dialog, shown again, takes Nose.
                d.Answer("OK", "MARKER1");
                d.Answer("OK");
                d.Answer("OK", "Nose");
                f.cmdMarkersRename.PerformClick();
                d.Type(f.txtMarkerPositionX, "4");
                // The rotation is typed in degrees and kept in radians, so 90 is checked as pi / 2
                // to five places.
                d.Type(f.txtMarkerRotationZ, "90");
                HOD hod = d.Get<HOD>("m_HOD");
                Assert.Equal(new[] { "marker1", "Nose" }, hod.Markers.Select(m => m.Name));
                Assert.Equal(4f, hod.Markers[1].Position.X);
                Assert.Equal(Math.PI / 2, hod.Markers[1].Rotation.Z, 5);
            }
        }

        [Fact]
        public void DockpathKeyframeTakesTypedValues()
        {
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                d.ShowTab(f.tabDockpaths);
                f.cmdDockpathsAdd.PerformClick();
                // The second of two keyframes is the one that takes the typed 5, so the positions
                // read 0 then 5.
                f.cmdDockpathsKeyframesAdd.PerformClick();
                f.cmdDockpathsKeyframesAdd.PerformClick();
                d.Type(f.txtDockpathsKeyframePositionX, "5");
                Dockpath path = d.Get<HOD>("m_HOD").Dockpaths.Single();
                Assert.Equal("path1", path.Name);
                Assert.Equal(new[] { 0f, 5f }, path.Dockpoints.Select(p => p.Position.X));
            }
        }

        [Fact]
        public void LightTakesItsTypeAndTypedValues()
        {
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                d.ShowTab(f.tabLights);
                f.cmdLightsAdd.PerformClick();
                // The index is taken from the enum, so this holds only while the combo's items
                // keep the order of Light.LightType.
                f.cboLightType.SelectedIndex = (int)Light.LightType.point;
                d.Type(f.txtLightCR, "0.5");
                d.Type(f.txtLightAttDist, "30");
                Light light = d.Get<HOD>("m_HOD").Lights.Single();
                Assert.Equal("Light 1", light.Name);
                Assert.Equal(Light.LightType.point, light.Type);
                Assert.Equal(0.5f, light.Colour.X);
                Assert.Equal(30f, light.AttenuationDistance);
            }
        }

        [Fact]
        public void MarkerCutThenPastedGoesToTheEndOfItsList()
        {
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                HOD hod = d.Get<HOD>("m_HOD");
                d.ShowTab(f.tabMarkers);
                f.cmdMarkersAdd.PerformClick();
                f.cmdMarkersAdd.PerformClick();
                f.cstMarkers.Focus();
                f.cstMarkers.SelectedIndex = 0;
                // Cut removes marker1 from the model; Paste appends it after marker2 in both the
                // model and the checked list.
                f.mnuEditCut.PerformClick();
                Assert.Equal(new[] { "marker2" }, hod.Markers.Select(m => m.Name));
                f.tspPaste.PerformClick();
                Assert.Equal(new[] { "marker2", "marker1" }, hod.Markers.Select(m => m.Name));
                Assert.Equal(new[] { "marker2", "marker1" }, f.cstMarkers.Items.Cast<string>());
            }
        }

        [Fact]
        public void ShipMeshLODImportsAndExportsObj()
        {
            var model = new HOD();
            // plate gets material index 0 and hull index 1, so the imported part, whose face uses
            // hull, must point at index 1.
            model.Materials.Add(new Material { Name = "plate" });
            model.Materials.Add(new Material { Name = "hull" });
            model.Write(_Path("materials.hod"));
            using (var d = new FormDriver())
            {
                d.Answer("Open", _Path("materials.hod"));
                d.Form.mnuFileOpen.PerformClick();
                _ImportLOD(d);
                // Export asks for the file and then one question, answered No; the written OBJ
                // keeps the material name.
                d.Answer("Save", _Path("out.obj"));
                d.Answer("No");
                d.Form.cmdShipMeshesLODExport.PerformClick();
                Assert.Equal("All went well.", d.LastResult());
                string obj = File.ReadAllText(_Path("out.obj"));
                Assert.Contains("usemtl hull", obj);
                BasicMesh lod = d.Get<HOD>("m_HOD").MultiMeshes[0].LOD[0];
                // In the model the part points at the material of the name it came with.
                Assert.Equal(1, lod.get_Material(0).Index);
                Assert.Equal(3, lod.get_Part(0).Vertices.Count);
                // An imported LOD vertex carries a normal and a tangent as well as the position
                // and texture coordinate in the OBJ.
                Assert.Equal(VertexMasks.Position | VertexMasks.Normal | VertexMasks.Tex0 | VertexMasks.Tangent, lod.get_Part(0).Vertices.get_Vertex(0).Mask);
            }
        }

        [Fact]
        public void UIMeshImportsObj()
        {
            // A model with the simple mesh name opens in UI mode, where the UI mesh buttons work.
            new HOD { Name = "Homeworld2 Simple Mesh File" }.Write(_Path("ui.hod"));
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                d.Answer("Open", _Path("ui.hod"));
                f.mnuFileOpen.PerformClick();
                f.cmdUIMeshesAdd.PerformClick();
                // A face with no vertices before it must end in an error report, and it raises no
                // box, as only the file dialog is answered.
                d.Answer("Open", _File("bad.obj", "f 1 2 3\n"));
                f.cmdUIMeshesImport.PerformClick();
                Assert.StartsWith("Error", d.LastResult());
                d.Answer("Open", _File("in.obj", Triangle));
                f.cmdUIMeshesImport.PerformClick();
                Assert.Equal("All went well.", d.LastResult());
                SimpleMesh mesh = d.Get<HOD>("m_HOD").SimpleMeshes.Single();
                Assert.Equal("UI Mesh 1", mesh.Name);
                Assert.Equal(3, mesh.get_Part(0).Vertices.Count);
            }
        }

        [Fact]
        public void StarFieldImportsFromATgaAndExportsBackToTga()
        {
            new HOD { Version = 1000 }.Write(_Path("bg.hod"));
            // A 4 by 3 picture, bottom-up, with two stars on its middle row.
            var tga = new byte[18 + 4 * 12];
            tga[2] = 2;
            tga[12] = 4;
            tga[14] = 3;
            tga[16] = 32;
            tga[17] = 8;
            foreach (int x in new[] { 0, 2 })
                tga[18 + 4 * (4 + x) + 2] = tga[18 + 4 * (4 + x) + 3] = 255;
            File.WriteAllBytes(_Path("in.tga"), tga);
            using (var d = new FormDriver())
            {
                HODEditorA f = d.Form;
                d.Answer("Open", _Path("bg.hod"));
                f.mnuFileOpen.PerformClick();
                d.ShowTab(f.tabStarFields);
                d.Answer("Open", _Path("in.tga"));
                f.cmdStarFieldsImport.PerformClick();
                StarField field = d.Get<HOD>("m_HOD").StarFields.Single();
                // Each of the two lit pixels becomes one star.
                Assert.Equal(2, field.Count);
                Assert.Equal(10f, field[0].Size);

                // The two sizes asked by the export, 8 and 4, make the 32 pixels whose count sets
                // the saved length.
                d.Answer("OK", "8");
                d.Answer("OK", "4");
                d.Answer("Save", _Path("out.tga"));
                f.cmdStarFieldsExport.PerformClick();
            }
            byte[] saved = File.ReadAllBytes(_Path("out.tga"));
            Assert.Equal(18 + 4 * 32, saved.Length);
            // Exactly two of the 32 pixels have their fourth byte at 255, one for each star.
            Assert.Equal(2, Enumerable.Range(0, 32).Count(i => saved[18 + 4 * i + 3] == 255));
        }
    }
}
