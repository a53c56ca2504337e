/*
 * Keeps the dockpath editor page and the loaded HOD's dockpath list in step, in both directions.
 * The list box index is the index into m_HOD.Dockpaths, and the keyframe slider value is the index
 * into the selected path's Dockpoints. Selecting a path fills the path fields and then refreshes
 * the keyframe fields through sldDockpathsKeyframe_ValueChanged. Edit handlers write back into the
 * model only while their control has focus, so filling fields in code never loops back into the
 * data. Rotations are stored in radians and shown in degrees.
 */
namespace AlvoVex
{
    using System;
    using System.Windows.Forms;
    using Homeworld2.HOD;
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	
	partial class HODEditorA
	{
		// ======================
		// Page "dockpaths"
		// ======================
		private void cstDockpaths_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Every path-level control depends on having a selection, so they all follow the same
			// flag.
			bool enabled = cstDockpaths.SelectedIndex != -1;
			this.cmdDockpathsRemove.Enabled = enabled;
			this.cmdDockpathsRename.Enabled = enabled;
			this.cmdDockpathsKeyframesAdd.Enabled = enabled;
			this.txtDockpathsParentName.Enabled = enabled;
			this.txtDockpathsGlobalTolerance.Enabled = enabled;
			this.txtDockpathsDockFamilies.Enabled = enabled;
			this.txtDockpathsLinkedPaths.Enabled = enabled;
			this.chkDockpathsExitPath.Enabled = enabled;
			this.chkDockpathsLatchPath.Enabled = enabled;
			this.chkDockpathsUseAnim.Enabled = enabled;
			this.sldDockpathsKeyframe.Enabled = enabled;
			// With nothing selected, the fields are blanked and the slider is collapsed to a
			// single disabled position.
			if (cstDockpaths.SelectedIndex == -1)
			{
				this.txtDockpathsParentName.Text = "";
				this.txtDockpathsGlobalTolerance.Text = "";
				this.txtDockpathsDockFamilies.Text = "";
				this.txtDockpathsLinkedPaths.Text = "";
				this.chkDockpathsExitPath.Checked = false;
				this.chkDockpathsLatchPath.Checked = false;
				this.chkDockpathsUseAnim.Checked = false;
				this.sldDockpathsKeyframe.Enabled = false;
				this.sldDockpathsKeyframe.Value = 0;
				this.sldDockpathsKeyframe.Maximum = 0;
			}
			else
			{
				// The list box and m_HOD.Dockpaths are kept in the same order, so the list index
				// picks the model entry directly.
				Dockpath dockpath = this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex];
				this.txtDockpathsParentName.Text = dockpath.ParentName;
				this.txtDockpathsGlobalTolerance.Text = Conversions.ToString(dockpath.Global.Tolerance);
				this.txtDockpathsDockFamilies.Text = dockpath.Global.DockFamilies;
				this.txtDockpathsLinkedPaths.Text = dockpath.Global.LinkedPaths;
				this.chkDockpathsExitPath.Checked = dockpath.Global.IsExit;
				this.chkDockpathsLatchPath.Checked = dockpath.Global.IsLatch;
				this.chkDockpathsUseAnim.Checked = dockpath.Global.UseAnimation;
				// A path with no dockpoints has no keyframe to show, so the slider is disabled and
				// pinned to 0.
				if (dockpath.Dockpoints.Count == 0)
				{
					this.sldDockpathsKeyframe.Enabled = false;
					this.sldDockpathsKeyframe.Value = 0;
					this.sldDockpathsKeyframe.Maximum = 0;
				}
				else
				{
					this.sldDockpathsKeyframe.Enabled = true;
					// Value is reset before Maximum is set, so it stays within the new range. For
					// example, with 4 dockpoints the slider spans 0..3 and starts on the first
					// keyframe.
					this.sldDockpathsKeyframe.Value = 0;
					this.sldDockpathsKeyframe.Maximum = dockpath.Dockpoints.Count - 1;
				}
			}
			// Called directly because the slider value may not have changed, which would leave the
			// keyframe fields showing the previous path.
			this.sldDockpathsKeyframe_ValueChanged(null, System.EventArgs.Empty);
		}
		private void cmdDockpathsAdd_Click(object sender, System.EventArgs e)
		{
			// Starts numbering at one past the current count and counts up until a name is free.
			// For example, with 3 paths where "path4" is taken, it yields "path5".
			int n = cstDockpaths.Items.Count + 1;
			while (true)
			{
				string name = "path" + Conversions.ToString(n);
				if (_ListBoxHasString(cstDockpaths.Items, name))
				{
					n++;
				}
				else
				{
					Dockpath dockpath = new Dockpath();
					dockpath.Name = name;
					dockpath.ParentName = "world";
					this.m_HOD.Dockpaths.Add(dockpath);
					// Selecting the new last entry shows it at once in the edit fields.
					cstDockpaths.Items.Add(dockpath.ToString(), dockpath.Visible);
					cstDockpaths.SelectedIndex = cstDockpaths.Items.Count - 1;
					break;
				}
			}
		}
		private void cmdDockpathsRemove_Click(object sender, System.EventArgs e)
		{
			// The render loop is paused only while the model list shrinks. The list box is updated
			// afterwards.
			this.m_D3DManager.RenderLoopPause();
			this.m_HOD.Dockpaths.RemoveAt(cstDockpaths.SelectedIndex);
			this.m_D3DManager.RenderLoopResume();
			cstDockpaths.Items.RemoveAt(cstDockpaths.SelectedIndex);
			// Selects the last remaining path. When the list is now empty this is -1, which clears
			// and disables the page.
			cstDockpaths.SelectedIndex = cstDockpaths.Items.Count - 1;
		}
		private void cmdDockpathsRename_Click(object sender, System.EventArgs e)
		{
			string newName;
			string oldName = this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Name;
			while (true)
			{
				// The prompt returns an empty string when cancelled or left blank, and both leave
				// the name unchanged.
				newName = Interaction.InputBox("Enter new name for dockpath: ", this.Text, oldName, -1, -1);
				if (string.IsNullOrEmpty(newName))
				{
					return;
				}
				// A case-only change of the path's own name is accepted without the duplicate
				// check.
				if (string.Compare(oldName, newName, true) == 0)
				{
					cstDockpaths.Items[cstDockpaths.SelectedIndex] = "";
					break;
				}
				// The entry is blanked first so that the duplicate search does not match the path
				// being renamed.
				cstDockpaths.Items[cstDockpaths.SelectedIndex] = "";
				if (!_ListBoxHasString(cstDockpaths.Items, newName))
				{
					break;
				}
				// On a clash the old text is put back and the prompt repeats until the name is
				// unique or the prompt is cancelled.
				cstDockpaths.Items[cstDockpaths.SelectedIndex] = oldName;
				Interaction.MsgBox("The name you entered is a duplicate!\r\nPlease enter another name.", MsgBoxStyle.Exclamation, this.Text);
			}
			this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Name = newName;
			cstDockpaths.Items[cstDockpaths.SelectedIndex] = newName;
			// Refreshes the page so the fields reflect the renamed path.
			this.cstDockpaths_SelectedIndexChanged(null, System.EventArgs.Empty);
		}
		private void txtDockpathsString_TextChanged(object sender, System.EventArgs e)
		{
			TextBox textbox = (TextBox) sender;
			// Programmatic Text changes come from an unfocused box and are ignored, so only typing
			// edits the model.
			if (!textbox.Focused)
			{
				return;
			}
			if (sender == this.txtDockpathsParentName)
			{
				this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].ParentName = this.txtDockpathsParentName.Text;
			}
			if (sender == this.txtDockpathsDockFamilies)
			{
				this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Global.DockFamilies = this.txtDockpathsDockFamilies.Text;
			}
			if (sender == this.txtDockpathsLinkedPaths)
			{
				this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Global.LinkedPaths = this.txtDockpathsLinkedPaths.Text;
			}
		}
		private void txtDockpathsGlobalTolerance_TextChanged(object sender, System.EventArgs e)
		{
			TextBox textbox = (TextBox) sender;
			if (!textbox.Focused)
			{
				return;
			}
			// Empty or non-numeric text, such as a lone "-" while typing, leaves the stored
			// tolerance unchanged until the entry parses.
			if (string.IsNullOrEmpty(textbox.Text))
			{
				return;
			}
			if (!Versioned.IsNumeric(textbox.Text))
			{
				return;
			}
			float value = Conversions.ToSingle(textbox.Text);
			if (sender == this.txtDockpathsGlobalTolerance)
			{
				this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Global.Tolerance = value;
			}
		}
		private void txtDockpathsString_Validated(object sender, System.EventArgs e)
		{
			TextBox textbox = (TextBox) sender;
			// Clears any error marker on the box once it has been validated.
			this.ErrorProvider.SetError(textbox, "");
		}
		private void chkDockpaths_CheckedChanged(object sender, System.EventArgs e)
		{
			// As with the text boxes, only user clicks on a focused checkbox change the model.
			if (!((CheckBox) sender).Focused)
			{
				return;
			}
			bool isChecked = ((CheckBox) sender).Checked;
			if (sender == this.chkDockpathsExitPath)
			{
				this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Global.IsExit = isChecked;
			}
			if (sender == this.chkDockpathsLatchPath)
			{
				this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Global.IsLatch = isChecked;
			}
			if (sender == this.chkDockpathsUseAnim)
			{
				this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Global.UseAnimation = isChecked;
			}
		}
		// ======================
		// Page "dockpaths/keyframes"
		// ======================
		private void sldDockpathsKeyframe_ValueChanged(object sender, System.EventArgs e)
		{
			// The keyframe controls follow the slider's enabled state, which is off when no path
			// is selected or the path has no dockpoints.
			bool enabled = this.sldDockpathsKeyframe.Enabled;
			this.cmdDockpathsKeyframesInsert.Enabled = enabled;
			this.cmdDockpathsKeyframesRemove.Enabled = enabled;
			this.txtDockpathsKeyframePositionX.Enabled = enabled;
			this.txtDockpathsKeyframePositionY.Enabled = enabled;
			this.txtDockpathsKeyframePositionZ.Enabled = enabled;
			this.txtDockpathsKeyframeRotationX.Enabled = enabled;
			this.txtDockpathsKeyframeRotationY.Enabled = enabled;
			this.txtDockpathsKeyframeRotationZ.Enabled = enabled;
			this.txtDockpathsKeyframeTolerance.Enabled = enabled;
			this.txtDockpathsKeyframeMaxSpeed.Enabled = enabled;
			this.chkDockpathsKeyframeUseRotation.Enabled = enabled;
			this.chkDockpathsKeyframeDropFocus.Enabled = enabled;
			this.chkDockpathsKeyframeCheckRotation.Enabled = enabled;
			this.chkDockpathsKeyframeForceCloseBehaviour.Enabled = enabled;
			this.chkDockpathsKeyframePlayerInControl.Enabled = enabled;
			this.chkDockpathsKeyframeQueueOrigin.Enabled = enabled;
			this.chkDockpathsKeyframeUseClipPlane.Enabled = enabled;
			this.chkDockpathsKeyframeClearReservation.Enabled = enabled;
			if (this.sldDockpathsKeyframe.Enabled)
			{
				Dockpath dockpath = this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex];
				int lastPoint = dockpath.Dockpoints.Count - 1;
				// Only the keyframe under the slider is flagged visible, so a single dockpoint is
				// marked at a time.
				for (int i = 0; i <= lastPoint; i++)
				{
					dockpath.Dockpoints[i].Visible = (i == this.sldDockpathsKeyframe.Value);
				}
				Dockpoint dockpoint = dockpath.Dockpoints[this.sldDockpathsKeyframe.Value];
				this.txtDockpathsKeyframePositionX.Text = Conversions.ToString(dockpoint.Position.X);
				this.txtDockpathsKeyframePositionY.Text = Conversions.ToString(dockpoint.Position.Y);
				this.txtDockpathsKeyframePositionZ.Text = Conversions.ToString(dockpoint.Position.Z);
				// Converts radians to degrees with 3 decimals, a leading zero, no parentheses and
				// no digit grouping. For example, Math.PI / 2 shows as 90.000.
				this.txtDockpathsKeyframeRotationX.Text = Strings.FormatNumber(180f * dockpoint.Rotation.X / Math.PI, 3, TriState.True, TriState.False, TriState.False);
				this.txtDockpathsKeyframeRotationY.Text = Strings.FormatNumber(180f * dockpoint.Rotation.Y / Math.PI, 3, TriState.True, TriState.False, TriState.False);
				this.txtDockpathsKeyframeRotationZ.Text = Strings.FormatNumber(180f * dockpoint.Rotation.Z / Math.PI, 3, TriState.True, TriState.False, TriState.False);
				this.txtDockpathsKeyframeTolerance.Text = Conversions.ToString(dockpoint.PointTolerance);
				this.txtDockpathsKeyframeMaxSpeed.Text = Conversions.ToString(dockpoint.MaxSpeed);
				this.chkDockpathsKeyframeUseRotation.Checked = dockpoint.UseRotation;
				this.chkDockpathsKeyframeDropFocus.Checked = dockpoint.DropFocus;
				this.chkDockpathsKeyframeCheckRotation.Checked = dockpoint.CheckRotation;
				this.chkDockpathsKeyframeForceCloseBehaviour.Checked = dockpoint.ForceCloseBehavior;
				this.chkDockpathsKeyframePlayerInControl.Checked = dockpoint.PlayerIsInControl;
				this.chkDockpathsKeyframeQueueOrigin.Checked = dockpoint.QueueOrigin;
				this.chkDockpathsKeyframeUseClipPlane.Checked = dockpoint.UseClipPlane;
				this.chkDockpathsKeyframeClearReservation.Checked = dockpoint.ClearReservation;
			}
			else
			{
				this.txtDockpathsKeyframePositionX.Text = "";
				this.txtDockpathsKeyframePositionY.Text = "";
				this.txtDockpathsKeyframePositionZ.Text = "";
				this.txtDockpathsKeyframeRotationX.Text = "";
				this.txtDockpathsKeyframeRotationY.Text = "";
				this.txtDockpathsKeyframeRotationZ.Text = "";
				this.txtDockpathsKeyframeTolerance.Text = "";
				this.txtDockpathsKeyframeMaxSpeed.Text = "";
				this.chkDockpathsKeyframeUseRotation.Checked = false;
				this.chkDockpathsKeyframeDropFocus.Checked = false;
				this.chkDockpathsKeyframeCheckRotation.Checked = false;
				this.chkDockpathsKeyframeForceCloseBehaviour.Checked = false;
				this.chkDockpathsKeyframePlayerInControl.Checked = false;
				this.chkDockpathsKeyframeQueueOrigin.Checked = false;
				this.chkDockpathsKeyframeUseClipPlane.Checked = false;
				this.chkDockpathsKeyframeClearReservation.Checked = false;
			}
		}
		private void cmdDockpathsKeyframesAdd_Click(object sender, System.EventArgs e)
		{
			// Appends a default dockpoint and moves the slider to it as the new last keyframe.
			this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Dockpoints.Add(new Dockpoint());
			this.sldDockpathsKeyframe.Enabled = true;
			this.sldDockpathsKeyframe.Maximum = this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Dockpoints.Count - 1;
			this.sldDockpathsKeyframe.Value = this.sldDockpathsKeyframe.Maximum;
			// Needed when Value does not change. For example, adding the first point gives Maximum
			// 0 and Value 0, the same as before, so the slider raises no change.
			this.sldDockpathsKeyframe_ValueChanged(null, System.EventArgs.Empty);
		}
		private void cmdDockpathsKeyframesInsert_Click(object sender, System.EventArgs e)
		{
			// Inserts before the current keyframe. The slider keeps its value and so now shows the
			// new blank point, while the old one moves up by one index.
			this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Dockpoints.Insert(this.sldDockpathsKeyframe.Value, new Dockpoint());
			this.sldDockpathsKeyframe.Maximum = this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Dockpoints.Count - 1;
			this.sldDockpathsKeyframe_ValueChanged(null, System.EventArgs.Empty);
		}
		private void cmdDockpathsKeyframesRemove_Click(object sender, System.EventArgs e)
		{
			// Removes the point under the slider.
			this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Dockpoints.RemoveAt(this.sldDockpathsKeyframe.Value);
			// Reloading the path recomputes the slider range and disables it if no points remain.
			// It then moves to the last remaining keyframe.
			this.cstDockpaths_SelectedIndexChanged(null, System.EventArgs.Empty);
			this.sldDockpathsKeyframe.Value = this.sldDockpathsKeyframe.Maximum;
		}
		private void txtPositionRotationToleranceMaxSpeed_TextChanged(object sender, System.EventArgs e)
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
			// Both the raw value and a radian conversion are computed, but the radians are used
			// only by the rotation boxes. For example, typing 90 stores about 1.5708.
			float radians = (float) (Math.PI * value / 180.0);
			// Writes into the dockpoint selected by both the path list and the slider.
			Dockpoint dockpoint = this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Dockpoints[this.sldDockpathsKeyframe.Value];
			if (sender == this.txtDockpathsKeyframePositionX)
			{
				dockpoint.Position.X = value;
			}
			if (sender == this.txtDockpathsKeyframePositionY)
			{
				dockpoint.Position.Y = value;
			}
			if (sender == this.txtDockpathsKeyframePositionZ)
			{
				dockpoint.Position.Z = value;
			}
			if (sender == this.txtDockpathsKeyframeRotationX)
			{
				dockpoint.Rotation.X = radians;
			}
			if (sender == this.txtDockpathsKeyframeRotationY)
			{
				dockpoint.Rotation.Y = radians;
			}
			if (sender == this.txtDockpathsKeyframeRotationZ)
			{
				dockpoint.Rotation.Z = radians;
			}
			if (sender == this.txtDockpathsKeyframeTolerance)
			{
				dockpoint.PointTolerance = value;
			}
			if (sender == this.txtDockpathsKeyframeMaxSpeed)
			{
				dockpoint.MaxSpeed = value;
			}
		}
		private void txtPositionRotationToleranceMaxSpeed_Validated(object sender, System.EventArgs e)
		{
			TextBox textbox = (TextBox) sender;
			this.ErrorProvider.SetError(textbox, "");
		}
		private void chkDockpathsKeyframe_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!((CheckBox) sender).Focused)
			{
				return;
			}
			bool isChecked = ((CheckBox)sender).Checked;
			// Only one branch matches the sender, so a click changes exactly one flag on the
			// current keyframe.
			Dockpoint dockpoint = this.m_HOD.Dockpaths[cstDockpaths.SelectedIndex].Dockpoints[this.sldDockpathsKeyframe.Value];
			if (sender == this.chkDockpathsKeyframeUseRotation)
			{
				dockpoint.UseRotation = isChecked;
			}
			if (sender == this.chkDockpathsKeyframeDropFocus)
			{
				dockpoint.DropFocus = isChecked;
			}
			if (sender == this.chkDockpathsKeyframeCheckRotation)
			{
				dockpoint.CheckRotation = isChecked;
			}
			if (sender == this.chkDockpathsKeyframeForceCloseBehaviour)
			{
				dockpoint.ForceCloseBehavior = isChecked;
			}
			if (sender == this.chkDockpathsKeyframePlayerInControl)
			{
				dockpoint.PlayerIsInControl = isChecked;
			}
			if (sender == this.chkDockpathsKeyframeQueueOrigin)
			{
				dockpoint.QueueOrigin = isChecked;
			}
			if (sender == this.chkDockpathsKeyframeUseClipPlane)
			{
				dockpoint.UseClipPlane = isChecked;
			}
			if (sender == this.chkDockpathsKeyframeClearReservation)
			{
				dockpoint.ClearReservation = isChecked;
			}
		}
	}
}
