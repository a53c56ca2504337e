using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        private void cboMaterialTextureIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdMaterialAdd_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdMaterialNoTexture_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdMaterialParameterAdd_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdMaterialParameterRemove_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdMaterialParameterRename_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdMaterialParametersFromFile_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdMaterialRemove_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdMaterialRename_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdMaterialShaderRename_Click(object sender, EventArgs e)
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

        private void lstMaterialParameters_Copy()
        {
            throw new NotImplementedException();
        }

        private void lstMaterialParameters_Cut()
        {
            throw new NotImplementedException();
        }

        private void lstMaterialParameters_Paste()
        {
            throw new NotImplementedException();
        }

        private void lstMaterialParameters_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void lstMaterials_Copy()
        {
            throw new NotImplementedException();
        }

        private void lstMaterials_Cut()
        {
            throw new NotImplementedException();
        }

        private void lstMaterials_Paste()
        {
            throw new NotImplementedException();
        }

        private void lstMaterials_SelectedIndexChanged(object sender, EventArgs e)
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

        private void optMaterialParameterType_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tabMaterials_Enter(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtMaterialColour_Validated(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
