/*
 * Drives the Materials tab. Two list boxes mirror the model's materials and the selected
 * material's parameters from m_HOD, index for index, and each change is made to the model and to
 * the list item at the same position. Entering the tab rebuilds both lists and the texture combo,
 * then runs the material selection handler. That handler chains to the parameter selection
 * handler, so buttons, labels, colour boxes and the texture combo always follow the current
 * selections. Cut, copy and paste share the single mnuEditClipboard slot and tell entries apart by
 * the stored object's type. Removals, and the replacement of a parameter list, happen between
 * RenderLoopPause and RenderLoopResume on m_D3DManager.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Homeworld2.HOD;
using Microsoft.DirectX.Direct3D;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        private void tabMaterials_Enter(object sender, EventArgs e)
        {
            // When tabMain's Tag holds tabMain itself, the lists are not rebuilt and the controls
            // keep their current contents.
            if (tabMain.Tag == tabMain) return;
            var mats = lstMaterials.Items;
            mats.Clear();

            // The list item at each index is the ToString of the material at that index, which is
            // what the name checks in paste compare against.
            int matCnt = m_HOD.Materials.Count - 1;
            for (int matIDx = 0; matIDx <= matCnt; matIDx++)
                mats.Add(m_HOD.Materials[matIDx].ToString());


            // The texture combo lists the model's textures; a parameter's TextureIndex is the
            // combo's index.
            var texs = cboMaterialTextureIndex.Items;
            texs.Clear();
            int texCnt = m_HOD.Textures.Count - 1;
            for (int texIDx = 0; texIDx <= texCnt; texIDx++)
                texs.Add(m_HOD.Textures[texIDx].ToString());


            // Clearing the list drops the selection, so this call disables the material buttons
            // and empties the parameter controls to match.
            lstMaterials_SelectedIndexChanged(null, EventArgs.Empty);
        }
        private void lstMaterials_Cut()
        {
            if (lstMaterials.SelectedIndex == -1) return;

            int i = lstMaterials.SelectedIndex;
            // The clipboard gets a copy taken before the removal, so it stays usable after the
            // model's entry is gone.
            mnuEditClipboard = new Material(m_HOD.Materials[i]);
            m_D3DManager.RenderLoopPause();
            m_HOD.Materials.RemoveAt(i);
            m_D3DManager.RenderLoopResume();
            // The list item is removed after the model entry, at the same saved index, which keeps
            // both lists aligned.
            lstMaterials.Items.RemoveAt(i);
        }
        private void lstMaterials_Copy()
        {
            if (lstMaterials.SelectedIndex == -1) return;

            // Storing a copy means later edits to the material do not change what will be pasted.
            mnuEditClipboard = new Material(m_HOD.Materials[lstMaterials.SelectedIndex]);
        }
        private void lstMaterials_Paste()
        {
            if (!(mnuEditClipboard is Material)) return;

            Material mat = (Material)mnuEditClipboard;
            // Emptying the clipboard means one pasted object is never added twice, where it would
            // sit at two indices as the same instance.
            mnuEditClipboard = null;
            // On a name clash a number from 2 up is appended, as for lights.
            if (lstMaterials.Items.Contains(mat.ToString()))
            {
                // Example: if "Hull" and "Hull2" are already listed, "Hull2" is found and skipped,
                // and the pasted material is renamed "Hull3".
                int num = 2;
                while (lstMaterials.Items.Contains(mat.ToString() + Conversions.ToString(num)))
                    num++;
                mat.Name = mat.Name + Conversions.ToString(num);
            }
            m_HOD.Materials.Add(mat);
            lstMaterials.Items.Add(mat.ToString());
        }
        private void lstMaterials_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool ok = lstMaterials.SelectedIndex != -1;
            cmdMaterialRemove.Enabled = ok;
            cmdMaterialRename.Enabled = ok;
            cmdMaterialShaderRename.Enabled = ok;
            fraMaterialParameters.Enabled = ok;
            // The parameter list is cleared in both branches, so nothing from the previous
            // material survives.
            lstMaterialParameters.Items.Clear();
            if (!ok)
            {
                lblMaterialName.Text = "";
                lblMaterialShaderName.Text = "";
            }
            else
            {
                Material mat = m_HOD.Materials[lstMaterials.SelectedIndex];
                lblMaterialName.Text = mat.Name;
                lblMaterialShaderName.Text = mat.ShaderName;
                int num = mat.Parameters.Count - 1;
                for (int i = 0; i <= num; i++)
                    lstMaterialParameters.Items.Add(mat.Parameters[i].ToString());
            }
            // Chaining here makes the parameter controls follow the parameter list, which has just
            // been cleared and has no selection.
            lstMaterialParameters_SelectedIndexChanged(null, EventArgs.Empty);
        }
        private void cmdMaterialAdd_Click(object sender, EventArgs e)
        {
            // The count plus one is tried first. With three items, "Material 4" is tried, then 5,
            // 6 and so on until a name is free.
            int num = lstMaterials.Items.Count + 1;
            while (true)
            {
                string text = "Material " + Conversions.ToString(num);
                if (_ListBoxHasString(lstMaterials.Items, text))
                    num++;
                else
                {
                    m_HOD.Materials.Add(new Material { Name = text });
                    lstMaterials.Items.Add(text);
                    // Selecting the new item raises the selection handler, which shows its empty
                    // parameter list.
                    lstMaterials.SelectedIndex = lstMaterials.Items.Count - 1;
                    break;
                }
            }
        }
        private void cmdMaterialRemove_Click(object sender, EventArgs e)
        {
            m_D3DManager.RenderLoopPause();
            // The button is enabled only while a material is selected, so the index here is valid.
            // The model entry is removed before the list item, while SelectedIndex still points at
            // it.
            m_HOD.Materials.RemoveAt(lstMaterials.SelectedIndex);
            m_D3DManager.RenderLoopResume();
            lstMaterials.Items.RemoveAt(lstMaterials.SelectedIndex);
            // The last remaining item is selected. An empty list gives -1, which leaves the
            // buttons disabled.
            lstMaterials.SelectedIndex = lstMaterials.Items.Count - 1;
        }
        private void cmdMaterialRename_Click(object sender, EventArgs e)
        {
            string newName;
            string oldName = m_HOD.Materials[lstMaterials.SelectedIndex].Name;
            while (true)
            {
                newName = Interaction.InputBox("Enter new name for material: ", Text, oldName, -1, -1);
                // An empty answer, which includes cancelling the box, leaves the name unchanged.
                if (newName == string.Empty)
                    return;
                // The comparison ignores case. Turning "Hull" into "HULL" is accepted without a
                // duplicate check, because only the item itself could match.
                if (string.Compare(oldName, newName, true) == 0)
                {
                    lstMaterials.Items[lstMaterials.SelectedIndex] = "";
                    break;
                }
                // The item's own text is blanked so the duplicate check below cannot match the
                // item being renamed.
                lstMaterials.Items[lstMaterials.SelectedIndex] = "";
                if (!_ListBoxHasString(lstMaterials.Items, newName))
                    break;
                // On a duplicate, the old text is restored before asking again.
                lstMaterials.Items[lstMaterials.SelectedIndex] = oldName;
                Interaction.MsgBox("The name you entered is a duplicate!\r\nPlease enter another name.", MsgBoxStyle.Exclamation, Text);
            }
            m_HOD.Materials[lstMaterials.SelectedIndex].Name = newName;
            lstMaterials.Items[lstMaterials.SelectedIndex] = newName;
            // Re-running the selection handler refreshes the name label from the model.
            lstMaterials_SelectedIndexChanged(null, EventArgs.Empty);
        }
        private void cmdMaterialShaderRename_Click(object sender, EventArgs e)
        {
            Material mat = m_HOD.Materials[lstMaterials.SelectedIndex];
            // Shader names are not checked for duplicates. An empty answer keeps the old one.
            string newName = Interaction.InputBox("Enter new shader name for material: ", Text, mat.ShaderName, -1, -1);
            if (newName == string.Empty)
                return;
            mat.ShaderName = newName;
            lblMaterialShaderName.Text = newName;
        }

        private Material.Parameter _SelectedMaterialParameter()
        {
            // Both list boxes must have a selection. With either at -1, the list indexer throws.
            return m_HOD.Materials[lstMaterials.SelectedIndex].Parameters[lstMaterialParameters.SelectedIndex];
        }
        private void lstMaterialParameters_Cut()
        {
            if (lstMaterialParameters.SelectedIndex == -1) return;

            int i = lstMaterialParameters.SelectedIndex;
            mnuEditClipboard = new Material.Parameter(_SelectedMaterialParameter());
            m_D3DManager.RenderLoopPause();
            m_HOD.Materials[lstMaterials.SelectedIndex].Parameters.RemoveAt(i);
            m_D3DManager.RenderLoopResume();
            lstMaterialParameters.Items.RemoveAt(i);
        }
        private void lstMaterialParameters_Copy()
        {
            if (lstMaterialParameters.SelectedIndex == -1) return;

            mnuEditClipboard = new Material.Parameter(_SelectedMaterialParameter());
        }
        private void lstMaterialParameters_Paste()
        {
            // A parameter can only be pasted into a selected material.
            if (!(mnuEditClipboard is Material.Parameter) || lstMaterials.SelectedIndex == -1) return;

            Material.Parameter param = (Material.Parameter)mnuEditClipboard;
            mnuEditClipboard = null;
            if (lstMaterialParameters.Items.Contains(param.ToString()))
            {
                int num = 2;
                while (lstMaterialParameters.Items.Contains(param.ToString() + Conversions.ToString(num)))
                    num++;
                param.Name = param.Name + Conversions.ToString(num);
            }
            m_HOD.Materials[lstMaterials.SelectedIndex].Parameters.Add(param);
            lstMaterialParameters.Items.Add(param.ToString());
        }
        private void lstMaterialParameters_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool ok = lstMaterialParameters.SelectedIndex != -1;
            cmdMaterialParameterRemove.Enabled = ok;
            cmdMaterialParameterRename.Enabled = ok;
            optMaterialParameterColour.Enabled = ok;
            optMaterialParameterTexture.Enabled = ok;
            // Colour is true only when a parameter is selected and its type is Colour. Texture is
            // true for any other selected parameter. With no selection, both are false and every
            // editor is off.
            bool colour = ok && _SelectedMaterialParameter().Type == Material.ParameterType.Colour;
            bool texture = ok && !colour;
            txtMaterialColourR.Enabled = colour;
            txtMaterialColourG.Enabled = colour;
            txtMaterialColourB.Enabled = colour;
            txtMaterialColourA.Enabled = colour;
            cboMaterialTextureIndex.Enabled = texture;
            cmdMaterialNoTexture.Enabled = texture;
            optMaterialParameterColour.Checked = colour;
            // Setting Checked raises CheckedChanged, which optMaterialParameterType_CheckedChanged
            // ignores because the button lacks focus.
            optMaterialParameterTexture.Checked = texture;
            if (!colour)
            {
                txtMaterialColourR.Text = "";
                txtMaterialColourG.Text = "";
                txtMaterialColourB.Text = "";
                txtMaterialColourA.Text = "";
            }
            else
            {
                ColorValue c = _SelectedMaterialParameter().Colour;
                txtMaterialColourR.Text = Conversions.ToString(c.Red);
                txtMaterialColourG.Text = Conversions.ToString(c.Green);
                txtMaterialColourB.Text = Conversions.ToString(c.Blue);
                txtMaterialColourA.Text = Conversions.ToString(c.Alpha);
            }
            // An index past the model's textures (one since removed) shows as none.
            int index = texture ? _SelectedMaterialParameter().TextureIndex : -1;
            // Example: with three textures, an index of 5 shows as no selection, while 0 to 2
            // select that texture. Showing it as none leaves the stored index as it is.
            cboMaterialTextureIndex.SelectedIndex = index < cboMaterialTextureIndex.Items.Count ? index : -1;
        }
        private void cmdMaterialParameterAdd_Click(object sender, EventArgs e)
        {
            int num = lstMaterialParameters.Items.Count + 1;
            while (true)
            {
                string text = "Parameter " + Conversions.ToString(num);
                if (_ListBoxHasString(lstMaterialParameters.Items, text))
                    num++;
                else
                {
                    // A new parameter starts as opaque white, with each channel at 1.
                    m_HOD.Materials[lstMaterials.SelectedIndex].Parameters.Add(new Material.Parameter { Name = text, Colour = new ColorValue(1, 1, 1, 1) });
                    lstMaterialParameters.Items.Add(text);
                    lstMaterialParameters.SelectedIndex = lstMaterialParameters.Items.Count - 1;
                    break;
                }
            }
        }
        private void cmdMaterialParameterRemove_Click(object sender, EventArgs e)
        {
            m_D3DManager.RenderLoopPause();
            m_HOD.Materials[lstMaterials.SelectedIndex].Parameters.RemoveAt(lstMaterialParameters.SelectedIndex);
            m_D3DManager.RenderLoopResume();
            lstMaterialParameters.Items.RemoveAt(lstMaterialParameters.SelectedIndex);
            lstMaterialParameters.SelectedIndex = lstMaterialParameters.Items.Count - 1;
        }
        private void cmdMaterialParameterRename_Click(object sender, EventArgs e)
        {
            string newName;
            string oldName = _SelectedMaterialParameter().Name;
            while (true)
            {
                newName = Interaction.InputBox("Enter new name for parameter: ", Text, oldName, -1, -1);
                if (newName == string.Empty)
                    return;
                if (string.Compare(oldName, newName, true) == 0)
                {
                    lstMaterialParameters.Items[lstMaterialParameters.SelectedIndex] = "";
                    break;
                }
                lstMaterialParameters.Items[lstMaterialParameters.SelectedIndex] = "";
                if (!_ListBoxHasString(lstMaterialParameters.Items, newName))
                    break;
                lstMaterialParameters.Items[lstMaterialParameters.SelectedIndex] = oldName;
                Interaction.MsgBox("The name you entered is a duplicate!\r\nPlease enter another name.", MsgBoxStyle.Exclamation, Text);
            }
            _SelectedMaterialParameter().Name = newName;
            lstMaterialParameters.Items[lstMaterialParameters.SelectedIndex] = newName;
            lstMaterialParameters_SelectedIndexChanged(null, EventArgs.Empty);
        }
        private void cmdMaterialParametersFromFile_Click(object sender, EventArgs e)
        {
            if (OpenShaderFileDialog.ShowDialog() == DialogResult.Cancel)
                return;

            // The result dialog is shown whether reading succeeded or failed. Errors only go to
            // the trace.
            IOResult result = new IOResult();
            Material mat = m_HOD.Materials[lstMaterials.SelectedIndex];
            // A shader file lists one parameter a line: its name, then "colour" or "texture",
            // e.g. "diffuse texture"; blank lines are skipped. The material's parameters become
            // the file's, in its order, keeping the values of those already there by name.
            try
            {
                var parameters = new List<Material.Parameter>();
                foreach (string line in File.ReadAllLines(OpenShaderFileDialog.FileName))
                {
                    string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0)
                        continue;
                    if (words.Length != 2 || (words[1] != "colour" && words[1] != "texture"))
                        throw new InvalidDataException("Not a parameter line: " + line);
                    // Names are matched exactly, case included. Example: a material holding
                    // "diffuse" with texture 2 and "glow", and a file reading "glow colour" then
                    // "diffuse texture", ends up as glow then diffuse, and diffuse still has
                    // texture 2.
                    Material.Parameter param = mat.Parameters.Find(p => p.Name == words[0]) ?? new Material.Parameter { Name = words[0], Colour = new ColorValue(1, 1, 1, 1) };
                    param.Type = words[1] == "colour" ? Material.ParameterType.Colour : Material.ParameterType.Texture;
                    parameters.Add(param);
                }
                // The new list is assigned only after every line has parsed, so an exception
                // leaves the material's list as it was. Parameters not named in the file are
                // dropped.
                m_D3DManager.RenderLoopPause();
                mat.Parameters = parameters;
                m_D3DManager.RenderLoopResume();
                // The parameter list box is rebuilt from the new list through the material
                // selection handler.
                lstMaterials_SelectedIndexChanged(null, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
            result.Show();
        }
        private void optMaterialParameterType_CheckedChanged(object sender, EventArgs e)
        {
            // Only a change the user makes counts; the selection handler sets both buttons too.
            if (!((RadioButton)sender).Focused || !((RadioButton)sender).Checked)
                return;
            // Any sender other than the texture button counts as the colour button. The refresh
            // then enables the matching editors and loads their values.
            _SelectedMaterialParameter().Type = sender == optMaterialParameterTexture ? Material.ParameterType.Texture : Material.ParameterType.Colour;
            lstMaterialParameters_SelectedIndexChanged(null, EventArgs.Empty);
        }
        private void cboMaterialTextureIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A -1 from the combo is ignored, so the selection handler's programmatic clear never
            // erases a stored index. Only cmdMaterialNoTexture sets -1.
            if (lstMaterialParameters.SelectedIndex == -1 || cboMaterialTextureIndex.SelectedIndex == -1)
                return;
            _SelectedMaterialParameter().TextureIndex = cboMaterialTextureIndex.SelectedIndex;
        }
        private void cmdMaterialNoTexture_Click(object sender, EventArgs e)
        {
            _SelectedMaterialParameter().TextureIndex = -1;
            // Clearing the combo raises its change handler, which ignores -1, so the -1 just
            // stored stays.
            cboMaterialTextureIndex.SelectedIndex = -1;
        }
        private void txtMaterialColour_Validated(object sender, EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            ErrorProvider.SetError(textbox, "");
            // Validated follows a passed check, or a disabled box (no colour parameter selected).
            if (!textbox.Enabled)
                return;
            // The text is converted without a check here, because this runs only after validation
            // has passed for an enabled box.
            float num = Conversions.ToSingle(textbox.Text);
            Material.Parameter param = _SelectedMaterialParameter();
            // ColorValue is a value type. Its copy is changed and written back through
            // param.Colour, since changing c alone would leave the parameter untouched.
            ColorValue c = param.Colour;
            if (sender == txtMaterialColourR) c.Red = num;
            if (sender == txtMaterialColourG) c.Green = num;
            if (sender == txtMaterialColourB) c.Blue = num;
            if (sender == txtMaterialColourA) c.Alpha = num;
            param.Colour = c;
        }
    }
}
