/*
 * Drives the main form's ship mesh, UI mesh, background mesh, joint and collision mesh tabs. Each
 * test builds a HOD in code, writes it to a per-instance temp folder and opens it in a new form.
 * It then edits through buttons, lists and boxes, and checks the results on the form's model, on
 * exported OBJ and TGA files, and on reloaded controls. Cut, copy and paste must keep a name or
 * append a number. Mesh colours, normals and the collision sphere must come out of the import,
 * export and recalculation steps with the values traced below.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlvoVex;
using GenericMesh.Translators;
using Homeworld2.HOD;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Xunit;

namespace Tests
{
    // The ship mesh, UI mesh, background mesh, joint and collision mesh tabs, driven through the
    // main form.
    [Collection("Form")]
    public class TabMeshesTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "TabMeshesTests" + Guid.NewGuid().ToString("N"));

        public TabMeshesTests()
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

        // Writes the model and opens it in a new form.
        private FormDriver _Open(HOD model)
        {
            // Every test reuses the name model.hod, which is safe only because each instance has
            // its own folder.
            model.Write(_Path("model.hod"));
            var d = new FormDriver();
            d.Answer("Open", _Path("model.hod"));
            d.Form.mnuFileOpen.PerformClick();
            return d;
        }

        // Root with Hull below it, at (1, 2, 3).
        private static HOD _Model()
        {
            var model = new HOD();
            model.Root.Children.Add(new Joint { Name = "Hull", Parent = model.Root, Position = new Vector3(1, 2, 3) });
            return model;
        }

        private static ColorValue _Colour(BasicMesh mesh, int index)
        {
            // Reads a vertex colour from part 0, the only part the meshes in these tests have.
            return mesh.get_Part(0).Vertices.get_Vertex(index).Colour;
        }

        private static void _Near(float r, float g, float b, ColorValue c)
        {
            // Sums the per-channel differences and ignores alpha, so colours sampled from texture
            // bytes pass within 0.001. The colour is shown in the failure message.
            Assert.True(Math.Abs(c.Red - r) + Math.Abs(c.Green - g) + Math.Abs(c.Blue - b) < 1e-3, c.ToString());
        }

        [Fact]
        public void ShipMeshesTabListsMeshesAndJoints()
        {
            HOD model = _Model();
            model.MultiMeshes.Add(new MultiMesh { Name = "Body", ParentName = "Hull" });
            model.MultiMeshes.Add(new MultiMesh { Name = "Wing" });
            // Four LODs on Body leave three rows to renumber after one is removed.
            for (int i = 0; i < 4; i++)
                model.MultiMeshes[0].LOD.Add(new BasicMesh());
            using (FormDriver d = _Open(model))
            {
                HODEditorA f = d.Form;
                d.ShowTab(f.tabMultiMeshes);
                Assert.Equal(new[] { "Body", "Wing" }, f.lstShipMeshes.Items.Cast<string>());
                Assert.Equal(new[] { "Root", "Hull" }, f.cboShipMeshesParent.Items.Cast<string>());
                f.lstShipMeshes.SelectedIndex = 0;
                Assert.Equal("Hull", f.cboShipMeshesParent.SelectedItem);

                // Removing LOD 0 renumbers the rows, and their ticks stay those of the LODs.
                f.cstShipMeshesLODs.Focus();
                // Trace: the ticks true, true, false, true lose row 0 and become true, false,
                // true. The unticked LOD 2 therefore becomes LOD 1.
                f.cstShipMeshesLODs.SetItemChecked(2, false);
                f.cstShipMeshesLODs.SelectedIndex = 0;
                f.cmdShipMeshesLODRemove.PerformClick();
                Assert.Equal(new[] { "LOD 0", "LOD 1", "LOD 2" }, f.cstShipMeshesLODs.Items.Cast<string>());
                Assert.Equal(new[] { true, false, true }, Enumerable.Range(0, 3).Select(f.cstShipMeshesLODs.GetItemChecked));
                // The model's Visible flags match the ticks, so a tick is the LOD's own flag.
                Assert.Equal(new[] { true, false, true }, d.Get<HOD>("m_HOD").MultiMeshes[0].LOD.Select(l => l.Visible));
            }
        }

        [Fact]
        public void ShipMeshCutGoesToTheEndAndACopyTakesANumber()
        {
            HOD model = _Model();
            model.MultiMeshes.Add(new MultiMesh { Name = "Body" });
            model.MultiMeshes.Add(new MultiMesh { Name = "Wing" });
            using (FormDriver d = _Open(model))
            {
                HODEditorA f = d.Form;
                HOD hod = d.Get<HOD>("m_HOD");
                d.ShowTab(f.tabMultiMeshes);
                f.lstShipMeshes.Focus();
                f.lstShipMeshes.SelectedIndex = 0;
                // Cut removes Body from the model at once. Paste then adds it at the end, after
                // Wing.
                f.mnuEditCut.PerformClick();
                Assert.Equal(new[] { "Wing" }, hod.MultiMeshes.Select(m => m.Name));
                f.mnuEditPaste.PerformClick();
                f.lstShipMeshes.SelectedIndex = 0;
                f.mnuEditCopy.PerformClick();
                f.mnuEditPaste.PerformClick();
                // The copy of Wing has 2 appended to its name with no space and is placed at the
                // end.
                Assert.Equal(new[] { "Wing", "Body", "Wing2" }, hod.MultiMeshes.Select(m => m.Name));
                Assert.Equal(new[] { "Wing", "Body", "Wing2" }, f.lstShipMeshes.Items.Cast<string>());
            }
        }

        [Fact]
        public void UIMeshRenormalsAndExportsToObj()
        {
            // The usemtl line gives the triangle a material named hull, which the export has to
            // keep.
            File.WriteAllText(_Path("in.obj"), "v 1 2 3\nv 4 5 6\nv 7 8 10\nusemtl hull\nf 1 2 3\n");
            using (FormDriver d = _Open(new HOD { Name = "Homeworld2 Simple Mesh File" }))
            {
                HODEditorA f = d.Form;
                f.cmdUIMeshesAdd.PerformClick();
                d.Answer("Open", _Path("in.obj"));
                f.cmdUIMeshesImport.PerformClick();
                // Renormal recomputes the vertex normals from the face, and the export writes
                // those normals.
                f.cmdUIMeshesRenormal.PerformClick();
                d.Answer("Save", _Path("out.obj"));
                f.cmdUIMeshesExport.PerformClick();
                Assert.Equal("All went well.", d.LastResult());

                var mesh = new SimpleMesh();
                // The export is read back through the same OBJ translator, so it has to parse and
                // not just contain the right text.
                WavefrontObject.ReadFile(_Path("out.obj"), mesh, false);
                Assert.Equal("hull", mesh.get_Material(0).Name);
                Assert.Equal(new Vector3(7, 8, 10), mesh.get_Part(0).Vertices.get_Vertex(2).Position);
                // The triangle's edges (3, 3, 3) and (6, 6, 7) are square to (1, -1, 0).
                Vector3 n = mesh.get_Part(0).Vertices.get_Vertex(0).Normal;
                // Trace: (3, 3, 3) × (6, 6, 7) = (3, -3, 0), which normalises to (0.7071, -0.7071,
                // 0). Only the size of X is fixed, because the sign follows the winding.
                Assert.Equal(0.7071f, Math.Abs(n.X), 3);
                Assert.Equal(-n.X, n.Y, 3);
                Assert.Equal(0, n.Z, 3);

                // A cut mesh pasted back keeps its name; a copy pasted beside it takes a number.
                f.cstUIMeshes.Focus();
                f.mnuEditCut.PerformClick();
                f.mnuEditPaste.PerformClick();
                f.cstUIMeshes.SelectedIndex = 0;
                f.mnuEditCopy.PerformClick();
                f.mnuEditPaste.PerformClick();
                Assert.Equal(new[] { "UI Mesh 1", "UI Mesh 12" }, d.Get<HOD>("m_HOD").SimpleMeshes.Select(m => m.Name));
            }
        }

        [Fact]
        public void BackgroundMeshKeepsObjColoursDrawsThemAndTakesATexturesColours()
        {
            // A triangle ahead on +X, red at every corner.
            File.WriteAllText(_Path("in.obj"), "v 1 -0.3 -0.5 1 0 0\nv 1 -0.3 0.5 1 0 0\nv 1 0.8 0.1 1 0 0\nf 1 2 3\n");
            // 2 by 2, top row first (descriptor 0x28), B G R A: red, green / blue, yellow.
            var tga = new byte[18 + 16];
            tga[2] = 2;
            tga[12] = tga[14] = 2;
            tga[16] = 32;
            tga[17] = 0x28;
            new byte[] { 0, 0, 255, 255, 0, 255, 0, 255, 255, 0, 0, 255, 0, 255, 255, 255 }.CopyTo(tga, 18);
            File.WriteAllBytes(_Path("in.tga"), tga);
            using (FormDriver d = _Open(new HOD { Version = 1000 }))
            {
                HODEditorA f = d.Form;
                f.cmdBackgroundMeshesAdd.PerformClick();
                // Background meshes are numbered from 1, with "mesh" in lower case.
                Assert.Equal(new[] { "Background mesh 1" }, f.cstBackgroundMeshes.Items.Cast<string>());
                d.Answer("Open", _Path("in.obj"));
                f.cmdBackgroundMeshesImport.PerformClick();
                BackgroundMesh mesh = d.Get<HOD>("m_HOD").BackgroundMeshes[0];
                // The import keeps the colour written after each OBJ vertex, which here is red.
                _Near(1, 0, 0, _Colour(mesh, 2));
                d.Answer("Save", _Path("out.obj"));
                f.cmdBackgroundMeshesExport.PerformClick();
                // The export writes each colour after its position on the v line, just as in the
                // input.
                Assert.Contains("v 1 -0.3 -0.5 1 0 0", File.ReadAllText(_Path("out.obj")));

                // On a 101 by 51 image the corners fall at about (57, 29), (43, 29) and (48, 14).
                d.Answer("OK", "101");
                d.Answer("OK", "51");
                d.Answer("Save", _Path("out.tga"));
                // The width 101 and height 51 are answered before the save path.
                f.cmdBackgroundMeshesGenerateTexture.PerformClick();
                GraphicsStream pixels = TextureLoader.FromFile(null, _Path("out.tga")).LockRectangle(0, LockFlags.ReadOnly);
                // The offset is 4 * (row * 101 + column), so row 25, column 50 is the image
                // centre. By the corners above, that point lies inside the triangle.
                pixels.Position = 4 * (25 * 101 + 50);
                // The centre pixel must be opaque red, matching the mesh's colour.
                Assert.Equal(unchecked((int)0xFFFF0000), pixels.Read(typeof(int)));
                pixels.Position = 4 * (25 * 101 + 70);
                // Column 70 of the same row lies outside the triangle and stays all zero.
                Assert.Equal(0, pixels.Read(typeof(int)));

                // Longitudes on either side of 0 take the right and left columns, the corner above
                // the equator the top row.
                d.Answer("Open", _Path("in.tga"));
                // Trace: vertex 0 (z -0.5, y below the equator) reads yellow from the bottom
                // right. Vertex 1 (z 0.5, below) reads blue from the bottom left, and vertex 2 (y
                // 0.8, above) reads red from the top row.
                f.cmdBackgroundMeshesRecolourize.PerformClick();
                _Near(1, 1, 0, _Colour(mesh, 0));
                _Near(0, 0, 1, _Colour(mesh, 1));
                _Near(1, 0, 0, _Colour(mesh, 2));

                // A file that is no image is refused, and the colours stay.
                d.Answer("Open", _Path("in.obj"));
                d.Answer("OK");
                // Recolourize All is given the same non-image file, and it must leave vertex 0
                // yellow from the earlier step.
                f.cmdBackgroundMeshesRecolourizeAll.PerformClick();
                _Near(1, 1, 0, _Colour(mesh, 0));
            }
        }

        [Fact]
        public void JointsAreAddedRenamedMovedAndRemoved()
        {
            using (FormDriver d = _Open(_Model()))
            {
                HODEditorA f = d.Form;
                Joint root = d.Get<HOD>("m_HOD").Root;
                d.ShowTab(f.tabJoints);
                TreeNode rootNode = f.tvwJoints.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("Hull", rootNode.Nodes.Cast<TreeNode>().Single().Text);
                // Root keeps its name.
                rootNode.BeginEdit();
                // The form cancels label editing on Root, so the node never enters edit mode.
                Assert.False(rootNode.IsEditing);

                f.tvwJoints.SelectedNode = rootNode.Nodes[0];
                // Selecting Hull fills its position boxes, with Y showing the 2 from (1, 2, 3).
                Assert.Equal("2", f.txtJointsPositionY.Text);
                f.cmdJointsAdd.PerformClick();
                TreeNode node = f.tvwJoints.SelectedNode;
                Joint joint = root.Children[0].Children.Single();
                // The new joint is placed under the selected Hull and is named Joint 2.
                Assert.Equal("Joint 2", joint.Name);
                foreach (string name in new[] { "hull", "Turret" })
                {
                    node.BeginEdit();
                    // While a label is being edited, the tree's only TextBox child is its edit
                    // box, so setting that box's text is the user's typing.
                    f.tvwJoints.Controls.OfType<TextBox>().Single().Text = name;
                    // The name of another joint in another case is refused with a box.
                    if (name == "hull")
                        d.Answer("OK");
                    node.EndEdit(false);
                    // A refused name leaves Joint 2 in place, while Turret is taken.
                    Assert.Equal(name == "hull" ? "Joint 2" : "Turret", joint.Name);
                }
                d.Type(f.txtJointsRotationX, "90");
                // The 90 degrees typed are held in radians.
                Assert.Equal(Math.PI / 2, joint.Rotation.X, 5);

                // Cut and pasted under Root, the joint keeps its values.
                f.tvwJoints.Focus();
                f.mnuEditCut.PerformClick();
                Assert.Empty(root.Children[0].Children);
                f.tvwJoints.SelectedNode = rootNode;
                // Paste under the selected Root appends the joint after Hull, sets its parent to
                // Root and carries over its rotation.
                f.mnuEditPaste.PerformClick();
                Assert.Equal(new[] { "Hull", "Turret" }, root.Children.Select(j => j.Name));
                Assert.Same(root, root.Children[1].Parent);
                Assert.Equal(Math.PI / 2, root.Children[1].Rotation.X, 5);

                f.tvwJoints.SelectedNode = rootNode.Nodes[0];
                // Removing Hull takes it out of both the model and the tree, leaving only Turret.
                f.cmdJointsRemove.PerformClick();
                Assert.Equal(new[] { "Turret" }, root.Children.Select(j => j.Name));
                Assert.Equal(new[] { "Turret" }, rootNode.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
        }

        [Fact]
        public void CollisionSphereIsRecalculatedFromItsMesh()
        {
            var model = new HOD();
            var cm = new CollisionMesh();
            // The mesh is built by hand as one part with three vertices and one triangle group
            // over them.
            cm.Mesh.PartCount = 1;
            foreach (Vector3 p in new[] { new Vector3(-1, -2, -3), new Vector3(3, 2, 1), new Vector3(0, 0, 0) })
                cm.Mesh.get_Part(0).Vertices.Add(new BasicVertex { Position = p });
            cm.Mesh.get_Part(0).PrimitiveGroupCount = 1;
            cm.Mesh.get_Part(0).get_PrimitiveGroups(0).Append(new[] { 0, 1, 2 });
            model.CollisionMeshes.Add(cm);
            using (FormDriver d = _Open(model))
            {
                HODEditorA f = d.Form;
                d.ShowTab(f.tabCM);
                f.cstCM.SelectedIndex = 0;
                // The radius box reads 0 before any recalculation, because the sphere was never
                // set.
                Assert.Equal("0", f.txtCMRadius.Text);
                f.cmdCMRecalc.PerformClick();
                // The box from (-1, -2, -3) to (3, 2, 1): centre (1, 0, -1), half diagonal √48 / 2.
                Assert.Equal(new[] { "1", "0", "-1" }, new[] { f.txtCMCX.Text, f.txtCMCY.Text, f.txtCMCZ.Text });
                CollisionMesh mesh = d.Get<HOD>("m_HOD").CollisionMeshes[0];
                // Each edge of the box is 4 long, so the diagonal is √(16 + 16 + 16) = √48 and the
                // radius is about 3.4641.
                Assert.Equal(Math.Sqrt(48) / 2, mesh.SphereRadius, 4);
                d.Type(f.txtCMRadius, "5");
                // A typed radius is stored on the mesh as it is, replacing the computed one.
                Assert.Equal(5, mesh.SphereRadius);
            }
        }
    }
}
