/*
 * Manages the texture page: lstTextures shows m_HOD.Textures entry for entry at the same indices,
 * and every change touches both, with the model changed under a paused render loop. Import and
 * export go through file dialogs, send any failure to Trace.TraceError and then show an IOResult
 * window.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        private void lstTextures_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The buttons that act on one texture work only with a selection; with none, the
            // detail labels are cleared as well.
            bool ok = lstTextures.SelectedIndex != -1;
            cmdTextureRemove.Enabled = ok;
            cmdTextureImport.Enabled = ok;
            cmdTextureExport.Enabled = ok;
            cmdTexturePreview.Enabled = ok;
            if (!ok)
            {
                lblTexturePath.Text = "";
                lblTextureDimensions.Text = "";
                lblTextureFormat.Text = "";
                lblTextureMipCount.Text = "";
                return;
            }

            Homeworld2.HOD.Texture tex = m_HOD.Textures[lstTextures.SelectedIndex];
            lblTexturePath.Text = tex.Path;
            // Shown as width by height, for example "256 x 128".
            lblTextureDimensions.Text = Conversions.ToString(tex.Width) + " x " + Conversions.ToString(tex.Height);
            lblTextureFormat.Text = tex.Format;
            lblTextureMipCount.Text = Conversions.ToString(tex.MipLevels.Count);
        }

        private void cmdTextureAdd_Click(object sender, EventArgs e)
        {
            // Names are tried from one past the item count upward until one is free. With three
            // items, one of them "Texture 4", the new texture is "Texture 5".
            int num = lstTextures.Items.Count + 1;
            while (true)
            {
                string text = "Texture " + Conversions.ToString(num);
                if (_ListBoxHasString(lstTextures.Items, text))
                    num++;
                else
                {
                    // The model and the list get the new entry at the end together, so their
                    // indices stay in step, and selecting it updates the buttons and labels.
                    m_HOD.Textures.Add(new Homeworld2.HOD.Texture { Name = text });
                    lstTextures.Items.Add(text);
                    lstTextures.SelectedIndex = lstTextures.Items.Count - 1;
                    break;
                }
            }
        }

        private void cmdTextureRemove_Click(object sender, EventArgs e)
        {
            m_D3DManager.RenderLoopPause();
            // The model entry goes first, while SelectedIndex still points at it, and the list
            // item follows.
            m_HOD.Textures.RemoveAt(lstTextures.SelectedIndex);
            m_D3DManager.RenderLoopResume();
            lstTextures.Items.RemoveAt(lstTextures.SelectedIndex);
            // Selects the last texture, or -1 when the list is now empty, which disables the
            // per-texture buttons through the selection handler.
            lstTextures.SelectedIndex = lstTextures.Items.Count - 1;
        }

        private void cmdTextureImport_Click(object sender, EventArgs e)
        {
            if (OpenTextureFileDialog.ShowDialog() == DialogResult.Cancel)
                return;

            IOResult result = new IOResult();
            int i = lstTextures.SelectedIndex;
            // The new texture takes the old one's place, so materials keep pointing at it; a file
            // that cannot be read leaves the old one as it was.
            try
            {
                Homeworld2.HOD.Texture tex = Homeworld2.HOD.Texture.ReadFile(OpenTextureFileDialog.FileName);
                tex.Name = _GetTextureFilenameFromPath(OpenTextureFileDialog.FileName);
                m_D3DManager.RenderLoopPause();
                m_HOD.Textures[i] = tex;
                m_D3DManager.RenderLoopResume();
                // The list entry takes the new texture's ToString, and the labels are refreshed
                // from the new texture.
                lstTextures.Items[i] = tex.ToString();
                lstTextures_SelectedIndexChanged(null, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
            // The result window is shown whether the read worked or not.
            result.Show();
        }

        private void cmdTextureExport_Click(object sender, EventArgs e)
        {
            if (SaveTextureFileDialog.ShowDialog() == DialogResult.Cancel)
                return;

            IOResult result = new IOResult();
            try
            {
                m_HOD.Textures[lstTextures.SelectedIndex].WriteFile(SaveTextureFileDialog.FileName);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
            // As with import, the window appears after a success and after a failure.
            result.Show();
        }

        private void cmdTexturesExportAll_Click(object sender, EventArgs e)
        {
            if (FolderBrowserDialog.ShowDialog() == DialogResult.Cancel)
                return;

            IOResult result = new IOResult();
            // Each texture is written as its name plus the extension of its format; one that
            // fails is reported and the rest are still written.
            foreach (Homeworld2.HOD.Texture tex in m_HOD.Textures)
            {
                try
                {
                    tex.WriteFile(Path.Combine(FolderBrowserDialog.SelectedPath, tex.Name + tex.FileExtension));
                }
                catch (Exception ex)
                {
                    Trace.TraceError(ex.ToString());
                }
            }
            result.Show();
        }

        private void cmdTexturePreview_Click(object sender, EventArgs e)
        {
            // No result window here: only a texture that cannot be shown (one with no image yet)
            // is reported.
            try
            {
                new TexturePreview(m_HOD.Textures[lstTextures.SelectedIndex]).Show(this);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.Exclamation, Text);
            }
        }
    }
}
