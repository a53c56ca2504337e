using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        private void cmdBackgroundMeshesGenerateTexture_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdTextureAdd_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdTextureExport_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdTextureImport_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdTexturePreview_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdTextureRemove_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdTexturesExportAll_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void lstTextures_SelectedIndexChanged(object sender, EventArgs e)
        {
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
            lblTextureDimensions.Text = Conversions.ToString(tex.Width) + " x " + Conversions.ToString(tex.Height);
            lblTextureFormat.Text = tex.Format;
            lblTextureMipCount.Text = Conversions.ToString(tex.MipLevels.Count);
        }
    }
}
