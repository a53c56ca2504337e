/*
 * Edits the star-field groups of the loaded HOD model: checked list boxes list the plain and the
 * textured groups, and a grid shows the stars of the selected group. Grid edits and row additions
 * or removals are copied into m_HOD, except while the grid's Tag holds the grid itself, which
 * marks rebuilds that must not touch the data. Import reads an A8R8G8B8 image as an
 * equirectangular sky map, turns each visible pixel into a star on a sphere, and sorts the stars
 * into one group per background mesh by comparing them with that mesh's bounds. Export flattens
 * every group back into such an image and saves it as a Targa file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using D3DHelper;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Homeworld2.HOD;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GenericMesh;
using Texture = Microsoft.DirectX.Direct3D.Texture;

namespace AlvoVex
{
    sealed partial class HODEditorA : Form
    {
        /// <summary>
        /// Supplies the Direct3D device used to create and load textures, and the render loop that
        /// is paused around changes to the HOD's group lists.
        /// </summary>
        D3DManager m_D3DManager { get; set; }
        /// <summary>
        /// The model being edited; its StarFields, StarFieldsT and BackgroundMeshes lists are read
        /// and changed directly by the handlers here.
        /// </summary>
        private HOD m_HOD;

        /// <summary>
        /// Fills stars from a user-chosen image and returns false if the dialog is cancelled or the
        /// format is rejected; in both cases stars is left as it was, because it is only cleared
        /// after the format check passes.
        /// </summary>
        private bool _MakeStarFieldFromTexture(List<Star> stars)
        {
            if (OpenTextureFileDialog.ShowDialog() == DialogResult.Cancel)
                return false;

            var S = TextureLoader.FromFile(m_D3DManager.Device, OpenTextureFileDialog.FileName);

            // Only 32-bit A8R8G8B8 pixels are accepted, since the loop below reads exactly one int
            // per pixel and splits it into alpha and colour.
            if (S.LevelCount == 0 || S.GetLevelDescription(0).Format != Format.A8R8G8B8)
            {
                Interaction.MsgBox("Invalid texture. Format must be A8R8G8B8.", MsgBoxStyle.Information, Text);
                S.Dispose();
                return false;
            }

            int W = S.GetLevelDescription(0).Width;
            int H = S.GetLevelDescription(0).Height;
            // The locked level-0 data is read in order, one pixel at a time, row after row, so the
            // x and y loop counters follow the stream position.
            GraphicsStream Sdata = S.LockRectangle(0, LockFlags.None);
            stars.Clear();

            for (int y = 0; y <= H - 1; y++)
            {
                for (int x = 0; x <= W - 1; x++)
                {
                    ColorValue C = ColorValue.FromArgb(Conversions.ToInteger(Sdata.Read(typeof(int))));
                    // Nearly transparent pixels (alpha below 0.1) make no star; every other pixel
                    // adds exactly one.
                    if (C.Alpha < 0.1)
                        continue;

                    // Column 0 maps to longitude phi = pi and column W-1 to -pi; row 0 maps to
                    // latitude theta = +pi/2 (the +Y pole) and row H-1 to -pi/2. For example, on a
                    // 2048 by 1024 image, pixel (0, 0) lands near (0, 1, 0).
                    float phi = (float)(Math.PI * (1 - 2 * x / (W - 1.0)));
                    float theta = (float)(Math.PI * (0.5 - y / (H - 1.0)));
                    Vector3 pos = new Vector3((float)(Math.Cos(phi) * Math.Cos(theta)), (float)Math.Sin(theta), (float)(Math.Sin(phi) * Math.Cos(theta)));

                    // Pixel alpha carries the star size, 10 times alpha (alpha 0.5 gives size 5),
                    // and the stored colour is then made fully opaque; export reverses this with
                    // alpha = size / 10.
                    float size = 10 * C.Alpha;
                    C.Alpha = 1;
                    // Stars are placed on a sphere of radius 98 around the origin.
                    stars.Add(new Star() { Position = pos * 98.0f, Size = size, Colour = C });
                }
            }

            S.UnlockRectangle(0);
            S.Dispose();
            return true;
        }

        /// <summary>
        /// Fills five parallel lists with one entry per background mesh, at the same index: its 3D
        /// extents, the 2D extents of its vertices after projecting them to sky-map u,v, and
        /// whether those 2D extents could be computed. Entries for meshes with no parts stay at
        /// zero with valid false, so the index alignment that _ClassifyStar and the import rely on
        /// still holds.
        /// </summary>
        private void _UnprojectedBackgroundBounds(List<Vector2> min, List<Vector3> min3D, List<Vector2> max, List<Vector3> max3D, List<bool> valid)
        {
            min.Clear();
            max.Clear();
            min3D.Clear();
            max3D.Clear();
            valid.Clear();

            int i;
            Vector3 mn = default(Vector3), mx = default(Vector3);
            for (i = 0; i <= m_HOD.BackgroundMeshes.Count - 1; i++)
            {
                min.Add(new Vector2());
                max.Add(new Vector2());
                min3D.Add(new Vector3());
                max3D.Add(new Vector3());
                valid.Add(false);

                // The projection works on a BasicMesh built from the background mesh, so m_HOD's
                // own vertices are not rewritten here.
                BasicMesh M = new BasicMesh(m_HOD.BackgroundMeshes[i]);
                if (M.PartCount == 0)
                    continue;

                // After merging, every vertex is read from part 0 alone.
                M.MergeAll();

                M.GetMeshExtents(ref mn, ref mx);
                min3D[i] = mn;
                max3D[i] = mx;

                for (int j = 0; j <= M.get_Part(0).Vertices.Count - 1; j++)
                {
                    BasicVertex V = M.get_Part(0).Vertices.get_Vertex(j);
                    Vector3 P = V.Position;
                    // This is the inverse of the import mapping: u = 0.5 * (1 - atan2(Z, X) / pi)
                    // and v = 0.5 - atan2(Y, horizontal length) / pi. For example, (1, 0, 0) gives
                    // (0.5, 0.5) and (0, 1, 0) gives v = 0, the top edge.
                    Vector2 newP = new Vector2((float)(0.5 * (1.0 - Math.Atan2(P.Z, P.X) / Math.PI)), (float)(0.5 - Math.Atan2(P.Y, Math.Sqrt(P.X * P.X + P.Z * P.Z)) / Math.PI));
                    V.Position = new Vector3(newP.X, newP.Y, 0.0f);
                    M.get_Part(0).Vertices.set_Vertex(j, V);
                }

                // The extents are taken again, now over the flattened u,v positions, with z left
                // at 0.
                valid[i] = M.GetMeshExtents(ref mn, ref mx);
                min[i] = new Vector2(mn.X, mn.Y);
                max[i] = new Vector2(mx.X, mx.Y);
                M.RemoveAll();
                M = null;
            }
        }

        /// <summary>
        /// Returns the index of the background mesh a star belongs to. The first valid mesh whose
        /// 3D box strictly contains P and whose u,v box contains P's projection wins. If none does,
        /// the result is the mesh that owns the vertex nearest to P. The result is -1 only when no
        /// vertex is found at all, for example when there are no background meshes.
        /// </summary>
        private int _ClassifyStar(Vector3 P, List<Vector2> min, List<Vector3> min3D, List<Vector2> max, List<Vector3> max3D, List<bool> valid)
        {
            Debug.Assert(min.Count == max.Count);
            Debug.Assert(min.Count == min3D.Count);
            Debug.Assert(min.Count == max3D.Count);
            Debug.Assert(min.Count == valid.Count);

            // Uses the same projection as _UnprojectedBackgroundBounds, so the u,v test compares
            // like with like.
            Vector2 newP = new Vector2((float)(0.5 * (1.0 - Math.Atan2(P.Z, P.X) / Math.PI)), (float)(0.5 - Math.Atan2(P.Y, Math.Sqrt(P.X * P.X + P.Z * P.Z)) / Math.PI));
            int i, j;
            for (i = 0; i <= min.Count - 1; i++)
            {
                if (!valid[i])
                    continue;
                // The 3D test uses strict inequalities while the u,v test includes its edges; both
                // must pass.
                if (min3D[i].X < P.X && min3D[i].Y < P.Y && min3D[i].Z < P.Z && P.X < max3D[i].X && P.Y < max3D[i].Y && P.Z < max3D[i].Z)
                    if (min[i].X <= newP.X && min[i].Y <= newP.Y && newP.X <= max[i].X && newP.Y <= max[i].Y)
                        return i;
            }

            Debug.Print("Warning: Coudn't find appropriate group.");
            // The fallback searches every vertex of every part of the original meshes and keeps
            // the smallest squared distance, so a star outside every box still lands in the group
            // of its closest mesh.
            float minDist = 1e30f;
            int ind = -1;
            for (i = 0; i <= m_HOD.BackgroundMeshes.Count - 1; i++)
            {
                for (j = 0; j <= m_HOD.BackgroundMeshes[i].PartCount - 1; j++)
                {
                    for (int k = 0; k <= m_HOD.BackgroundMeshes[i].get_Part(j).Vertices.Count - 1; k++)
                    {
                        var distSq = (m_HOD.BackgroundMeshes[i].get_Part(j).Vertices.get_Vertex(k).Position - P).LengthSq();
                        if (minDist > distSq)
                        {
                            minDist = distSq;
                            ind = i;
                        }
                    }
                }
            }

            return ind;
        }

        /// <summary>
        /// Asks for the image size and a file name, then writes each star as one pixel; it returns
        /// false if any prompt or the dialog is cancelled.
        /// </summary>
        private bool _MakeStarFieldTexture(List<Star> stars)
        {
            // Ask for texture size
            string input;
            int w;
            while (true)
            {
                input = Interaction.InputBox("Enter width of output image:", Text, Conversions.ToString(2048), -1, -1);
                // An empty answer is treated as cancel; non-integers and values of zero or less
                // cause the prompt to be shown again.
                if (string.IsNullOrEmpty(input))
                    return false;
                if (!Int32.TryParse(input, out w))
                    Interaction.MsgBox("Please enter a valid integer!", MsgBoxStyle.Information, Text);
                else if (w <= 0)
                    Interaction.MsgBox("Please enter a positive value!", MsgBoxStyle.Information, Text);
                else
                    break;
            }
            int h;
            while (true)
            {
                input = Interaction.InputBox("Enter height of output image:", Text, Conversions.ToString(1024), -1, -1);
                if (string.IsNullOrEmpty(input))
                    return false;
                if (!Int32.TryParse(input, out h))
                    Interaction.MsgBox("Please enter a valid integer!", MsgBoxStyle.Information, Text);
                else if (h <= 0)
                    Interaction.MsgBox("Please enter a positive value!", MsgBoxStyle.Information, Text);
                else
                    break;
            }

            SaveTextureFileDialog.Filter = "Truevision Targa files (*.tga)|*.tga";
            if (SaveTextureFileDialog.ShowDialog() == DialogResult.Cancel)
                return false;

            var S = new Texture(m_D3DManager.Device, w, h, 1, Usage.None, Format.A8R8G8B8, Pool.SystemMemory);
            GraphicsStream Sdata = S.LockRectangle(0, LockFlags.None);
            // Sets every one of the w*h pixels to zero first, so pixels without a star are fully
            // transparent and black.
            for (int i = 1; i <= w * h; i++)
                Sdata.Write(0);

            for (int i = 0; i <= stars.Count - 1; i++)
            {
                Vector3 P = stars[i].Position;
                // The same projection as _ClassifyStar. For example, with w=2048 and h=1024, u,v =
                // (0.5, 0.5) scales to (1023.5, 511.5) and rounds to pixel (1024, 512).
                Vector2 uv = new Vector2((float)(0.5 * (1.0 - Math.Atan2(P.Z, P.X) / Math.PI)), (float)(0.5 - Math.Atan2(P.Y, Math.Sqrt(P.X * P.X + P.Z * P.Z)) / Math.PI));
                // As the import reads them: u from 0 to 1 gives columns 0 to w-1, v rows 0 to h-1.
                uv.X *= w - 1;
                uv.Y *= h - 1;
                // Rounds to the nearest pixel, kept inside the image.
                uv.X = (float)Math.Round(Math.Max(0.0f, Math.Min(w - 1, uv.X)));
                uv.Y = (float)Math.Round(Math.Max(0.0f, Math.Min(h - 1, uv.Y)));

                ColorValue C = stars[i].Colour;
                // Size is packed back into alpha as size / 10, clamped to 0..1, so any size of 10
                // or more becomes fully opaque.
                C.Alpha = Math.Max(0.0f, Math.Min(1.0f, stars[i].Size / 10));
                // Byte offset is 4 * (w*y + x); for pixel (1024, 512) at w=2048 that is 4 *
                // 1049600 = 4198400. A later star on the same pixel overwrites an earlier one.
                Sdata.Position = 4 * (int)Math.Round((double)(w * uv.Y + uv.X));
                Sdata.Write(C.ToArgb());
            }

            S.UnlockRectangle(0);
            TextureLoader.Save(SaveTextureFileDialog.FileName, ImageFileFormat.Tga, S);
            S.Dispose();
            return true;
        }

        /// <summary>
        /// Rebuilds the group list from m_HOD on entering the tab, with each item's check mark
        /// taken from the group's Visible flag, unless tabMain.Tag holds tabMain itself.
        /// </summary>
        private void tabStarFields_Enter(object sender, EventArgs e)
        {
            if (tabMain.Tag == tabMain)
                return;

            CheckedListBox.ObjectCollection lst = cstStarFields.Items;
            lst.Clear();
            int i;
            for (i = 0; i <= m_HOD.StarFields.Count - 1; i++)
                lst.Add("Star field group " + Conversions.ToString(i + 1), m_HOD.StarFields[i].Visible);
            lst = null;

            // Refreshes the buttons and the grid for the now empty selection, which disables them
            // until a group is picked.
            cstStarFields_SelectedIndexChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Only check changes made while the list has focus reach m_HOD, so changes made by code,
        /// such as the rebuild above, do not rewrite Visible.
        /// </summary>
        private void cstStarFields_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!cstStarFields.Focused)
                return;
            m_HOD.StarFields[e.Index].Visible = e.NewValue == CheckState.Checked;
        }

        /// <summary>
        /// Enables the editing controls only while a group is selected, and refills the grid with
        /// one row per star, in the column order X, Y, Z, Size, R, G, B that the indexes 0 to 6 in
        /// the cell handlers expect.
        /// </summary>
        private void cstStarFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool ok = cstStarFields.SelectedIndex != -1;
            cmdStarFieldsRemove.Enabled = ok;
            cmdStarFieldsAddStar.Enabled = ok;
            cmdStarFieldsRemoveStar.Enabled = ok;
            dgvStarfields.Enabled = ok;

            // With Tag set to the grid itself, the clearing and refilling below are not mirrored
            // into m_HOD by the RowsAdded and RowsRemoved handlers; Tag is reset at the end.
            dgvStarfields.Tag = dgvStarfields;
            dgvStarfields.Rows.Clear();
            cstStarFields.BeginUpdate();

            if (ok)
            {
                var R = new DataGridViewRow[m_HOD.StarFields[cstStarFields.SelectedIndex].Count];
                for (int i = 0; i <= m_HOD.StarFields[cstStarFields.SelectedIndex].Count - 1; i++)
                {
                    Star S = m_HOD.StarFields[cstStarFields.SelectedIndex][i];
                    R[i] = new DataGridViewRow();
                    R[i].SetValues(S.Position.X, S.Position.Y, S.Position.Z, S.Size, S.Colour.Red, S.Colour.Green, S.Colour.Blue);
                }
                dgvStarfields.Rows.AddRange(R);
            }

            cstStarFields.EndUpdate();
            dgvStarfields.Tag = null;
        }

        private void cmdStarFieldsAdd_Click(object sender, EventArgs e)
        {
            StarField S = new StarField();
            m_HOD.StarFields.Add(S);
            // The label number equals the new group count, matching the 1-based numbering used
            // when the list is rebuilt.
            cstStarFields.Items.Add("Star field group " + Conversions.ToString(m_HOD.StarFields.Count), S.Visible);
            cstStarFields.SelectedIndex = cstStarFields.Items.Count - 1;
        }

        private void cmdStarFieldsRemove_Click(object sender, EventArgs e)
        {
            // The group is removed from m_HOD with the render loop paused, and the loop is resumed
            // before the list box is touched.
            m_D3DManager.RenderLoopPause();
            m_HOD.StarFields.RemoveAt(cstStarFields.SelectedIndex);
            m_D3DManager.RenderLoopResume();

            // Removing the item changes the selection and clears the grid; the Tag marker keeps
            // those row removals from deleting stars in other groups.
            dgvStarfields.Tag = dgvStarfields;
            cstStarFields.Items.RemoveAt(cstStarFields.SelectedIndex);
            // Selects the last remaining group, or nothing (-1) if the list is now empty.
            cstStarFields.SelectedIndex = cstStarFields.Items.Count - 1;
            dgvStarfields.Tag = null;

            // Relabels every item so the numbers stay 1 to n after the removal.
            for (int i = 0; i <= cstStarFields.Items.Count - 1; i++)
                cstStarFields.Items[i] = "Star field group " + Conversions.ToString(i + 1);
        }

        /// <summary>
        /// Adds a row to the grid above the current row, or at the end if there is none. RowsAdded
        /// then inserts a new Star at the same index in the selected group, keeping grid rows and
        /// stars aligned.
        /// </summary>
        private void cmdStarfieldsAddStar_Click(object sender, EventArgs e)
        {
            Star newStar = default(Star);
            if (cstStarFields.SelectedIndex == -1)
                return;

            DataGridViewRow R = new DataGridViewRow();
            R.SetValues(newStar.Position.X, newStar.Position.Y, newStar.Position.Z, newStar.Size, newStar.Colour.Red, newStar.Colour.Green, newStar.Colour.Blue);
            if (dgvStarfields.CurrentRow == null)
                dgvStarfields.Rows.Add(R);
            else
                dgvStarfields.Rows.Insert(dgvStarfields.CurrentRow.Index, R);
        }

        /// <summary>
        /// Removes the selected rows, or the current row if none is selected; RowsRemoved deletes
        /// the matching stars from the group.
        /// </summary>
        private void cmdStarFieldsRemoveStar_Click(object sender, EventArgs e)
        {
            if (cstStarFields.SelectedIndex == -1)
                return;

            // The rows are copied out first, because removing rows while looping over SelectedRows
            // would change that collection during the loop.
            List<DataGridViewRow> coll = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dgvStarfields.SelectedRows)
                coll.Add(row);
            if (coll.Count == 0 && dgvStarfields.CurrentRow != null)
                coll.Add(dgvStarfields.CurrentRow);
            if (coll.Count == 0)
                Interaction.MsgBox("No star to remove!", MsgBoxStyle.Information, Text);
            foreach (DataGridViewRow row in coll)
                dgvStarfields.Rows.Remove(row);
            coll.Clear();
            coll = null;
        }

        /// <summary>
        /// Replaces all plain star-field groups with stars read from an image. There is one group
        /// per background mesh, at the same index, so the index returned by _ClassifyStar picks the
        /// group directly.
        /// </summary>
        private void cmdStarFieldsImport_Click(object sender, EventArgs e)
        {
            var stars = new List<Star>();

            if (!_MakeStarFieldFromTexture(stars))
                return;

            m_D3DManager.RenderLoopPause();
            m_HOD.StarFields.Clear();
            for (int i = 0; i <= m_HOD.BackgroundMeshes.Count - 1; i++)
                m_HOD.StarFields.Add(new StarField());

            // Collects the stars that fit no background mesh; they become one extra group at the
            // end, added only when it is not empty.
            var bdrStars = new StarField();
            List<Vector2> _min = new List<Vector2>(), _max = new List<Vector2>();
            List<Vector3> _min3D = new List<Vector3>(), _max3D = new List<Vector3>();
            List<bool> _valid = new List<bool>();
            _UnprojectedBackgroundBounds(_min, _min3D, _max, _max3D, _valid);

            for (int i = 0; i <= stars.Count - 1; i++)
            {
                int ind = _ClassifyStar(stars[i].Position, _min, _min3D, _max, _max3D, _valid);
                if (ind == -1)
                {
                    bdrStars.Add(stars[i]);
                }
                else
                {
                    m_HOD.StarFields[ind].Add(stars[i]);
                }
            }

            if (bdrStars.Count != 0)
                m_HOD.StarFields.Add(bdrStars);
            else
                bdrStars = null;

            _min.Clear();
            _max.Clear();
            _min3D.Clear();
            _max3D.Clear();
            stars.Clear();
            _valid.Clear();
            _min = null;
            _max = null;
            _min3D = null;
            _max3D = null;
            stars = null;
            _valid = null;
            m_D3DManager.RenderLoopResume();
            // Rebuilds the group list and grid from the new data.
            tabStarFields_Enter(null, EventArgs.Empty);
        }

        /// <summary>
        /// Joins the stars of every plain group, in group order, into one list and writes it out as
        /// an image; when stars share a pixel, the later group wins.
        /// </summary>
        private void cmdStarFieldsExport_Click(object sender, EventArgs e)
        {
            var stars = new List<Star>();

            for (int i = 0; i <= m_HOD.StarFields.Count - 1; i++)
            {
                var L = new List<Star>();
                for (int j = 0; j <= m_HOD.StarFields[i].Count - 1; j++)
                    L.Add(m_HOD.StarFields[i][j]);
                stars.AddRange(L);
                L.Clear();
                L = null;
            }

            _MakeStarFieldTexture(stars);
            stars.Clear();
            stars = null;
        }

        /// <summary>
        /// Rejects an edit unless the text is non-empty and numeric. Cancel is set to true first,
        /// so every early return below keeps the rejection; header cells (row -1) pass without a
        /// check.
        /// </summary>
        private void dgvStarfields_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (cstStarFields.SelectedIndex == -1)
                return;

            if (e.RowIndex == -1)
                return;

            e.Cancel = true;
            string newtext = Conversions.ToString(dgvStarfields[e.ColumnIndex, e.RowIndex].EditedFormattedValue);
            if (string.IsNullOrEmpty(newtext))
                return;
            if (!Versioned.IsNumeric(newtext))
                return;
            e.Cancel = false;
        }

        /// <summary>
        /// Copies an accepted cell value into the matching star field of the selected group, using
        /// the column mapping 0 to 2 for position, 3 for size and 4 to 6 for colour.
        /// </summary>
        private void dgvStarfields_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (cstStarFields.SelectedIndex == -1)
                return;
            if (e.RowIndex == -1)
                return;
            string newtext = Conversions.ToString(dgvStarfields[e.ColumnIndex, e.RowIndex].EditedFormattedValue);
            if (string.IsNullOrEmpty(newtext))
                return;
            if (!Versioned.IsNumeric(newtext))
                return;
            float value = Conversions.ToSingle(newtext);

            // Reads the star, changes one field and writes the star back at the end, so the edit
            // is stored in the group.
            Star S = m_HOD.StarFields[cstStarFields.SelectedIndex][e.RowIndex];
            switch (e.ColumnIndex)
            {
                case 0:
                    {
                        S.Position = new Vector3(value, S.Position.Y, S.Position.Z);
                        break;
                    }

                case 1:
                    {
                        S.Position = new Vector3(S.Position.X, value, S.Position.Z);
                        break;
                    }

                case 2:
                    {
                        S.Position = new Vector3(S.Position.X, S.Position.Y, value);
                        break;
                    }

                case 3:
                    {
                        S.Size = value;
                        break;
                    }

                case 4:
                    {
                        S.Colour = new ColorValue(value, S.Colour.Green, S.Colour.Blue);
                        break;
                    }

                case 5:
                    {
                        S.Colour = new ColorValue(S.Colour.Red, value, S.Colour.Blue);
                        break;
                    }

                case 6:
                    {
                        S.Colour = new ColorValue(S.Colour.Red, S.Colour.Green, value);
                        break;
                    }

                default:
                    {
                        Debug.Assert(false, "Error in UI.");
                        break;
                    }
            }

            m_HOD.StarFields[cstStarFields.SelectedIndex][e.RowIndex] = S;
        }

        /// <summary>
        /// Supplies cell values from m_HOD rather than from stored row values; rows outside the
        /// group, or with no group selected, show 0.
        /// </summary>
        private void dgvStarfields_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (cstStarFields.SelectedIndex == -1 || e.RowIndex == -1)
            {
                e.Value = 0.0f;
                return;
            }
            if (e.RowIndex >= m_HOD.StarFields[cstStarFields.SelectedIndex].Count)
            {
                e.Value = 0.0f;
                return;
            }

            Star S = m_HOD.StarFields[cstStarFields.SelectedIndex][e.RowIndex];
            switch (e.ColumnIndex)
            {
                case 0:
                    {
                        e.Value = S.Position.X;
                        break;
                    }

                case 1:
                    {
                        e.Value = S.Position.Y;
                        break;
                    }

                case 2:
                    {
                        e.Value = S.Position.Z;
                        break;
                    }

                case 3:
                    {
                        e.Value = S.Size;
                        break;
                    }

                case 4:
                    {
                        // Colour channels are shown with three decimal places and a leading zero,
                        // without grouping or parentheses.
                        e.Value = Strings.FormatNumber(S.Colour.Red, 3, TriState.True, TriState.False, TriState.False);
                        break;
                    }

                case 5:
                    {
                        e.Value = Strings.FormatNumber(S.Colour.Green, 3, TriState.True, TriState.False, TriState.False);
                        break;
                    }

                case 6:
                    {
                        e.Value = Strings.FormatNumber(S.Colour.Blue, 3, TriState.True, TriState.False, TriState.False);
                        break;
                    }

                default:
                    {
                        Debug.Assert(false, "Error in UI.");
                        break;
                    }
            }
        }

        /// <summary>
        /// Insert and Delete in the grid act like the add-star and remove-star buttons.
        /// </summary>
        private void dgvStarfields_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                cmdStarfieldsAddStar_Click(cmdStarFieldsAddStar, EventArgs.Empty);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                cmdStarFieldsRemoveStar_Click(cmdStarFieldsRemoveStar, EventArgs.Empty);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Mirrors new grid rows into the selected group by inserting a new Star at each new row's
        /// index, unless the Tag marker says the grid is being rebuilt.
        /// </summary>
        private void dgvStarfields_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (dgvStarfields.Tag == dgvStarfields)
                return;

            for (int i = 0; i <= e.RowCount - 1; i++)
                m_HOD.StarFields[cstStarFields.SelectedIndex].Insert(e.RowIndex + i, new Star());
        }

        /// <summary>
        /// Removes the matching stars from the highest index down, so earlier removals do not shift
        /// the later ones; for RowIndex 3 and RowCount 2, index 4 is removed before index 3.
        /// </summary>
        private void dgvStarfields_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvStarfields.Tag == dgvStarfields)
                return;
            for (int i = e.RowCount - 1; i >= 0; i--)
                m_HOD.StarFields[cstStarFields.SelectedIndex].Remove(e.RowIndex + i);
        }

        /// <summary>
        /// Same rebuild as tabStarFields_Enter, for the textured groups in StarFieldsT.
        /// </summary>
        private void tabStarFieldsT_Enter(object sender, EventArgs e)
        {
            if (tabMain.Tag == tabMain)
                return;

            CheckedListBox.ObjectCollection lst = cstStarFieldsT.Items;
            lst.Clear();
            int i;
            for (i = 0; i <= m_HOD.StarFieldsT.Count - 1; i++)
                lst.Add("Star field group " + Conversions.ToString(i + 1), m_HOD.StarFieldsT[i].Visible);
            lst = null;

            cstStarFieldsT_SelectedIndexChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// As with the plain groups, only check changes made while the list has focus update
        /// Visible.
        /// </summary>
        private void cstStarFieldsT_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!cstStarFieldsT.Focused)
                return;
            m_HOD.StarFieldsT[e.Index].Visible = e.NewValue == CheckState.Checked;
        }

        /// <summary>
        /// Like the plain-group version, but it also enables the import and export buttons and the
        /// texture name box, and shows the selected group's Texture string in that box.
        /// </summary>
        private void cstStarFieldsT_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool ok = cstStarFieldsT.SelectedIndex != -1;
            cmdStarFieldsTRemove.Enabled = ok;
            cmdStarFieldsTAddStar.Enabled = ok;
            cmdStarFieldsTRemoveStar.Enabled = ok;
            cmdStarFieldsTImport.Enabled = ok;
            cmdStarFieldsTExport.Enabled = ok;
            txtStarFieldsTStarName.Enabled = ok;
            dgvStarFieldsT.Enabled = ok;

            dgvStarFieldsT.Tag = dgvStarFieldsT;
            dgvStarFieldsT.Rows.Clear();
            txtStarFieldsTStarName.Text = "";
            cstStarFieldsT.BeginUpdate();

            if (ok)
            {
                txtStarFieldsTStarName.Text = m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex].Texture;
                var R = new DataGridViewRow[m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex].Count];
                for (int i = 0; i <= m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex].Count - 1; i++)
                {
                    Star S = m_HOD.StarFieldsT[cstStarFieldsT.SelectedIndex][i];
                    R[i] = new DataGridViewRow();
                    R[i].SetValues(S.Position.X, S.Position.Y, S.Position.Z, S.Size, S.Colour.Red, S.Colour.Green, S.Colour.Blue);
                }
                dgvStarFieldsT.Rows.AddRange(R);
            }

            cstStarFieldsT.EndUpdate();
            dgvStarFieldsT.Tag = null;
        }

        /// <summary>
        /// Appends an empty textured group and selects it, which fills the grid through the
        /// selection handler.
        /// </summary>
        private void cmdStarFieldsTAdd_Click(object sender, EventArgs e)
        {
            StarFieldT S = new StarFieldT();
            m_HOD.StarFieldsT.Add(S);
            cstStarFieldsT.Items.Add("Star field group " + Conversions.ToString(m_HOD.StarFieldsT.Count), S.Visible);
            cstStarFieldsT.SelectedIndex = cstStarFieldsT.Items.Count - 1;
        }

        /// <summary>
        /// Same removal steps as cmdStarFieldsRemove_Click, applied to StarFieldsT and its list and
        /// grid.
        /// </summary>
        private void cmdStarFieldsTRemove_Click(object sender, EventArgs e)
        {
            m_D3DManager.RenderLoopPause();
            m_HOD.StarFieldsT.RemoveAt(cstStarFieldsT.SelectedIndex);
            m_D3DManager.RenderLoopResume();

            dgvStarFieldsT.Tag = dgvStarFieldsT;
            cstStarFieldsT.Items.RemoveAt(cstStarFieldsT.SelectedIndex);
            cstStarFieldsT.SelectedIndex = cstStarFieldsT.Items.Count - 1;
            dgvStarFieldsT.Tag = null;

            for (int i = 0; i <= cstStarFieldsT.Items.Count - 1; i++)
                cstStarFieldsT.Items[i] = "Star field group " + Conversions.ToString(i + 1);
        }
    }
}
