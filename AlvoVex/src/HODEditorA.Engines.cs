/*
 * Backs the engine shape, engine glow and engine burn tabs: entering a tab fills its checked list
 * from the matching list in m_HOD, and the buttons, check boxes and cut, copy and paste then
 * change that model list and the list box together, so that list index i and model index i name
 * the same item. Selecting an item enables its buttons and loads its fields, and the change
 * handlers act only on focused controls, so these loads are not written back. Shapes and glows
 * carry a BasicMesh that is read from and written to OBJ files. Every removal from the model runs
 * between RenderLoopPause and RenderLoopResume.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Homeworld2.HOD;
using GenericMesh.Translators;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        // Goblins, engine shapes and engine glows import their meshes from OBJ the same way.
        private void _ImportBasicMesh(BasicMesh target)
        {
            // Cancelling the file dialog returns before the UV question and before any result is
            // shown.
            if (OpenOBJFileDialog.ShowDialog() == DialogResult.Cancel)
                return;

            // Created before the read and shown at the end whether or not the read worked, so
            // every chosen file ends in a result window.
            IOResult lIOResult = new IOResult();
            BasicMesh newMesh = new BasicMesh();
            // The answer is passed to the OBJ reader and decides how the file's UVs are read.
            bool lReverseUVs = Interaction.MsgBox("Reverse UVs?", MsgBoxStyle.YesNo, Text) == MsgBoxResult.Yes;

            try
            {
                WavefrontObject.ReadFile<BasicVertex, ushort, Material.Reference>(OpenOBJFileDialog.FileName, newMesh, lReverseUVs);
                // A mesh that fails Validate takes the same path as one that fails to read,
                // because both throw into the catch below.
                newMesh.Validate();
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                // A file that fails to read leaves the selected mesh as it was.
                newMesh.RemoveAll();
                // Setting the mesh to null is what makes the copy step below skip a failed file.
                newMesh = null;
            }

            if (newMesh != null)
            {
                // The target changes only while the render loop is paused. It is unlocked before
                // the copy and locked to the device again after the masks are set, so the device
                // sees the new parts and not a half-copied mesh.
                m_D3DManager.RenderLoopPause();
                target.Unlock();
                newMesh.CopyTo(target);
                _UnPrepareBasicMeshForExport(target);
                // Every imported mesh gets position, normal and both UV sets, whatever the OBJ
                // held.
                _SetBasicMeshVertexMasks(target, VertexMasks.Position | VertexMasks.Normal | VertexMasks.PrimaryUV | VertexMasks.SecondaryUV);
                target.Lock(m_D3DManager.Device);
                m_D3DManager.RenderLoopResume();

                // Each part's material from the file is replaced by one of the HOD's materials.
                for (int i = 0; i <= newMesh.PartCount - 1; i++)
                {
                    // Part i of the target now holds part i of the file, and the dialog is given
                    // the material name the file used for that part. newMesh is read here, after
                    // CopyTo, so its parts must stay until RemoveAll below.
                    MaterialSubstitute substituteMaterial = new MaterialSubstitute(i, target, m_HOD, newMesh.get_Material(i).Name);
                    substituteMaterial.ShowDialog();
                    substituteMaterial.Dispose();
                }

                newMesh.RemoveAll();
            }

            lIOResult.Show();
        }

        /// <summary>
        /// Asks the same Reverse UVs question as the import, so a mesh exported and imported again
        /// can be treated the same way in both directions.
        /// </summary>
        private void _ExportEngineMesh(BasicMesh mesh)
        {
            if (SaveOBJFileDialog.ShowDialog() == DialogResult.Cancel)
                return;

            bool lReverseUVs = Interaction.MsgBox("Reverse UVs?", MsgBoxStyle.YesNo, Text) == MsgBoxResult.Yes;
            _WriteMeshToObj(mesh, true, false, lReverseUVs);
        }

        private void tabEngineShapes_Enter(object sender, EventArgs e)
        {
            // When tabMain's Tag holds tabMain itself, the tab is entered without rebuilding its
            // list.
            if (tabMain.Tag == tabMain)
                return;

            var shapes = cstEngineShapes.Items;
            shapes.Clear();
            // Each item is added with its model item's Visible flag as its check state, in model
            // order, which keeps list and model indexes matched.
            for (int i = 0; i <= m_HOD.EngineShapes.Count - 1; i++)
                shapes.Add(m_HOD.EngineShapes[i].ToString(), m_HOD.EngineShapes[i].Visible);

            // Called directly because clearing and refilling leaves no selection, so the buttons
            // must be turned off for it.
            cstEngineShapes_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void cstEngineShapes_Cut()
        {
            if (cstEngineShapes.SelectedIndex == -1)
                return;

            int iItem = cstEngineShapes.SelectedIndex;
            // The clipboard gets a new EngineShape built from the selected one before that one
            // leaves the model, so Cut works like Copy followed by a removal.
            mnuEditClipboard = new EngineShape(m_HOD.EngineShapes[iItem]);
            m_D3DManager.RenderLoopPause();
            // The model removal comes first and the list removal second, and both use iItem.
            m_HOD.EngineShapes.RemoveAt(iItem);
            m_D3DManager.RenderLoopResume();
            cstEngineShapes.Items.RemoveAt(iItem);
        }

        private void cstEngineShapes_Copy()
        {
            if (cstEngineShapes.SelectedIndex == -1)
                return;

            mnuEditClipboard = new EngineShape(m_HOD.EngineShapes[cstEngineShapes.SelectedIndex]);
        }

        private void cstEngineShapes_Paste()
        {
            if (!(mnuEditClipboard is EngineShape))
                return;

            EngineShape shape = (EngineShape)mnuEditClipboard;
            // The pasted object itself goes into the model, so the clipboard is cleared. A second
            // paste needs a new cut or copy.
            mnuEditClipboard = null;
            // Pasting locks the mesh to the current device, as the import does after its copy.
            shape.Mesh.Lock(m_D3DManager.Device);
            // Clashing names get a number from 2 on.
            if (cstEngineShapes.Items.Contains(shape.ToString()))
            {
                int i = 2;
                // Items.Contains matches the exact list text. If "Nozzle" and "Nozzle2" are both
                // in the list, "Nozzle2" is found, i goes to 3, and the paste becomes "Nozzle3".
                while (cstEngineShapes.Items.Contains(shape.ToString() + Conversions.ToString(i)))
                    i++;
                shape.Name = shape.Name + Conversions.ToString(i);
            }
            m_HOD.EngineShapes.Add(shape);
            cstEngineShapes.Items.Add(shape.ToString(), shape.Visible);
        }

        private void cstEngineShapes_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The event also fires when the list is filled or the tab is rebuilt. Only a check
            // made while the list has focus reaches the model's Visible flag. e.NewValue is used
            // because the item's own state has not changed yet when ItemCheck fires.
            if (sender != null && ((CheckedListBox)sender).Focused)
                m_HOD.EngineShapes[e.Index].Visible = e.NewValue == CheckState.Checked;
        }

        private void cstEngineShapes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, Remove, Import and Export are all off, so their handlers can
            // index the model with SelectedIndex.
            bool ok = cstEngineShapes.SelectedIndex != -1;
            cmdEngineShapesRemove.Enabled = ok;
            cmdEngineShapesImport.Enabled = ok;
            cmdEngineShapesExport.Enabled = ok;
        }

        private void cmdEngineShapesAdd_Click(object sender, EventArgs e)
        {
            // The first free name counts up from one past the list size.
            int n = cstEngineShapes.Items.Count + 1;
            // With 3 shapes, "Engine Shape 4" is tried first. If it is taken, 5 is tried, and so
            // on until a name is free.
            while (_ListBoxHasString(cstEngineShapes.Items, "Engine Shape " + Conversions.ToString(n)))
                n += 1;

            // A new shape hangs from Root until it is changed elsewhere.
            EngineShape shape = new EngineShape { Name = "Engine Shape " + Conversions.ToString(n), ParentName = "Root" };
            m_HOD.EngineShapes.Add(shape);
            cstEngineShapes.Items.Add(shape.ToString(), shape.Visible);
            // Selecting the new last item runs SelectedIndexChanged, which enables its buttons.
            cstEngineShapes.SelectedIndex = cstEngineShapes.Items.Count - 1;
        }

        private void cmdEngineShapesRemove_Click(object sender, EventArgs e)
        {
            m_D3DManager.RenderLoopPause();
            // The model is removed first, while SelectedIndex still names the item. The list
            // removal on the next lines then reads the same index.
            m_HOD.EngineShapes.RemoveAt(cstEngineShapes.SelectedIndex);
            m_D3DManager.RenderLoopResume();
            cstEngineShapes.Items.RemoveAt(cstEngineShapes.SelectedIndex);
            // Selection moves to the last item. When the list is now empty this is -1, and the
            // buttons turn off.
            cstEngineShapes.SelectedIndex = cstEngineShapes.Items.Count - 1;
        }

        private void cmdEngineShapesImport_Click(object sender, EventArgs e)
        {
            // The mesh is imported straight into the selected shape; nothing new is added to the
            // list.
            _ImportBasicMesh(m_HOD.EngineShapes[cstEngineShapes.SelectedIndex].Mesh);
        }

        private void cmdEngineShapesExport_Click(object sender, EventArgs e)
        {
            _ExportEngineMesh(m_HOD.EngineShapes[cstEngineShapes.SelectedIndex].Mesh);
        }

        private void tabEngineGlows_Enter(object sender, EventArgs e)
        {
            if (tabMain.Tag == tabMain)
                return;

            // The parent list is filled before any glow is selected, so the parent check in
            // SelectedIndexChanged runs against the current joints.
            _FillJointNames(cboEngineGlowsParent.Items);

            var glows = cstEngineGlows.Items;
            glows.Clear();
            for (int i = 0; i <= m_HOD.EngineGlows.Count - 1; i++)
                glows.Add(m_HOD.EngineGlows[i].ToString(), m_HOD.EngineGlows[i].Visible);

            // Refreshes the buttons, the parent box and the fields for the empty selection left by
            // the refill.
            cstEngineGlows_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void cstEngineGlows_Cut()
        {
            if (cstEngineGlows.SelectedIndex == -1)
                return;

            int iItem = cstEngineGlows.SelectedIndex;
            mnuEditClipboard = new EngineGlow(m_HOD.EngineGlows[iItem]);
            m_D3DManager.RenderLoopPause();
            m_HOD.EngineGlows.RemoveAt(iItem);
            m_D3DManager.RenderLoopResume();
            cstEngineGlows.Items.RemoveAt(iItem);
        }

        private void cstEngineGlows_Copy()
        {
            if (cstEngineGlows.SelectedIndex == -1)
                return;

            mnuEditClipboard = new EngineGlow(m_HOD.EngineGlows[cstEngineGlows.SelectedIndex]);
        }

        private void cstEngineGlows_Paste()
        {
            if (!(mnuEditClipboard is EngineGlow))
                return;

            EngineGlow glow = (EngineGlow)mnuEditClipboard;
            mnuEditClipboard = null;
            // Burns have no mesh and skip this step, but a pasted glow's mesh is locked to the
            // device before it joins the model.
            glow.Mesh.Lock(m_D3DManager.Device);
            if (cstEngineGlows.Items.Contains(glow.ToString()))
            {
                int i = 2;
                while (cstEngineGlows.Items.Contains(glow.ToString() + Conversions.ToString(i)))
                    i++;
                glow.Name = glow.Name + Conversions.ToString(i);
            }
            m_HOD.EngineGlows.Add(glow);
            cstEngineGlows.Items.Add(glow.ToString(), glow.Visible);
        }

        private void cstEngineGlows_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (sender != null && ((CheckedListBox)sender).Focused)
                m_HOD.EngineGlows[e.Index].Visible = e.NewValue == CheckState.Checked;
        }

        private void cstEngineGlows_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool ok = cstEngineGlows.SelectedIndex != -1;
            cmdEngineGlowsRemove.Enabled = ok;
            cmdEngineGlowsRename.Enabled = ok;
            cmdEngineGlowsImport.Enabled = ok;
            cmdEngineGlowsExport.Enabled = ok;
            cboEngineGlowsParent.Enabled = ok;
            fraEngineGlowsMisc.Enabled = ok;

            // With no selection the fields are reset to blank values. The guarded change handlers
            // ignore these because the controls are not focused.
            if (!ok)
            {
                cboEngineGlowsParent.SelectedIndex = -1;
                txtEngineGlowsLOD.Text = "";
                sldEngineGlowsThrusterPowerFactor.Value = 0;
                return;
            }

            EngineGlow glow = m_HOD.EngineGlows[cstEngineGlows.SelectedIndex];
            // A parent that is not among the joint names is changed in the model, not just in the
            // box, and the user is told.
            if (!_ComboBoxHasString(cboEngineGlowsParent.Items, glow.ParentName))
            {
                glow.ParentName = "Root";
                Interaction.MsgBox("The parent joint specified by this engine glow does not exist!\r\nIt has been changed to 'Root'.", MsgBoxStyle.Information, Text);
            }
            // Setting SelectedItem raises the combo's change event, but the focus guard there
            // keeps this load from being written back.
            cboEngineGlowsParent.SelectedItem = glow.ParentName;
            txtEngineGlowsLOD.Text = Conversions.ToString(glow.LOD);
            // The slider shows the factor in hundredths, held to its 0..100 range.
            sldEngineGlowsThrusterPowerFactor.Value = Math.Max(0, Math.Min(100, (int)Math.Round(glow.ThrusterPowerFactor * 100)));
        }

        private void cmdEngineGlowsAdd_Click(object sender, EventArgs e)
        {
            // Counting starts one past the list size. With glows named 1 to 3 the new one is
            // "Engine Glow 4".
            int n = cstEngineGlows.Items.Count + 1;
            while (_ListBoxHasString(cstEngineGlows.Items, "Engine Glow " + Conversions.ToString(n)))
                n += 1;

            EngineGlow glow = new EngineGlow { Name = "Engine Glow " + Conversions.ToString(n), ParentName = "Root" };
            m_HOD.EngineGlows.Add(glow);
            cstEngineGlows.Items.Add(glow.ToString(), glow.Visible);
            cstEngineGlows.SelectedIndex = cstEngineGlows.Items.Count - 1;
        }

        private void cmdEngineGlowsRemove_Click(object sender, EventArgs e)
        {
            m_D3DManager.RenderLoopPause();
            m_HOD.EngineGlows.RemoveAt(cstEngineGlows.SelectedIndex);
            m_D3DManager.RenderLoopResume();
            cstEngineGlows.Items.RemoveAt(cstEngineGlows.SelectedIndex);
            cstEngineGlows.SelectedIndex = cstEngineGlows.Items.Count - 1;
        }

        private void cmdEngineGlowsRename_Click(object sender, EventArgs e)
        {
            string inputValue;
            string name = m_HOD.EngineGlows[cstEngineGlows.SelectedIndex].Name;
            while (true)
            {
                // The current name is offered as the default, and the question is asked again
                // after every duplicate.
                inputValue = Interaction.InputBox("Enter new name for engine glow: ", Text, name, -1, -1);
                // Cancel and an empty answer both leave the name unchanged.
                if (string.IsNullOrEmpty(inputValue))
                    return;
                // The item is blanked so the glow's own name does not count as a duplicate.
                cstEngineGlows.Items[cstEngineGlows.SelectedIndex] = "";
                // A name that differs only by case, such as "glow a" for "Glow A", is accepted
                // without the duplicate check.
                if (string.Compare(name, inputValue, true) == 0)
                    break;
                if (_ListBoxHasString(cstEngineGlows.Items, inputValue))
                {
                    // On a duplicate the old name goes back into the list before the question is
                    // asked again, so the list is never left blank.
                    cstEngineGlows.Items[cstEngineGlows.SelectedIndex] = name;
                    Interaction.MsgBox("The name you entered is a duplicate!\r\nPlease enter another name.", MsgBoxStyle.Exclamation, Text);
                }
                else
                    break;
            }
            m_HOD.EngineGlows[cstEngineGlows.SelectedIndex].Name = inputValue;
            cstEngineGlows.Items[cstEngineGlows.SelectedIndex] = inputValue;
            // Reloads the fields for the renamed glow.
            cstEngineGlows_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void cmdEngineGlowsImport_Click(object sender, EventArgs e)
        {
            _ImportBasicMesh(m_HOD.EngineGlows[cstEngineGlows.SelectedIndex].Mesh);
        }

        private void cmdEngineGlowsExport_Click(object sender, EventArgs e)
        {
            _ExportEngineMesh(m_HOD.EngineGlows[cstEngineGlows.SelectedIndex].Mesh);
        }

        private void cboEngineGlowsParent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a choice the user makes in the focused box changes the glow's parent. Loads
            // from SelectedIndexChanged are not written back.
            if (sender != null && ((ComboBox)sender).Focused)
                m_HOD.EngineGlows[cstEngineGlows.SelectedIndex].ParentName = Conversions.ToString(cboEngineGlowsParent.SelectedItem);
        }

        private void txtEngineGlowsLOD_Validated(object sender, EventArgs e)
        {
            ErrorProvider.SetError(txtEngineGlowsLOD, "");
            // A disabled box passes validation with any text; only an enabled one holds a LOD.
            if (txtEngineGlowsLOD.Enabled)
                m_HOD.EngineGlows[cstEngineGlows.SelectedIndex].LOD = Conversions.ToInteger(txtEngineGlowsLOD.Text);
        }

        private void sldEngineGlowsThrusterPowerFactor_ValueChanged(object sender, EventArgs e)
        {
            // The slider's 0..100 is the factor 0..1 in hundredths: 50 is 0.5.
            if (sldEngineGlowsThrusterPowerFactor.Focused)
                m_HOD.EngineGlows[cstEngineGlows.SelectedIndex].ThrusterPowerFactor = sldEngineGlowsThrusterPowerFactor.Value / 100f;
        }

        private void tabEngineBurns_Enter(object sender, EventArgs e)
        {
            if (tabMain.Tag == tabMain)
                return;

            // As with glows, joint names are loaded before any burn is shown, for the parent check
            // below.
            _FillJointNames(cboEngineBurnsParent.Items);

            var burns = cstEngineBurns.Items;
            burns.Clear();
            for (int i = 0; i <= m_HOD.EngineBurns.Count - 1; i++)
                burns.Add(m_HOD.EngineBurns[i].ToString(), m_HOD.EngineBurns[i].Visible);

            cstEngineBurns_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void cstEngineBurns_Cut()
        {
            if (cstEngineBurns.SelectedIndex == -1)
                return;

            int iItem = cstEngineBurns.SelectedIndex;
            mnuEditClipboard = new EngineBurn(m_HOD.EngineBurns[iItem]);
            m_D3DManager.RenderLoopPause();
            m_HOD.EngineBurns.RemoveAt(iItem);
            m_D3DManager.RenderLoopResume();
            cstEngineBurns.Items.RemoveAt(iItem);
        }

        private void cstEngineBurns_Copy()
        {
            if (cstEngineBurns.SelectedIndex == -1)
                return;

            mnuEditClipboard = new EngineBurn(m_HOD.EngineBurns[cstEngineBurns.SelectedIndex]);
        }

        private void cstEngineBurns_Paste()
        {
            if (!(mnuEditClipboard is EngineBurn))
                return;

            EngineBurn burn = (EngineBurn)mnuEditClipboard;
            mnuEditClipboard = null;
            // Same numbering as the glow paste: a clash with "Burn" and "Burn2" gives "Burn3".
            if (cstEngineBurns.Items.Contains(burn.ToString()))
            {
                int i = 2;
                while (cstEngineBurns.Items.Contains(burn.ToString() + Conversions.ToString(i)))
                    i++;
                burn.Name = burn.Name + Conversions.ToString(i);
            }
            m_HOD.EngineBurns.Add(burn);
            cstEngineBurns.Items.Add(burn.ToString(), burn.Visible);
        }

        private void cstEngineBurns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (sender != null && ((CheckedListBox)sender).Focused)
                m_HOD.EngineBurns[e.Index].Visible = e.NewValue == CheckState.Checked;
        }

        private void cstEngineBurns_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool ok = cstEngineBurns.SelectedIndex != -1;
            cmdEngineBurnsRemove.Enabled = ok;
            cmdEngineBurnsRename.Enabled = ok;
            cboEngineBurnsParent.Enabled = ok;

            // Box 3 * v + c holds coordinate c (X, Y, Z) of vertex v.
            TextBox[] boxes = { txtEngineBurn1X, txtEngineBurn1Y, txtEngineBurn1Z, txtEngineBurn2X, txtEngineBurn2Y, txtEngineBurn2Z,
                                txtEngineBurn3X, txtEngineBurn3Y, txtEngineBurn3Z, txtEngineBurn4X, txtEngineBurn4Y, txtEngineBurn4Z,
                                txtEngineBurn5X, txtEngineBurn5Y, txtEngineBurn5Z };
            // All 15 boxes are enabled or disabled and cleared together, then filled only for a
            // selection.
            for (int i = 0; i <= boxes.Length - 1; i++)
            {
                boxes[i].Enabled = ok;
                boxes[i].Text = "";
            }

            if (!ok)
            {
                cboEngineBurnsParent.SelectedIndex = -1;
                return;
            }

            EngineBurn burn = m_HOD.EngineBurns[cstEngineBurns.SelectedIndex];
            // The five vertices fill the boxes in order. Vertex 2 (v = 1) puts its Y in box 3 * 1
            // + 1 = 4, txtEngineBurn2Y.
            for (int v = 0; v <= 4; v++)
            {
                Vector3 vertex = burn.get_Vertices(v);
                boxes[3 * v].Text = Conversions.ToString(vertex.X);
                boxes[3 * v + 1].Text = Conversions.ToString(vertex.Y);
                boxes[3 * v + 2].Text = Conversions.ToString(vertex.Z);
            }

            // As for glows, a missing parent is reset to Root in the model and the user is told.
            if (!_ComboBoxHasString(cboEngineBurnsParent.Items, burn.ParentName))
            {
                burn.ParentName = "Root";
                Interaction.MsgBox("The parent joint specified by this engine burn does not exist!\r\nIt has been changed to 'Root'.", MsgBoxStyle.Information, Text);
            }
            cboEngineBurnsParent.SelectedItem = burn.ParentName;
        }

        private void cmdEngineBurnsAdd_Click(object sender, EventArgs e)
        {
            // Same naming as shapes and glows: one past the list size, counting up past taken
            // names.
            int n = cstEngineBurns.Items.Count + 1;
            while (_ListBoxHasString(cstEngineBurns.Items, "Engine Burn " + Conversions.ToString(n)))
                n += 1;

            EngineBurn burn = new EngineBurn { Name = "Engine Burn " + Conversions.ToString(n), ParentName = "Root" };
            m_HOD.EngineBurns.Add(burn);
            cstEngineBurns.Items.Add(burn.ToString(), burn.Visible);
            cstEngineBurns.SelectedIndex = cstEngineBurns.Items.Count - 1;
        }

        private void cmdEngineBurnsRemove_Click(object sender, EventArgs e)
        {
            m_D3DManager.RenderLoopPause();
            m_HOD.EngineBurns.RemoveAt(cstEngineBurns.SelectedIndex);
            m_D3DManager.RenderLoopResume();
            cstEngineBurns.Items.RemoveAt(cstEngineBurns.SelectedIndex);
            cstEngineBurns.SelectedIndex = cstEngineBurns.Items.Count - 1;
        }

        private void cmdEngineBurnsRename_Click(object sender, EventArgs e)
        {
            string inputValue;
            string name = m_HOD.EngineBurns[cstEngineBurns.SelectedIndex].Name;
            while (true)
            {
                inputValue = Interaction.InputBox("Enter new name for engine burn: ", Text, name, -1, -1);
                if (string.IsNullOrEmpty(inputValue))
                    return;
                // Blanking the item keeps the burn's own name from being counted as a duplicate. A
                // case-only change such as "burn" for "Burn" is then accepted at once.
                cstEngineBurns.Items[cstEngineBurns.SelectedIndex] = "";
                if (string.Compare(name, inputValue, true) == 0)
                    break;
                if (_ListBoxHasString(cstEngineBurns.Items, inputValue))
                {
                    cstEngineBurns.Items[cstEngineBurns.SelectedIndex] = name;
                    Interaction.MsgBox("The name you entered is a duplicate!\r\nPlease enter another name.", MsgBoxStyle.Exclamation, Text);
                }
                else
                    break;
            }
            m_HOD.EngineBurns[cstEngineBurns.SelectedIndex].Name = inputValue;
            cstEngineBurns.Items[cstEngineBurns.SelectedIndex] = inputValue;
            // Reloads the vertex boxes and parent for the renamed burn.
            cstEngineBurns_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void cboEngineBurnsParent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a focused combo writes the parent back to the selected burn.
            if (sender != null && ((ComboBox)sender).Focused)
                m_HOD.EngineBurns[cstEngineBurns.SelectedIndex].ParentName = Conversions.ToString(cboEngineBurnsParent.SelectedItem);
        }
    }
}
