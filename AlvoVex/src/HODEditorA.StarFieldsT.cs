/*
 * Edits the stars of the textured star field chosen in cstStarFieldsT through dgvStarFieldsT, a
 * grid that keeps no values of its own. CellValueNeeded reads each cell from m_HOD.StarFieldsT,
 * CellValueChanged writes an edited cell back, and RowsAdded and RowsRemoved insert or drop stars
 * at the same indices as the rows. The buttons and the Insert and Delete keys only add or remove
 * grid rows and leave the model to those row events. While the selected group is being reloaded,
 * the grid's Tag holds the grid itself, and the row events then leave the model alone.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Homeworld2.HOD;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        private void txtStarFieldsTStarName_TextChanged(object sender, EventArgs e)
        {
            // The box names the group's texture; text set while loading a group is not written.
            if (txtStarFieldsTStarName.Focused)
                m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex].Texture = txtStarFieldsTStarName.Text;
        }

        private void cmdStarFieldsTAddStar_Click(object sender, EventArgs e)
        {
            // Inserts a zeroed star above the current row, or at the end when there is none. The
            // model is updated through RowsAdded.
            Star newStar = default(Star);
            // Nothing is added while no group is chosen, because RowsAdded would then index the
            // star fields at -1.
            if (cstStarFieldsT.SelectedIndex == -1)
                return;

            DataGridViewRow R = new DataGridViewRow();
            // Every value is zero because newStar is a default struct, and RowsAdded puts a new
            // Star() with the same zeros into the model, so the row and the model agree.
            R.SetValues(newStar.Position.X, newStar.Position.Y, newStar.Position.Z, newStar.Size, newStar.Colour.Red, newStar.Colour.Green, newStar.Colour.Blue, newStar.Colour.Alpha);
            if (dgvStarFieldsT.CurrentRow == null)
                dgvStarFieldsT.Rows.Add(R);
            else
                dgvStarFieldsT.Rows.Insert(dgvStarFieldsT.CurrentRow.Index, R);
        }

        private void cmdStarFieldsTRemoveStar_Click(object sender, EventArgs e)
        {
            // Without a chosen group, RowsRemoved would have no star field to take the stars from.
            if (cstStarFieldsT.SelectedIndex == -1)
                return;

            List<DataGridViewRow> coll = new List<DataGridViewRow>();
            foreach (DataGridViewRow S in dgvStarFieldsT.SelectedRows)
                coll.Add(S);
            // With no full rows selected, falls back to the row holding the current cell.
            if (coll.Count == 0 && dgvStarFieldsT.CurrentRow != null)
                coll.Add(dgvStarFieldsT.CurrentRow);
            if (coll.Count == 0)
                Interaction.MsgBox("No star to remove!", MsgBoxStyle.Information, Text);
            // Each removal raises RowsRemoved, which drops the star at that row's index from the
            // model; an empty collection, after the message, removes nothing.
            foreach (DataGridViewRow S in coll)
                dgvStarFieldsT.Rows.Remove(S);
        }

        private void cmdStarFieldsTImport_Click(object sender, EventArgs e)
        {
            var stars = new List<Star>();
            // A false result leaves the selected group untouched.
            if (!_MakeStarFieldFromTexture(stars))
                return;

            // The texture's stars replace those of the selected group.
            m_D3DManager.RenderLoopPause();
            StarFieldT field = m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex];
            // The group is emptied and refilled while the render loop is paused, so the loop does
            // not run against a half-rebuilt field.
            field.Clear();
            for (int i = 0; i <= stars.Count - 1; i++)
                field.Add(stars[i]);
            m_D3DManager.RenderLoopResume();

            // Runs the selection handler again so the page shows the imported stars.
            cstStarFieldsT_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void cmdStarFieldsTExport_Click(object sender, EventArgs e)
        {
            StarFieldT field = m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex];
            var stars = new List<Star>();
            // The stars are copied into a plain list, in the field's order, for the texture
            // writer.
            for (int i = 0; i <= field.Count - 1; i++)
                stars.Add(field[i]);

            _MakeStarFieldTexture(stars);
        }

        private void dgvStarFieldsT_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Without a chosen group, or for the header row, nothing is checked and the edit is
            // let through.
            if (cstStarFieldsT.SelectedIndex == -1)
                return;
            if (e.RowIndex == -1)
                return;

            // Rejects the edit unless the text is non-empty and numeric.
            e.Cancel = true;
            string newtext = Conversions.ToString(dgvStarFieldsT[e.ColumnIndex, e.RowIndex].EditedFormattedValue);
            if (string.IsNullOrEmpty(newtext))
                return;
            if (!Versioned.IsNumeric(newtext))
                return;
            e.Cancel = false;
        }

        private void dgvStarFieldsT_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (cstStarFieldsT.SelectedIndex == -1)
                return;
            if (e.RowIndex == -1)
                return;
            string newtext = Conversions.ToString(dgvStarFieldsT[e.ColumnIndex, e.RowIndex].EditedFormattedValue);
            if (string.IsNullOrEmpty(newtext))
                return;
            if (!Versioned.IsNumeric(newtext))
                return;
            // The text is checked again before ToSingle, which would throw on empty or non-numeric
            // text.
            float value = Conversions.ToSingle(newtext);

            // Colour edits keep the other channels, alpha included.
            Star S = m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex][e.RowIndex];
            ColorValue C = S.Colour;
            // Columns 0 to 7 are X, Y, Z, size, red, green, blue and alpha, the order in which new
            // rows are filled. Each case rebuilds the one vector or colour that the column belongs
            // to.
            switch (e.ColumnIndex)
            {
                case 0:
                    S.Position = new Vector3(value, S.Position.Y, S.Position.Z);
                    break;
                case 1:
                    S.Position = new Vector3(S.Position.X, value, S.Position.Z);
                    break;
                case 2:
                    S.Position = new Vector3(S.Position.X, S.Position.Y, value);
                    break;
                case 3:
                    S.Size = value;
                    break;
                case 4:
                    S.Colour = new ColorValue(value, C.Green, C.Blue, C.Alpha);
                    break;
                case 5:
                    S.Colour = new ColorValue(C.Red, value, C.Blue, C.Alpha);
                    break;
                case 6:
                    S.Colour = new ColorValue(C.Red, C.Green, value, C.Alpha);
                    break;
                case 7:
                    S.Colour = new ColorValue(C.Red, C.Green, C.Blue, value);
                    break;
                default:
                    Debug.Assert(false, "Error in UI.");
                    break;
            }

            // Star is a struct, so S is a copy; without this store the edit would be lost.
            m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex][e.RowIndex] = S;
        }

        private void dgvStarFieldsT_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            // New and Open replace the model before the page lets go of the grid's rows.
            if (cstStarFieldsT.SelectedIndex == -1 || cstStarFieldsT.SelectedIndex >= m_HOD.StarFieldsT.Count || e.RowIndex == -1 || e.RowIndex >= m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex].Count)
            {
                // Requests outside the group or outside its stars get 0 instead of throwing from
                // the list indexers.
                e.Value = 0.0f;
                return;
            }

            Star S = m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex][e.RowIndex];
            switch (e.ColumnIndex)
            {
                case 0:
                    e.Value = S.Position.X;
                    break;
                case 1:
                    e.Value = S.Position.Y;
                    break;
                case 2:
                    e.Value = S.Position.Z;
                    break;
                case 3:
                    e.Value = S.Size;
                    break;
                case 4:
                    // Colours are shown as text with three decimals and a leading zero, with no
                    // grouping and no brackets: 0.5 shows as "0.500".
                    e.Value = Strings.FormatNumber(S.Colour.Red, 3, TriState.True, TriState.False, TriState.False);
                    break;
                case 5:
                    e.Value = Strings.FormatNumber(S.Colour.Green, 3, TriState.True, TriState.False, TriState.False);
                    break;
                case 6:
                    e.Value = Strings.FormatNumber(S.Colour.Blue, 3, TriState.True, TriState.False, TriState.False);
                    break;
                case 7:
                    e.Value = Strings.FormatNumber(S.Colour.Alpha, 3, TriState.True, TriState.False, TriState.False);
                    break;
                default:
                    Debug.Assert(false, "Error in UI.");
                    break;
            }
        }

        private void dgvStarFieldsT_KeyUp(object sender, KeyEventArgs e)
        {
            // Insert and Delete act like the Add and Remove buttons, passing each button as the
            // sender.
            if (e.KeyCode == Keys.Insert)
            {
                cmdStarFieldsTAddStar_Click(cmdStarFieldsTAddStar, EventArgs.Empty);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                cmdStarFieldsTRemoveStar_Click(cmdStarFieldsTRemoveStar, EventArgs.Empty);
                e.Handled = true;
            }
        }

        private void dgvStarFieldsT_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Rows added while reloading the selected group are already in the model.
            if (dgvStarFieldsT.Tag == dgvStarFieldsT)
                return;
            for (int i = 0; i <= e.RowCount - 1; i++)
                m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex].Insert(e.RowIndex + i, new Star());
        }

        private void dgvStarFieldsT_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvStarFieldsT.Tag == dgvStarFieldsT)
                return;
            // Stars go from the last index of the removed block downward, so every removal leaves
            // the lower indices still on their stars. A block at 2 with 3 rows takes out 4, then
            // 3, then 2.
            for (int i = e.RowCount - 1; i >= 0; i--)
                m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex].Remove(e.RowIndex + i);
        }
    }
}
