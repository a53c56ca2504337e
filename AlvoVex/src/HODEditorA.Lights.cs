/*
 * Keeps the lights page and the loaded HOD's light list in step, including cut, copy and paste
 * through the form's shared mnuEditClipboard. The list box entries follow the order of
 * m_HOD.Lights, so a list index addresses the model directly. Entering the tab rebuilds the list,
 * and selection changes fill the edit fields. Text edits write back only from focused boxes and
 * ignore input that does not parse as a number.
 */
namespace AlvoVex
{
    using System;
    using System.Windows.Forms;
    using Homeworld2.HOD;
	using Microsoft.DirectX;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	
	partial class HODEditorA
	{
		// ======================
		// Page "lights"
		// ======================
		private void tabLights_Enter(object sender, System.EventArgs e)
		{
			// Returns without rebuilding when tabMain's Tag refers to tabMain itself.
			if (this.tabMain.Tag == this.tabMain)
			{
				return;
			}
			CheckedListBox.ObjectCollection items = cstLights.Items;
			items.Clear();
			int lastLight = this.m_HOD.Lights.Count - 1;
			for (int i = 0; i <= lastLight; i++)
			{
				items.Add(this.m_HOD.Lights[i].ToString(), this.m_HOD.Lights[i].Visible);
			}
			// Refreshes the fields once the rebuilt list has no selection.
			cstLights_SelectedIndexChanged(null, System.EventArgs.Empty);
		}
		private void cstLights_Cut()
		{
			if (cstLights.SelectedIndex == -1)
			{
				return;
			}
			int selectedIndex = cstLights.SelectedIndex;
			// The clipboard gets a new Light built from the selected one before that entry is
			// removed from the model and the list.
			this.mnuEditClipboard = new Light(this.m_HOD.Lights[selectedIndex]);
			this.m_D3DManager.RenderLoopPause();
			this.m_HOD.Lights.RemoveAt(selectedIndex);
			this.m_D3DManager.RenderLoopResume();
			cstLights.Items.RemoveAt(selectedIndex);
		}
		private void cstLights_Copy()
		{
			if (cstLights.SelectedIndex == -1)
			{
				return;
			}
			this.mnuEditClipboard = new Light(this.m_HOD.Lights[cstLights.SelectedIndex]);
		}
		private void cstLights_Paste()
		{
			if (!(this.mnuEditClipboard is Light))
			{
				return;
			}
			Light light = (Light) this.mnuEditClipboard;
			// The clipboard is emptied, so each cut or copy can be pasted only once.
			this.mnuEditClipboard = null;
			if (!cstLights.Items.Contains(light.ToString()))
			{
				this.m_HOD.Lights.Add(light);
				cstLights.Items.Add(light.ToString(), light.Visible);
			}
			else
			{
				// On a clash, suffixes from 2 upwards are tried against the displayed text. For
				// example, if the light's text and that text with 2 appended are both listed,
				// suffix 3 is used.
				int suffix = 2;
				while (true)
				{
					if (!cstLights.Items.Contains(light.ToString() + Conversions.ToString(suffix)))
					{
						break;
					}
					suffix++;
				}
				light.Name = light.Name + Conversions.ToString(suffix);
				this.m_HOD.Lights.Add(light);
				cstLights.Items.Add(light.ToString(), light.Visible);
			}
		}
		private void cstLights_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// Calls with a null sender are ignored. A focused list box is also required, so only
			// user clicks toggle Visible.
			if (sender != null)
			{
				if (!((CheckedListBox) sender).Focused)
				{
					return;
				}
				this.m_HOD.Lights[e.Index].Visible = (e.NewValue == CheckState.Checked);
			}
		}
		private void cstLights_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bool enabled = cstLights.SelectedIndex != -1;
			this.cmdLightsRemove.Enabled = enabled;
			this.cmdLightsRename.Enabled = enabled;
			this.cboLightType.Enabled = enabled;
			this.cboLightAtt.Enabled = enabled;
			this.txtLightTX.Enabled = enabled;
			this.txtLightTY.Enabled = enabled;
			this.txtLightTZ.Enabled = enabled;
			this.txtLightCR.Enabled = enabled;
			this.txtLightCG.Enabled = enabled;
			this.txtLightCB.Enabled = enabled;
			this.txtLightSR.Enabled = enabled;
			this.txtLightSG.Enabled = enabled;
			this.txtLightSB.Enabled = enabled;
			this.txtLightAttDist.Enabled = enabled;
			if (cstLights.SelectedIndex == -1)
			{
				this.cboLightType.SelectedIndex = -1;
				this.cboLightAtt.SelectedIndex = -1;
				this.txtLightTX.Text = "";
				this.txtLightTY.Text = "";
				this.txtLightTZ.Text = "";
				this.txtLightCR.Text = "";
				this.txtLightCG.Text = "";
				this.txtLightCB.Text = "";
				this.txtLightSR.Text = "";
				this.txtLightSG.Text = "";
				this.txtLightSB.Text = "";
				this.txtLightAttDist.Text = "";
			}
			else
			{
				Light light = this.m_HOD.Lights[cstLights.SelectedIndex];
				try
				{
					// Casts the stored enum values to combo indices. A value outside a combo's
					// range throws, and the catch below resets both settings.
					this.cboLightType.SelectedIndex = (int) light.Type;
					this.cboLightAtt.SelectedIndex = (int) light.Attenuation;
				}
				catch (Exception)
				{
					// Resets both the combos and the model to their first entries, directional and
					// none, so the view and the data agree again.
					this.cboLightType.SelectedIndex = 0;
					this.cboLightAtt.SelectedIndex = 0;
					light.Type = Light.LightType.directional;
					light.Attenuation = Light.LightAttenuation.none;
					Interaction.MsgBox("Error while setting type\\attenuation.\r\nThey have been reset to default.", MsgBoxStyle.Critical, this.Text);
				}
				// Transform, colour and specular are shown with 3 decimals, a leading zero and no
				// grouping.
				this.txtLightTX.Text = Strings.FormatNumber(light.Transform.X, 3, TriState.True, TriState.False, TriState.False);
				this.txtLightTY.Text = Strings.FormatNumber(light.Transform.Y, 3, TriState.True, TriState.False, TriState.False);
				this.txtLightTZ.Text = Strings.FormatNumber(light.Transform.Z, 3, TriState.True, TriState.False, TriState.False);
				this.txtLightCR.Text = Strings.FormatNumber(light.Colour.X, 3, TriState.True, TriState.False, TriState.False);
				this.txtLightCG.Text = Strings.FormatNumber(light.Colour.Y, 3, TriState.True, TriState.False, TriState.False);
				this.txtLightCB.Text = Strings.FormatNumber(light.Colour.Z, 3, TriState.True, TriState.False, TriState.False);
				this.txtLightSR.Text = Strings.FormatNumber(light.Specular.X, 3, TriState.True, TriState.False, TriState.False);
				this.txtLightSG.Text = Strings.FormatNumber(light.Specular.Y, 3, TriState.True, TriState.False, TriState.False);
				this.txtLightSB.Text = Strings.FormatNumber(light.Specular.Z, 3, TriState.True, TriState.False, TriState.False);
				this.txtLightAttDist.Text = Conversions.ToString(light.AttenuationDistance);
			}
		}
		private void cmdLightsAdd_Click(object sender, System.EventArgs e)
		{
			// The numbering scheme is the same as for new dockpaths. For example, with 2 lights
			// where "Light 3" exists, the new light is named "Light 4".
			int n = cstLights.Items.Count + 1;
			while (true)
			{
				string name = "Light " + Conversions.ToString(n);
				if (_ListBoxHasString(cstLights.Items, name))
				{
					n++;
				}
				else
				{
					Light light = new Light();
					light.Name = name;
					this.m_HOD.Lights.Add(light);
					cstLights.Items.Add(light.ToString(), light.Visible);
					cstLights.SelectedIndex = cstLights.Items.Count - 1;
					break;
				}
			}
		}
		private void cmdLightsRemove_Click(object sender, System.EventArgs e)
		{
			this.m_D3DManager.RenderLoopPause();
			this.m_HOD.Lights.RemoveAt(cstLights.SelectedIndex);
			this.m_D3DManager.RenderLoopResume();
			// Selects the last remaining light, or -1 when the list is empty, which disables the
			// fields.
			cstLights.Items.RemoveAt(cstLights.SelectedIndex);
			cstLights.SelectedIndex = cstLights.Items.Count - 1;
		}
		private void cmdLightsRename_Click(object sender, System.EventArgs e)
		{
			string newName;
			string oldName = this.m_HOD.Lights[cstLights.SelectedIndex].Name;
			while (true)
			{
				newName = Interaction.InputBox("Enter new name for light: ", this.Text, oldName, -1, -1);
				if (string.IsNullOrEmpty(newName))
				{
					return;
				}
				// The rename loop matches the dockpath one: a case-only change is accepted, the
				// current entry is blanked during the duplicate search, and the old name is
				// restored on a clash.
				if (string.Compare(oldName, newName, true) == 0)
				{
					cstLights.Items[cstLights.SelectedIndex] = "";
					break;
				}
				cstLights.Items[cstLights.SelectedIndex] = "";
				if (!_ListBoxHasString(cstLights.Items, newName))
				{
					break;
				}
				cstLights.Items[cstLights.SelectedIndex] = oldName;
				Interaction.MsgBox("The name you entered is a duplicate!\r\nPlease enter another name.", MsgBoxStyle.Exclamation, this.Text);
			}
			this.m_HOD.Lights[cstLights.SelectedIndex].Name = newName;
			cstLights.Items[cstLights.SelectedIndex] = newName;
			this.cstLights_SelectedIndexChanged(null, System.EventArgs.Empty);
		}
		private void cboLight_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Unlike the text boxes there is no focus check, so any change of combo selection
			// writes back into the selected light.
			if (cstLights.SelectedIndex == -1)
			{
				return;
			}
			ComboBox combobox = (ComboBox) sender;
			Light light = this.m_HOD.Lights[cstLights.SelectedIndex];
			if (sender == this.cboLightType)
			{
				// The combo order must match the enum values, because the index is cast straight
				// to the enum.
				light.Type = (Light.LightType) combobox.SelectedIndex;
			}
			if (sender == this.cboLightAtt)
			{
				light.Attenuation = (Light.LightAttenuation) combobox.SelectedIndex;
			}
		}
		private void txtLight_TextChanged(object sender, System.EventArgs e)
		{
			TextBox textbox = (TextBox) sender;
			if (!textbox.Focused)
			{
				return;
			}
			if (string.IsNullOrEmpty(textbox.Text))
			{
				return;
			}
			if (!Versioned.IsNumeric(textbox.Text))
			{
				return;
			}
			float value = Conversions.ToSingle(textbox.Text);
			Light light = this.m_HOD.Lights[cstLights.SelectedIndex];
			if (sender == this.txtLightTX)
			{
				// Each box replaces one component by building a whole new vector from the other
				// two current values.
				light.Transform = new Vector3(value, light.Transform.Y, light.Transform.Z);
			}
			if (sender == this.txtLightTY)
			{
				light.Transform = new Vector3(light.Transform.X, value, light.Transform.Z);
			}
			if (sender == this.txtLightTZ)
			{
				light.Transform = new Vector3(light.Transform.X, light.Transform.Y, value);
			}
			if (sender == this.txtLightCR)
			{
				light.Colour = new Vector3(value, light.Colour.Y, light.Colour.Z);
			}
			if (sender == this.txtLightCG)
			{
				light.Colour = new Vector3(light.Colour.X, value, light.Colour.Z);
			}
			if (sender == this.txtLightCB)
			{
				light.Colour = new Vector3(light.Colour.X, light.Colour.Y, value);
			}
			if (sender == this.txtLightSR)
			{
				light.Specular = new Vector3(value, light.Specular.Y, light.Specular.Z);
			}
			if (sender == this.txtLightSG)
			{
				light.Specular = new Vector3(light.Specular.X, value, light.Specular.Z);
			}
			if (sender == this.txtLightSB)
			{
				light.Specular = new Vector3(light.Specular.X, light.Specular.Y, value);
			}
			if (sender == this.txtLightAttDist)
			{
				light.AttenuationDistance = value;
			}
		}
		private void txtLight_Validated(object sender, System.EventArgs e)
		{
			TextBox textbox = (TextBox) sender;
			this.ErrorProvider.SetError(textbox, "");
		}
	}
}
