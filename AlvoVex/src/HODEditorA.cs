/*
 * Handlers for the ship-mesh and goblin-mesh tabs of the HOD editor form. They keep three list
 * controls in step, index for index, with the model: lstShipMeshes with m_HOD.MultiMeshes,
 * cstShipMeshesLODs with the selected multimesh's LOD list, and cstGoblins with
 * m_HOD.GoblinMeshes. Cut, copy and paste share the single mnuEditClipboard field. Copy stores a
 * mesh constructed from the selection. Paste type-checks the field, clears it, locks the mesh to
 * m_D3DManager.Device and appends it. Most edits of mesh data are bracketed by
 * RenderLoopPause/RenderLoopResume and by Unlock/Lock on the device, and the selection handlers
 * set button states and reset unknown parent joints to "Root".
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Homeworld2.HOD;
using GenericMesh.Translators;
using System.Diagnostics;
using GenericMesh;

namespace AlvoVex
{
    internal sealed partial class HODEditorA : Form
    {
        /// <summary>
        /// Appends the clipboard multimesh if it is one, clearing the field first so a second paste
        /// does nothing. If its display string is already listed, a numeric suffix is added to its
        /// Name before it joins m_HOD.MultiMeshes and the list.
        /// </summary>
        private void lstShipMeshes_Paste()
        {
            // Check clipboard item is a mesh
            if (!(mnuEditClipboard is MultiMesh))
                return;
            MultiMesh item = (MultiMesh)mnuEditClipboard;
            mnuEditClipboard = null;
            item.Lock(m_D3DManager.Device);
            if (!lstShipMeshes.Items.Contains(item.ToString()))
            {
                m_HOD.MultiMeshes.Add(item);
                lstShipMeshes.Items.Add(item.ToString());
            }
            else
            {
                // Suffixes start at 2. With "Hull" and "Hull2" already listed, "Hull2" is taken,
                // so i becomes 3 and the mesh is renamed "Hull3".
                int i = 2;
                do
                {
                    if (lstShipMeshes.Items.Contains(item.ToString() + Conversions.ToString(i)))
                    {
                        i++;
                        continue;
                    }
                    // This renames the clipboard object itself before it is added.
                    item.Name = item.Name + Conversions.ToString(i);
                    m_HOD.MultiMeshes.Add(item);
                    lstShipMeshes.Items.Add(item.ToString());
                    break;
                }
                while (true);
            }
        }

        /// <summary>
        /// Mirrors the selected ship mesh into the dependent controls. With no selection, the mesh
        /// buttons and parent combobox are disabled and the LOD checklist is emptied. With a
        /// selection, they are enabled and the LOD checklist is rebuilt from the model.
        /// </summary>
        private void lstShipMeshes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstShipMeshes.SelectedIndex == -1)
            {
                this.cmdShipMeshesRemove.Enabled = false;
                this.cmdShipMeshesRename.Enabled = false;
                this.cmdShipMeshesRetangent.Enabled = false;
                this.cmdShipMeshesRenormal.Enabled = false;
                this.cmdShipMeshesLODAdd.Enabled = false;
                this.cboShipMeshesParent.Enabled = false;
                this.cboShipMeshesParent.SelectedIndex = -1;
                this.cstShipMeshesLODs.Items.Clear();
                // Called directly so the LOD buttons are disabled to match the now empty LOD
                // checklist.
                cstShipMeshesLODs_SelectedIndexChanged(null, EventArgs.Empty);
            }
            else
            {
                this.cmdShipMeshesRemove.Enabled = true;
                this.cmdShipMeshesRename.Enabled = true;
                this.cmdShipMeshesRetangent.Enabled = true;
                this.cmdShipMeshesRenormal.Enabled = true;
                this.cmdShipMeshesLODAdd.Enabled = true;
                this.cboShipMeshesParent.Enabled = true;
                // A parent name that is not in the combobox is rewritten to "Root" in the model
                // itself, with a message, so the SelectedItem assignment below always finds an
                // entry.
                if (!_ComboBoxHasString(cboShipMeshesParent.Items, m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].ParentName))
                {
                    m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].ParentName = "Root";
                    Interaction.MsgBox("The parent joint specified by this ship mesh does not exist!\r\nIt has been changed to 'Root'.", MsgBoxStyle.Information, Text);
                }
                this.cboShipMeshesParent.SelectedItem = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].ParentName;
                this.cstShipMeshesLODs.Items.Clear();
                cstShipMeshesLODs_SelectedIndexChanged(null, EventArgs.Empty);
                // Rows are labelled by index and checked from get_Visible(i). For example, three
                // LODs give lastLOD 2 and rows "LOD 0" to "LOD 2".
                int lastLOD = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD.Count - 1;
                for (int i = 0; i <= lastLOD; i++)
                    this.cstShipMeshesLODs.Items.Add("LOD " + Conversions.ToString(i), m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].get_Visible(i));
            }
        }

        /// <summary>
        /// Picks the first free name of the form "Ship Mesh N", starting at count + 1. With two
        /// meshes and "Ship Mesh 3" already taken, it tries 3, then uses 4. The new mesh is
        /// parented to "Root", appended to model and list together, and its row is selected.
        /// </summary>
        private void cmdShipMeshesAdd_Click(object sender, EventArgs e)
        {
            int meshNumber = lstShipMeshes.Items.Count + 1;
            do
            {
                string name = "Ship Mesh " + Conversions.ToString(meshNumber);
                if (_ListBoxHasString(lstShipMeshes.Items, name))
                    meshNumber++;
                else
                {
                    m_HOD.MultiMeshes.Add(new MultiMesh {
                        Name = name,
                        ParentName = "Root"
                    });
                    lstShipMeshes.Items.Add(name);
                    lstShipMeshes.SelectedIndex = this.lstShipMeshes.Items.Count - 1;
                    break;
                }
            }
            while (true);
        }

        /// <summary>
        /// Removes the selected mesh from the model under a render pause, then removes the row at
        /// the same index. Selection moves to the last row, or to -1 when the list is now empty.
        /// </summary>
        private void cmdShipMeshesRemove_Click(object sender, EventArgs e)
        {
            m_D3DManager.RenderLoopPause();
            m_HOD.MultiMeshes.RemoveAt(lstShipMeshes.SelectedIndex);
            m_D3DManager.RenderLoopResume();
            lstShipMeshes.Items.RemoveAt(this.lstShipMeshes.SelectedIndex);
            this.lstShipMeshes.SelectedIndex = this.lstShipMeshes.Items.Count - 1;
        }

        /// <summary>
        /// Loops until the user cancels, keeps the same name, or enters a name not already in the
        /// list. InputBox returns an empty string on Cancel, which leaves everything unchanged.
        /// </summary>
        private void cmdShipMeshesRename_Click(object sender, EventArgs e)
        {
            string newName;
            while (true) {
                string oldName = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].Name;
                newName = Interaction.InputBox("Enter new name for mesh: ", Text, oldName, -1, -1);
                if (newName == string.Empty)
                    return;
                // The comparison ignores case, so "hull" to "Hull" is accepted without the
                // duplicate search.
                if (string.Compare(oldName, newName, true) == 0)
                {
                    lstShipMeshes.Items[lstShipMeshes.SelectedIndex] = "";
                    break;
                }
                // The row is blanked during the search so the mesh's own entry cannot count as a
                // duplicate. If a duplicate is found, oldName is put back and the prompt repeats.
                lstShipMeshes.Items[lstShipMeshes.SelectedIndex] = "";
                if (_ListBoxHasString(lstShipMeshes.Items, newName))
                {
                    lstShipMeshes.Items[lstShipMeshes.SelectedIndex] = oldName;
                    Interaction.MsgBox("The name you entered is a duplicate!\r\nPlease enter another name.", MsgBoxStyle.Exclamation, Text);
                }
                else
                {
                    break;
                }
            }
            m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].Name = newName;
            lstShipMeshes.Items[lstShipMeshes.SelectedIndex] = newName;
            // Called directly to refresh the buttons, parent combobox and LOD checklist for the
            // renamed mesh.
            lstShipMeshes_SelectedIndexChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Recomputes normals for every LOD of the selected mesh; with zero LODs it only shows a
        /// message. One render pause covers the whole loop, and each LOD is unlocked, recalculated
        /// and relocked in turn.
        /// </summary>
        private void cmdShipMeshesRenormal_Click(object sender, System.EventArgs e)
        {
            var multiMesh = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex];
            if (multiMesh.LOD.Count == 0) {
                Interaction.MsgBox("Mesh has no LODs to recalculate normals!", MsgBoxStyle.Information, Text);
                return;
            }
            m_D3DManager.RenderLoopPause();
            int lastLOD = multiMesh.LOD.Count - 1;
            for (int index = 0; index <= lastLOD; index++)
            {
                BasicMesh mesh = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[index];
                mesh.Unlock(); // probably loses us some performance in frequent-usage scenarios, but otherwise this method fails due to attempted Buffer/Device operation while device in use
                mesh.CalculateNormals();
                mesh.Lock(m_D3DManager.Device);
            }
            m_D3DManager.RenderLoopResume();
        }

        /// <summary>
        /// Same pause and unlock/relock sequence as the normals handler, but recomputing tangents.
        /// </summary>
        private void cmdShipMeshesRetangent_Click(object sender, System.EventArgs e)
        {
            var multiMesh = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex];
            if (multiMesh.LOD.Count == 0) {
                Interaction.MsgBox("Mesh has no LODs to recalculate tangents!", MsgBoxStyle.Information, Text);
                return;
            }
            m_D3DManager.RenderLoopPause();
            int lastLOD = multiMesh.LOD.Count - 1;
            for (int index = 0; index <= lastLOD; index++)
            {
                BasicMesh mesh = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[index];
                mesh.Unlock(); // probably loses us some performance in frequent-usage scenarios, but otherwise this method fails due to attempted Buffer/Device operation while device in use
                mesh.CalculateTangents();
                mesh.Lock(m_D3DManager.Device);
            }
            m_D3DManager.RenderLoopResume();
        }

        /// <summary>
        /// Writes the combobox choice back only when the combobox has focus. The SelectedItem
        /// assignment made by the ship-mesh selection handler, while focus is elsewhere, is
        /// therefore not written back.
        /// </summary>
        private void cboShipMeshesParent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender != null && ((ComboBox)sender).Focused)
                m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].ParentName = Conversions.ToString(cboShipMeshesParent.SelectedItem);
        }

        /// <summary>
        /// Does nothing unless both a mesh and one of its LODs are selected. The clipboard gets a
        /// BasicMesh constructed from the LOD before the LOD is removed.
        /// </summary>
        private void cstShipMeshesLODs_Cut()
        {
            // Check we have a valid mesh/LOD selection
            if (lstShipMeshes.SelectedIndex == -1)
                return;
            if (cstShipMeshesLODs.SelectedIndex == -1)
                return;

            // Cut the LOD into the clipboard
            int iMesh = lstShipMeshes.SelectedIndex;
            int iLOD = cstShipMeshesLODs.SelectedIndex;
            mnuEditClipboard = new BasicMesh(m_HOD.MultiMeshes[iMesh].LOD[iLOD]);
            // delete from Mesh & ListBox too, as the Remove button does: the render loop is
            // paused and the rows after it are renumbered
            cmdShipMeshesLODRemove_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Same selection checks as cut; the LOD stays in the model.
        /// </summary>
        private void cstShipMeshesLODs_Copy()
        {
            // Check we have a valid mesh/LOD selection
            if (lstShipMeshes.SelectedIndex == -1)
                return;
            if (cstShipMeshesLODs.SelectedIndex == -1)
                return;

            // Copy the LOD to the clipboard
            mnuEditClipboard = new BasicMesh(m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[cstShipMeshesLODs.SelectedIndex]);
        }

        /// <summary>
        /// Appends the clipboard mesh as the last LOD of the selected multimesh and adds a matching
        /// row. With two LODs present, the pasted one becomes "LOD 2", checked from get_Visible(2).
        /// </summary>
        private void cstShipMeshesLODs_Paste()
        {
            // Check clipboard item is a mesh
            if (!(mnuEditClipboard is BasicMesh))
                return;

            // Check we have a selected mesh
            if (lstShipMeshes.SelectedIndex == -1)
                return;

            // Paste the LOD
            BasicMesh mesh = (BasicMesh)mnuEditClipboard;
            mnuEditClipboard = null;
            mesh.Lock(m_D3DManager.Device);
            m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD.Add(mesh);
            int iLOD = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD.Count - 1;
            cstShipMeshesLODs.Items.Add("LOD " + Conversions.ToString(iLOD), m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].get_Visible(iLOD));
        }

        /// <summary>
        /// A ship mesh must be selected whenever LOD rows exist. ItemCheck is raised before the box
        /// changes, so e.NewValue, not the current check state, is written to the model. Only
        /// clicks on the focused list reach the model.
        /// </summary>
        private void cstShipMeshesLODs_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (lstShipMeshes.SelectedIndex == -1)
                Debug.Assert(false);
            else
                if (sender != null && ((CheckedListBox)sender).Focused)
                    m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].set_Visible(e.Index, e.NewValue == CheckState.Checked);
        }

        /// <summary>
        /// Every per-LOD button is enabled only while a LOD row is selected.
        /// </summary>
        private void cstShipMeshesLODs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cstShipMeshesLODs.SelectedIndex == -1)
            {
                cmdShipMeshesLODRemove.Enabled = false;
                cmdShipMeshesLODImport.Enabled = false;
                cmdShipMeshesLODExport.Enabled = false;
                cmdShipMeshesLODTransform.Enabled = false;
                cmdShipMeshesLODReMaterial.Enabled = false;
                cmdShipMeshesLODRenormal.Enabled = false;
                cmdShipMeshesLODRetangent.Enabled = false;
            }
            else {
                cmdShipMeshesLODRemove.Enabled = true;
                cmdShipMeshesLODImport.Enabled = true;
                cmdShipMeshesLODExport.Enabled = true;
                cmdShipMeshesLODTransform.Enabled = true;
                cmdShipMeshesLODReMaterial.Enabled = true;
                cmdShipMeshesLODRenormal.Enabled = true;
                cmdShipMeshesLODRetangent.Enabled = true;
            }
        }

        /// <summary>
        /// iLOD is the row count before the add, which is also the index of the new LOD while the
        /// rows match the model. For example, with 2 rows the new empty mesh becomes "LOD 2" and is
        /// selected. The mesh is locked before it joins the model, inside the render pause.
        /// </summary>
        private void cmdShipMeshesLODAdd_Click(object sender, EventArgs e)
        {
            int iLOD = cstShipMeshesLODs.Items.Count;
            m_D3DManager.RenderLoopPause();
            BasicMesh mesh = new BasicMesh();
            mesh.Lock(m_D3DManager.Device);
            m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD.Add(mesh);
            cstShipMeshesLODs.Items.Add("LOD " + Conversions.ToString(iLOD), m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].get_Visible(iLOD));
            cstShipMeshesLODs.SelectedIndex = iLOD;
            m_D3DManager.RenderLoopResume();
        }

        /// <summary>
        /// Removes the LOD from the model and the row at the same index. Because rows are named and
        /// checked by position, every later row is relabelled and rechecked. Removing LOD 1 of 4
        /// leaves "LOD 0" to "LOD 2", and the former LOD 2 now shows as "LOD 1" with
        /// get_Visible(1).
        /// </summary>
        private void cmdShipMeshesLODRemove_Click(object sender, EventArgs e)
        {
            int itemIndex = cstShipMeshesLODs.SelectedIndex;
            m_D3DManager.RenderLoopPause();
            m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD.RemoveAt(itemIndex);
            cstShipMeshesLODs.Items.RemoveAt(itemIndex);
            int lastRow = cstShipMeshesLODs.Items.Count - 1;
            for (int index = itemIndex; index <= lastRow; index++)
            {
                cstShipMeshesLODs.Items[index] = "LOD " + Conversions.ToString(index);
                cstShipMeshesLODs.SetItemChecked(index, m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].get_Visible(index));
            }
            m_D3DManager.RenderLoopResume();
        }

        /// <summary>
        /// The mesh is unlocked only while SetMesh reads it. It is relocked and rendering resumed
        /// while the modal dialog is open. After the dialog closes, the mesh is unlocked again,
        /// optionally has its faces reversed, is transformed, and is relocked.
        /// </summary>
        private void cmdShipMeshesLODTransform_Click(object sender, EventArgs e)
        {
            var mesh = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[cstShipMeshesLODs.SelectedIndex];
            var dialog = new MeshTransformer();

            m_D3DManager.RenderLoopPause();
            mesh.Unlock();
            dialog.SetMesh(mesh);
            mesh.Lock(m_D3DManager.Device);
            m_D3DManager.RenderLoopResume();

            dialog.ShowDialog();

            m_D3DManager.RenderLoopPause();
            mesh.Unlock();
            if (dialog.GetReverseFaces()) // Negative scale so reverse faces as well
                mesh.ReverseFaceOrder();

            dialog.Dispose();
            mesh.Transform(dialog.GetTransform());

            mesh.Lock(m_D3DManager.Device);
            m_D3DManager.RenderLoopResume();
        }

        /// <summary>
        /// Reads a Wavefront OBJ into a temporary BasicMesh and copies it over the selected LOD. It
        /// then asks, per imported part, which material to substitute. A failed read or validation
        /// is traced and leaves the LOD untouched. The IOResult is shown in either case.
        /// </summary>
        private void cmdShipMeshesLODImport_Click(object sender, EventArgs e)
        {
            if (OpenOBJFileDialog.ShowDialog() == DialogResult.Cancel)
                return;

            IOResult result = new IOResult();
            BasicMesh importedMesh = new BasicMesh();

            // Asked before the read because ReadFile takes the answer as an argument.
            var bReverseUVs = Interaction.MsgBox("Reverse UVs?", MsgBoxStyle.YesNo, Text) == MsgBoxResult.Yes;
            try
            {
                WavefrontObject.ReadFile<BasicVertex, UInt16, Material.Reference>(OpenOBJFileDialog.FileName, importedMesh, bReverseUVs);
                importedMesh.Validate();
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                importedMesh.RemoveAll();
                importedMesh = null;
            }
            // A null importedMesh marks a failed read or validation.
            if (importedMesh != null)
            {
                m_D3DManager.RenderLoopPause();
                // The target LOD is unlocked before CopyTo and the mask changes and relocked
                // afterwards, all inside one render pause. The mask set is Position, Normal, Tex0
                // and Tangent.
                m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[this.cstShipMeshesLODs.SelectedIndex].Unlock();
                importedMesh.CopyTo(m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[this.cstShipMeshesLODs.SelectedIndex]);
                _UnPrepareBasicMeshForExport(m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[this.cstShipMeshesLODs.SelectedIndex]);
                _SetBasicMeshVertexMasks(m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[this.cstShipMeshesLODs.SelectedIndex], VertexMasks.Tangent | VertexMasks.Tex0 | VertexMasks.Normal | VertexMasks.Position);
                m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[this.cstShipMeshesLODs.SelectedIndex].Lock(m_D3DManager.Device);
                m_D3DManager.RenderLoopResume();

                // One MaterialSubstitute dialog per part of importedMesh. Each is given the part
                // index, the target LOD and the imported material's name, then disposed after it
                // closes.
                int lastPart = importedMesh.PartCount - 1;
                for (int index = 0; index <= lastPart; index++)
                {
                    var substituteDialog = new MaterialSubstitute(
                        index,
                        m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[this.cstShipMeshesLODs.SelectedIndex],
                        m_HOD,
                        importedMesh.get_Material(index).Name
                    );
                    substituteDialog.ShowDialog();
                    substituteDialog.Dispose();
                }

                // We've finished with `importedMesh`, so we dispose of it
                importedMesh.RemoveAll();
            }

            result.Show();
        }

        /// <summary>
        /// Writes the selected LOD to an OBJ file. The mesh is unlocked and prepared first. An
        /// exception from WriteFile is only traced, so the unprepare, relock and render resume
        /// below still run.
        /// </summary>
        private void cmdShipMeshesLODExport_Click(object sender, EventArgs e)
        {
            if (SaveOBJFileDialog.ShowDialog() == DialogResult.Cancel)
                return;

            var result = new IOResult();
            var bReverseUVs = Interaction.MsgBox("Reverse UVs?", MsgBoxStyle.YesNo, this.Text) == MsgBoxResult.Yes;
            m_D3DManager.RenderLoopPause();
            var mesh = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[this.cstShipMeshesLODs.SelectedIndex];
            mesh.Unlock(); // necessary to avoid attempted Buffer/Device operation while device in use
            _PrepareBasicMeshForExport(mesh);
            try
            {
                WavefrontObject.WriteFile(SaveOBJFileDialog.FileName, mesh, true, true, true, false, bReverseUVs);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
            _UnPrepareBasicMeshForExport(mesh);

            mesh.Lock(m_D3DManager.Device);
            m_D3DManager.RenderLoopResume();

            result.Show();
        }

        /// <summary>
        /// Runs one MaterialSubstitute dialog per part of the selected LOD, with the part's current
        /// material name. It is wrapped in the same prepare/unprepare pair used by export. A LOD
        /// with zero parts only gets a message.
        /// </summary>
        private void cmdShipMeshesLODReMaterial_Click(object sender, EventArgs e)
        {
            BasicMesh currentMesh = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[this.cstShipMeshesLODs.SelectedIndex];
            if (currentMesh.PartCount == 0)
            {
                Interaction.MsgBox("Mesh has no parts to re-assign materials!", MsgBoxStyle.Information, Text);
                return;
            }
            _PrepareBasicMeshForExport(currentMesh);

            int lastPart = currentMesh.PartCount - 1;
            for (int index = 0; index <= lastPart; index++)
            {
                var dialog = new MaterialSubstitute(index, currentMesh, m_HOD, currentMesh.get_Material(index).Name);
                dialog.ShowDialog();
                dialog.Dispose();
            }
            _UnPrepareBasicMeshForExport(currentMesh);
        }

        /// <summary>
        /// Single-LOD version of the ship-mesh normals handler. It rejects a LOD with zero parts
        /// instead of a mesh with zero LODs.
        /// </summary>
        private void cmdShipMeshesLODRenormal_Click(object sender, System.EventArgs e)
        {
            var currentMesh = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[cstShipMeshesLODs.SelectedIndex];
            if (currentMesh.PartCount == 0) {
                Interaction.MsgBox("Mesh has no parts to recalculate normals!", MsgBoxStyle.Information, Text);
                return;
            }
            m_D3DManager.RenderLoopPause();
            currentMesh.Unlock(); // probably loses us some performance in frequent-usage scenarios, but otherwise this method fails due to attempted Buffer/Device operation while device in use
            currentMesh.CalculateNormals();
            currentMesh.Lock(m_D3DManager.Device);
            m_D3DManager.RenderLoopResume();
        }

        /// <summary>
        /// Single-LOD tangent recalculation, with the same zero-part check and pause/unlock
        /// sequence as the normals handler above.
        /// </summary>
        private void cmdShipMeshesLODRetangent_Click(object sender, EventArgs e)
        {
            var currentMesh = m_HOD.MultiMeshes[lstShipMeshes.SelectedIndex].LOD[cstShipMeshesLODs.SelectedIndex];
            if (currentMesh.PartCount == 0) {
                Interaction.MsgBox("Mesh has no parts to recalculate tangents!", MsgBoxStyle.Information, Text);
                return;
            }
            m_D3DManager.RenderLoopPause();
            currentMesh.Unlock(); // probably loses us some performance in frequent-usage scenarios, but otherwise this method fails due to attempted Buffer/Device operation while device in use
            currentMesh.CalculateTangents();
            currentMesh.Lock(m_D3DManager.Device);
            m_D3DManager.RenderLoopResume();
        }

        /// <summary>
        /// Rebuilds the goblin tab from the model each time it is entered. It returns at once while
        /// tabMain.Tag holds tabMain itself.
        /// </summary>
        private void tabGoblins_Enter(object sender, EventArgs e)
        {
            if (tabMain.Tag == tabMain)
                return;

            // Fill parents combobox
            var parents = cboGoblinsParent.Items;
            // The parent combobox is filled before the goblin list is built and its selection
            // handler runs. That handler resets any parent not found in this combobox to "Root",
            // so filling it later would reset valid parents.
            Joint[] allJoints = m_HOD.Root.ToArray();
            parents.Clear();
            int lastIndex = allJoints.Length - 1;
            for (int i = 0; i <= lastIndex; i++)
                parents.Add(allJoints[i].Name);

            // Fill goblin listbox
            var goblins = cstGoblins.Items;
            goblins.Clear();
            lastIndex = m_HOD.GoblinMeshes.Count - 1;
            for (int i = 0; i <= lastIndex; i++)
                goblins.Add(m_HOD.GoblinMeshes[i].ToString(), m_HOD.GoblinMeshes[i].Visible);

            // Force selectionchanged to fire to avoid duplication effort here
            cstGoblins_SelectedIndexChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Puts a GoblinMesh constructed from the selection on the clipboard. It then removes the
        /// goblin from the model under a render pause, and the row at the same index.
        /// </summary>
        private void cstGoblins_Cut()
        {
            // Check we have a selected goblin
            if (cstGoblins.SelectedIndex == -1)
                return;

            int iItem = cstGoblins.SelectedIndex;
            mnuEditClipboard = new GoblinMesh(m_HOD.GoblinMeshes[iItem]);
            m_D3DManager.RenderLoopPause();
            m_HOD.GoblinMeshes.RemoveAt(iItem);
            m_D3DManager.RenderLoopResume();
            cstGoblins.Items.RemoveAt(iItem);
        }

        private void cstGoblins_Copy()
        {
            // Check we have a selected goblin
            if (cstGoblins.SelectedIndex == -1)
                return;

            mnuEditClipboard = new GoblinMesh(m_HOD.GoblinMeshes[cstGoblins.SelectedIndex]);
        }

        /// <summary>
        /// Goblin paste needs no selection: the mesh is always appended. Its inner mesh is locked
        /// first, and its Visible flag sets the new row's check.
        /// </summary>
        private void cstGoblins_Paste()
        {
            if (!(mnuEditClipboard is GoblinMesh))
                return;

            GoblinMesh gobboMesh = (GoblinMesh)mnuEditClipboard;
            mnuEditClipboard = null;
            gobboMesh.Mesh.Lock(m_D3DManager.Device);
            if (!cstGoblins.Items.Contains(gobboMesh.ToString()))
            {
                m_HOD.GoblinMeshes.Add(gobboMesh);
                cstGoblins.Items.Add(gobboMesh.ToString(), gobboMesh.Visible);
            }
            else {
                // Clashing names get a number from 2 on.
                int i = 2;
                // For example, with "Gun" and "Gun2" listed, a pasted "Gun" is renamed "Gun3".
                while (true) {
                    if (cstGoblins.Items.Contains(gobboMesh.ToString() + Conversions.ToString(i))) {
                        i++;
                    }
                    else {
                        gobboMesh.Name = gobboMesh.Name + Conversions.ToString(i); // Store new name
                        m_HOD.GoblinMeshes.Add(gobboMesh);
                        cstGoblins.Items.Add(gobboMesh.ToString(), gobboMesh.Visible); // Display new name
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only clicks on the focused list change the model. e.Index maps straight to
        /// m_HOD.GoblinMeshes because both keep the same order.
        /// </summary>
        private void cstGoblins_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (sender != null && ((CheckedListBox)sender).Focused)
                m_HOD.GoblinMeshes[e.Index].Visible = e.NewValue == CheckState.Checked;
        }

        private void cstGoblins_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cstGoblins.SelectedIndex == -1)
            {
                cmdGoblinsRemove.Enabled = false; // button
                cmdGoblinsRename.Enabled = false; // button
                cmdGoblinsImport.Enabled = false; // button
                cmdGoblinsExport.Enabled = false; // button
                cmdGoblinsTransform.Enabled = false; // button
                cmdGoblinsRematerial.Enabled = false; // button
                cmdGoblinsRenormal.Enabled = false; // button
                cmdGoblinsRetangent.Enabled = false; // button
                cboGoblinsParent.Enabled = false; // combobox
                cboGoblinsParent.SelectedIndex = -1;
            }
            else {
                // Enable goblin buttons
                cmdGoblinsRemove.Enabled = true; // button
                cmdGoblinsRename.Enabled = true; // button
                cmdGoblinsImport.Enabled = true; // button
                cmdGoblinsExport.Enabled = true; // button
                cmdGoblinsTransform.Enabled = true; // button
                cmdGoblinsRematerial.Enabled = true; // button
                cmdGoblinsRenormal.Enabled = true; // button
                cmdGoblinsRetangent.Enabled = true; // button
                cboGoblinsParent.Enabled = true; // combobox
                // Check we have that joint
                // Sanitize if it's missing
                if (!_ComboBoxHasString(cboGoblinsParent.Items, m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].ParentName))
                {
                    m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].ParentName = "Root";
                    Interaction.MsgBox("The parent joint specified by this goblin mesh does not exist!\r\nIt has been changed to 'Root'.", MsgBoxStyle.Information, this.Text);
                }
                cboGoblinsParent.SelectedItem = m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].ParentName;
            }
        }
    }
}
