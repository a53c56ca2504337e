/*
 * Handles the engine burn, navlight, marker and dockpath tabs of the editor form, writing user
 * edits straight into the loaded model m_HOD. Each tab's Enter handler rebuilds its checked list
 * (and joint combo box) from m_HOD unless tabMain.Tag holds tabMain itself, then calls the list's
 * SelectedIndexChanged handler with a null sender to fill the detail controls. Detail handlers
 * find their item by the list's SelectedIndex, so every add, remove and paste changes the model
 * collection and the list in step to keep their order the same. Cut, copy and paste share
 * mnuEditClipboard, which holds a copy made with the item's copy constructor; paste consumes it
 * and clears it.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace AlvoVex
{
	sealed partial class HODEditorA : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared by the fifteen burn vertex boxes; the sender picks the vertex (0 to 4) and the
		/// axis. Text assigned by code is skipped by the focus check, and partial input such as "-"
		/// fails IsNumeric, so the vertex keeps its last value until the text parses.
		/// </summary>
		private void txtEngineBurn_TextChanged(object sender, System.EventArgs e)
		{
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
			if (!txt.Focused)
				return;
			if (!Versioned.IsNumeric(txt.Text))
				return;
			float value = Conversions.ToSingle(txt.Text);
			// The burn is taken by list position, so cstEngineBurns must list m_HOD.EngineBurns in
			// the same order.
			Homeworld2.HOD.EngineBurn editBurn = m_HOD.EngineBurns[cstEngineBurns.SelectedIndex];
			// set_Vertices takes a whole vector, so each branch rebuilds it from the stored vertex
			// with one component replaced; typing 2.5 into txtEngineBurn3Y with vertex 2 at (1, 0,
			// 4) stores (1, 2.5, 4).
			if (ReferenceEquals(sender, txtEngineBurn1X))
				editBurn.set_Vertices(0, new Microsoft.DirectX.Vector3(value, editBurn.get_Vertices(0).Y, editBurn.get_Vertices(0).Z));
			if (ReferenceEquals(sender, txtEngineBurn1Y))
				editBurn.set_Vertices(0, new Microsoft.DirectX.Vector3(editBurn.get_Vertices(0).X, value, editBurn.get_Vertices(0).Z));
			if (ReferenceEquals(sender, txtEngineBurn1Z))
				editBurn.set_Vertices(0, new Microsoft.DirectX.Vector3(editBurn.get_Vertices(0).X, editBurn.get_Vertices(0).Y, value));
			if (ReferenceEquals(sender, txtEngineBurn2X))
				editBurn.set_Vertices(1, new Microsoft.DirectX.Vector3(value, editBurn.get_Vertices(1).Y, editBurn.get_Vertices(1).Z));
			if (ReferenceEquals(sender, txtEngineBurn2Y))
				editBurn.set_Vertices(1, new Microsoft.DirectX.Vector3(editBurn.get_Vertices(1).X, value, editBurn.get_Vertices(1).Z));
			if (ReferenceEquals(sender, txtEngineBurn2Z))
				editBurn.set_Vertices(1, new Microsoft.DirectX.Vector3(editBurn.get_Vertices(1).X, editBurn.get_Vertices(1).Y, value));
			if (ReferenceEquals(sender, txtEngineBurn3X))
				editBurn.set_Vertices(2, new Microsoft.DirectX.Vector3(value, editBurn.get_Vertices(2).Y, editBurn.get_Vertices(2).Z));
			if (ReferenceEquals(sender, txtEngineBurn3Y))
				editBurn.set_Vertices(2, new Microsoft.DirectX.Vector3(editBurn.get_Vertices(2).X, value, editBurn.get_Vertices(2).Z));
			if (ReferenceEquals(sender, txtEngineBurn3Z))
				editBurn.set_Vertices(2, new Microsoft.DirectX.Vector3(editBurn.get_Vertices(2).X, editBurn.get_Vertices(2).Y, value));
			if (ReferenceEquals(sender, txtEngineBurn4X))
				editBurn.set_Vertices(3, new Microsoft.DirectX.Vector3(value, editBurn.get_Vertices(3).Y, editBurn.get_Vertices(3).Z));
			if (ReferenceEquals(sender, txtEngineBurn4Y))
				editBurn.set_Vertices(3, new Microsoft.DirectX.Vector3(editBurn.get_Vertices(3).X, value, editBurn.get_Vertices(3).Z));
			if (ReferenceEquals(sender, txtEngineBurn4Z))
				editBurn.set_Vertices(3, new Microsoft.DirectX.Vector3(editBurn.get_Vertices(3).X, editBurn.get_Vertices(3).Y, value));
			if (ReferenceEquals(sender, txtEngineBurn5X))
				editBurn.set_Vertices(4, new Microsoft.DirectX.Vector3(value, editBurn.get_Vertices(4).Y, editBurn.get_Vertices(4).Z));
			if (ReferenceEquals(sender, txtEngineBurn5Y))
				editBurn.set_Vertices(4, new Microsoft.DirectX.Vector3(editBurn.get_Vertices(4).X, value, editBurn.get_Vertices(4).Z));
			if (ReferenceEquals(sender, txtEngineBurn5Z))
				editBurn.set_Vertices(4, new Microsoft.DirectX.Vector3(editBurn.get_Vertices(4).X, editBurn.get_Vertices(4).Y, value));
		}

		private void txtEngineBurn_Validated(object sender, System.EventArgs e)
		{
			// An empty message clears any error icon that ErrorProvider shows beside this box.
			ErrorProvider.SetError((System.Windows.Forms.TextBox)sender, "");
		}

		/// <summary>
		/// Turns 0..1 float channels into 0..255 bytes and paints the whole image in that opaque
		/// colour; the default arguments give black, which is used when nothing is selected.
		/// </summary>
		private void _NavLightFillImage(System.Drawing.Image image, float r = 0, float g = 0, float b = 0)
		{
			// The product is clamped before the cast so the checked conversion stays in byte
			// range: r = 0.5 gives 127.5, which Math.Round's default round-half-to-even turns into
			// 128; r = 1.2 gives 306, clamped to 255; a negative r gives 0.
			int red = checked((int)Math.Round(Math.Max(0, Math.Min(255, 255 * r))));
			int green = checked((int)Math.Round(Math.Max(0, Math.Min(255, 255 * g))));
			int blue = checked((int)Math.Round(Math.Max(0, Math.Min(255, 255 * b))));

			// The Graphics object is released straight after the fill; callers must still call
			// Refresh on the picture box to show the new colour.
			System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image);
			graphics.Clear(System.Drawing.Color.FromArgb(255, red, green, blue));
			graphics.Dispose();
		}

		private void tabNavLights_Enter(object sender, System.EventArgs e)
		{
			// tabMain.Tag set to tabMain itself acts as a flag that skips the rebuild and leaves
			// the list and its selection as they are.
			if (ReferenceEquals(tabMain.Tag, tabMain))
				return;

			// The joint combo box is filled before the navlight list because the selection handler
			// checks each navlight's joint name against these items.
			System.Windows.Forms.ComboBox.ObjectCollection jointNames = cboNavLightsName.Items;
			Homeworld2.HOD.Joint[] joints = m_HOD.Root.ToArray();
			jointNames.Clear();
			int lastJoint = joints.Length - 1;
			for (int i = 0; i <= lastJoint; i++)
				jointNames.Add(joints[i].Name);

			System.Windows.Forms.CheckedListBox.ObjectCollection items = cstNavLights.Items;
			items.Clear();
			int lastNavLight = m_HOD.NavLights.Count - 1;
			for (int n = 0; n <= lastNavLight; n++)
				items.Add(m_HOD.NavLights[n].ToString(), m_HOD.NavLights[n].Visible);

			// The preview bitmap is created only once, at the picture box's client size on first
			// entry, and every later fill reuses it.
			if (pbxNavLightsSample.Image == null)
				pbxNavLightsSample.Image = new System.Drawing.Bitmap(pbxNavLightsSample.ClientSize.Width, pbxNavLightsSample.ClientSize.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

			// A null sender is passed so the detail controls match the rebuilt list, which has no
			// selection right after being cleared.
			cstNavLights_SelectedIndexChanged(null, System.EventArgs.Empty);
		}

		/// <summary>
		/// The clipboard gets a copy before the original is removed; the model removes by object
		/// and the list by index, which still points at the same entry because the list is changed
		/// last.
		/// </summary>
		private void cstNavLights_Cut()
		{
			if (cstNavLights.SelectedIndex == -1)
				return;

			Homeworld2.HOD.NavLight navLight = m_HOD.NavLights[cstNavLights.SelectedIndex];
			mnuEditClipboard = new Homeworld2.HOD.NavLight(navLight);

			m_HOD.NavLights.Remove(navLight);
			cstNavLights.Items.RemoveAt(cstNavLights.SelectedIndex);
		}

		private void cstNavLights_Copy()
		{
			if (cstNavLights.SelectedIndex == -1)
				return;

			mnuEditClipboard = new Homeworld2.HOD.NavLight(m_HOD.NavLights[cstNavLights.SelectedIndex]);
		}

		/// <summary>
		/// The clipboard object itself is appended and the clipboard is cleared, so one copy can be
		/// pasted only once; unlike markers and dockpaths, navlights are added without a name
		/// check.
		/// </summary>
		private void cstNavLights_Paste()
		{
			if (!(mnuEditClipboard is Homeworld2.HOD.NavLight))
				return;

			Homeworld2.HOD.NavLight insertNavLight = (Homeworld2.HOD.NavLight)mnuEditClipboard;
			mnuEditClipboard = null;

			m_HOD.NavLights.Add(insertNavLight);
			cstNavLights.Items.Add(insertNavLight.ToString(), insertNavLight.Visible);
		}

		private void cstNavLights_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// ItemCheck fires before the check state changes, so NewValue is read. The focus test
			// stops checked items added during a rebuild from writing back into the model.
			if (sender != null && ((System.Windows.Forms.CheckedListBox)sender).Focused)
				m_HOD.NavLights[e.Index].Visible = e.NewValue == System.Windows.Forms.CheckState.Checked;
		}

		private void cstNavLights_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// With no selection, every control is disabled and cleared and the preview is painted
			// black.
			if (cstNavLights.SelectedIndex == -1)
			{
				cmdNavLightsRemove.Enabled = false;
				pbxNavLightsSample.Enabled = false;
				cboNavLightsName.Enabled = false;
				chkNavLightsVisibleSprite.Enabled = false;
				chkNavLightsVisibleSprite.Checked = false;
				chkNavLightsHighEnd.Enabled = false;
				chkNavLightsHighEnd.Checked = false;
				_NavLightFillImage(pbxNavLightsSample.Image);
				pbxNavLightsSample.Refresh();

				// Only text boxes placed directly on tabNavLights are reached; any inside a nested
				// container keep their state.
				foreach (System.Windows.Forms.Control ctrl in tabNavLights.Controls)
				{
					if (!(ctrl is System.Windows.Forms.TextBox))
						continue;
					ctrl.Enabled = false;
					ctrl.Text = "";
				}
			}
			else
			{
				cmdNavLightsRemove.Enabled = true;
				pbxNavLightsSample.Enabled = true;
				cboNavLightsName.Enabled = true;
				chkNavLightsVisibleSprite.Enabled = true;
				chkNavLightsHighEnd.Enabled = true;

				foreach (System.Windows.Forms.Control ctrl in tabNavLights.Controls)
				{
					if (!(ctrl is System.Windows.Forms.TextBox))
						continue;
					ctrl.Enabled = true;
				}

				Homeworld2.HOD.NavLight navLight = m_HOD.NavLights[cstNavLights.SelectedIndex];

				// The navlight's joint must be one of the names loaded into the combo box on tab
				// entry; if not, the model itself is changed to "Root" just by selecting the item.
				if (!_ComboBoxHasString(cboNavLightsName.Items, navLight.Name))
				{
					navLight.Name = "Root";
					Interaction.MsgBox("The joint specified by this navlight does not exist!\r\nIt has been changed to 'Root'.", Microsoft.VisualBasic.MsgBoxStyle.Information, Text);
				}

				cboNavLightsName.SelectedItem = navLight.Name;
				// These assignments raise TextChanged, but the text box handlers return because
				// the boxes are not focused, so refilling does not write back into the model.
				txtNavLightsSection.Text = Conversions.ToString(navLight.Section);
				txtNavLightsSize.Text = Conversions.ToString(navLight.Size);
				txtNavLightsPhase.Text = Conversions.ToString(navLight.Phase);
				txtNavLightsFrequency.Text = Conversions.ToString(navLight.Frequency);
				txtNavLightsStyle.Text = navLight.Style;
				txtNavLightsDistance.Text = Conversions.ToString(navLight.Distance);
				txtNavlightsColourR.Text = Conversions.ToString(navLight.Colour.Red);
				txtNavlightsColourG.Text = Conversions.ToString(navLight.Colour.Green);
				txtNavlightsColourB.Text = Conversions.ToString(navLight.Colour.Blue);
				chkNavLightsVisibleSprite.Checked = navLight.SpriteVisible;
				chkNavLightsHighEnd.Checked = navLight.HighEndOnly;

				_NavLightFillImage(pbxNavLightsSample.Image,
								   navLight.Colour.Red, navLight.Colour.Green, navLight.Colour.Blue);

				pbxNavLightsSample.Refresh();
			}
		}

		/// <summary>
		/// The new default navlight is appended to both collections and then selected, which runs
		/// the selection handler to fill the fields.
		/// </summary>
		private void cmdNavLightsAdd_Click(object sender, System.EventArgs e)
		{
			Homeworld2.HOD.NavLight nl = new Homeworld2.HOD.NavLight();
			m_HOD.NavLights.Add(nl);
			cstNavLights.Items.Add(nl.ToString(), nl.Visible);
			cstNavLights.SelectedIndex = cstNavLights.Items.Count - 1;
		}

		private void cmdNavLightsRemove_Click(object sender, System.EventArgs e)
		{
			// The button is enabled only while an item is selected. After removal the last item is
			// selected, or -1 when the list is now empty, which disables the controls again.
			m_HOD.NavLights.RemoveAt(cstNavLights.SelectedIndex);
			cstNavLights.Items.RemoveAt(cstNavLights.SelectedIndex);
			cstNavLights.SelectedIndex = cstNavLights.Items.Count - 1;
		}

		private void pbxNavLightsSample_Click(object sender, System.EventArgs e)
		{
			// The dialog starts at the current colour converted through ARGB; after OK the new
			// colour replaces it and the channel boxes and preview are refreshed, while the boxes'
			// own handlers write nothing because they lack focus.
			ColorDialog.Color = System.Drawing.Color.FromArgb(m_HOD.NavLights[cstNavLights.SelectedIndex].Colour.ToArgb());
			if (ColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
				return;
			m_HOD.NavLights[cstNavLights.SelectedIndex].Colour = Microsoft.DirectX.Direct3D.ColorValue.FromArgb(ColorDialog.Color.ToArgb());
			txtNavlightsColourR.Text = Conversions.ToString(m_HOD.NavLights[cstNavLights.SelectedIndex].Colour.Red);
			txtNavlightsColourG.Text = Conversions.ToString(m_HOD.NavLights[cstNavLights.SelectedIndex].Colour.Green);
			txtNavlightsColourB.Text = Conversions.ToString(m_HOD.NavLights[cstNavLights.SelectedIndex].Colour.Blue);
			_NavLightFillImage(pbxNavLightsSample.Image, m_HOD.NavLights[cstNavLights.SelectedIndex].Colour.Red, m_HOD.NavLights[cstNavLights.SelectedIndex].Colour.Green, m_HOD.NavLights[cstNavLights.SelectedIndex].Colour.Blue);
			pbxNavLightsSample.Refresh();
		}

		private void cboNavLightsName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cboNavLightsName.Focused)
			{
				// The focus test ignores the selection set by code in the list's handler; a user
				// pick renames the joint and sets the list text to the joint name.
				m_HOD.NavLights[cstNavLights.SelectedIndex].Name = Conversions.ToString(cboNavLightsName.SelectedItem);
				cstNavLights.Items[cstNavLights.SelectedIndex] = Conversions.ToString(cboNavLightsName.SelectedItem);
			}
		}

		/// <summary>
		/// Style accepts any text; every other box must hold numeric text, and empty text is
		/// ignored so clearing a box keeps the old value.
		/// </summary>
		private void txtNavLights_TextChanged(object sender, System.EventArgs e)
		{
            System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
			if (!txt.Focused)
				return;
			if (string.IsNullOrEmpty(txt.Text))
				return;
			if (!ReferenceEquals(sender, txtNavLightsStyle) && !Versioned.IsNumeric(txt.Text))
				return;
            float numValue;
            // float.TryParse leaves numValue at 0 when the text does not parse; that only happens
            // for Style, whose branch does not read it.
            if (float.TryParse(txt.Text, out numValue)) numValue = Conversions.ToSingle(txt.Text);

            Homeworld2.HOD.NavLight editNavLight = m_HOD.NavLights[cstNavLights.SelectedIndex];

            uint ui32Value;
			// Section needs unsigned integer text, so "1.5" or "-1" pass IsNumeric but leave
			// Section unchanged.
			if (ReferenceEquals(sender, txtNavLightsSection) && uint.TryParse(txt.Text, out ui32Value))
				editNavLight.Section = ui32Value;
			// Size, phase, frequency and distance keep their old value when given a negative
			// number; colour channels take any number, and the preview clamps them to 0..1 when
			// painting.
			if (ReferenceEquals(sender, txtNavLightsSize) && numValue >= 0)
				editNavLight.Size = numValue;
			if (ReferenceEquals(sender, txtNavLightsPhase) && numValue >= 0)
				editNavLight.Phase = numValue;
			if (ReferenceEquals(sender, txtNavLightsFrequency) && numValue >= 0)
				editNavLight.Frequency = numValue;
			if (ReferenceEquals(sender, txtNavLightsStyle))
				editNavLight.Style = txt.Text;
			if (ReferenceEquals(sender, txtNavLightsDistance) && numValue >= 0)
				editNavLight.Distance = numValue;
			if (ReferenceEquals(sender, txtNavlightsColourR))
			{
				// Each colour branch rebuilds the ColorValue with one channel replaced and
				// repaints the preview at once, so it follows each keystroke.
				editNavLight.Colour = new Microsoft.DirectX.Direct3D.ColorValue(numValue,
											editNavLight.Colour.Green, editNavLight.Colour.Blue);

				_NavLightFillImage(pbxNavLightsSample.Image,
								   editNavLight.Colour.Red, editNavLight.Colour.Green, editNavLight.Colour.Blue);
				pbxNavLightsSample.Refresh();
			}
			if (ReferenceEquals(sender, txtNavlightsColourG))
			{
				editNavLight.Colour = new Microsoft.DirectX.Direct3D.ColorValue(editNavLight.Colour.Red,
											numValue, editNavLight.Colour.Blue);

				_NavLightFillImage(pbxNavLightsSample.Image,
								   editNavLight.Colour.Red, editNavLight.Colour.Green, editNavLight.Colour.Blue);
				pbxNavLightsSample.Refresh();
			}
			if (ReferenceEquals(sender, txtNavlightsColourB))
			{
				editNavLight.Colour = new Microsoft.DirectX.Direct3D.ColorValue(editNavLight.Colour.Red,
											editNavLight.Colour.Green, numValue);

				_NavLightFillImage(pbxNavLightsSample.Image,
								   editNavLight.Colour.Red, editNavLight.Colour.Green, editNavLight.Colour.Blue);
				pbxNavLightsSample.Refresh();
			}
		}

		private void txtNavLights_Validated(object sender, System.EventArgs e)
		{
			ErrorProvider.SetError((System.Windows.Forms.TextBox)sender, "");
		}

		private void chkNavLights_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only user clicks are written; checks set by the selection handler arrive unfocused
			// and are ignored.
			if (!((System.Windows.Forms.CheckBox)sender).Focused)
				return;
			if (ReferenceEquals(sender, chkNavLightsVisibleSprite))
				m_HOD.NavLights[cstNavLights.SelectedIndex].SpriteVisible = chkNavLightsVisibleSprite.Checked;
			if (ReferenceEquals(sender, chkNavLightsHighEnd))
				m_HOD.NavLights[cstNavLights.SelectedIndex].HighEndOnly = chkNavLightsHighEnd.Checked;
		}

		private void tabMarkers_Enter(object sender, System.EventArgs e)
		{
			if (ReferenceEquals(tabMain.Tag, tabMain))
				return;

			// As on the navlight tab, joints are listed first so the marker's parent name can be
			// checked against them.
			System.Windows.Forms.ComboBox.ObjectCollection jointNames = cboMarkersParent.Items;
			Homeworld2.HOD.Joint[] joints = m_HOD.Root.ToArray();
			jointNames.Clear();
			int lastJoint = joints.Length - 1;
			for (int i = 0; i <= lastJoint; i++)
				jointNames.Add(joints[i].Name);

            System.Windows.Forms.CheckedListBox.ObjectCollection items = cstMarkers.Items;
			items.Clear();
			int lastMarker = m_HOD.Markers.Count - 1;
			for (int n = 0; n <= lastMarker; n++)
				items.Add(m_HOD.Markers[n].ToString(), m_HOD.Markers[n].Visible);

			cstMarkers_SelectedIndexChanged(null, System.EventArgs.Empty);
		}

		private void cstMarkers_Cut()
		{
			if (cstMarkers.SelectedIndex == -1)
				return;

            // The index is taken once because removing the list entry changes SelectedIndex.
            int markerIndex = cstMarkers.SelectedIndex;
			mnuEditClipboard = new Homeworld2.HOD.Marker(m_HOD.Markers[markerIndex]);

            // The model list is changed only while the render loop is paused, and the UI list
            // afterwards.
            m_D3DManager.RenderLoopPause();
            m_HOD.Markers.RemoveAt(markerIndex);
            m_D3DManager.RenderLoopResume();
            cstMarkers.Items.RemoveAt(markerIndex);
		}

		private void cstMarkers_Copy()
		{
			if (cstMarkers.SelectedIndex == -1)
				return;

			mnuEditClipboard = new Homeworld2.HOD.Marker(m_HOD.Markers[cstMarkers.SelectedIndex]);
		}

		/// <summary>
		/// Pastes the clipboard marker, adding a numeric suffix when its list text already exists:
		/// if "marker1" and "marker12" are both listed, the suffix 2 is skipped and the pasted
		/// marker is renamed "marker13".
		/// </summary>
		private void cstMarkers_Paste()
		{
			if (!(mnuEditClipboard is Homeworld2.HOD.Marker))
				return;

			Homeworld2.HOD.Marker insertMarker = (Homeworld2.HOD.Marker)mnuEditClipboard;
			mnuEditClipboard = null;

			if (!cstMarkers.Items.Contains(insertMarker.ToString()))
			{
				m_HOD.Markers.Add(insertMarker);
                cstMarkers.Items.Add(insertMarker.ToString(), insertMarker.Visible);
				return;
			}

			int pasteNum = 2;
			while (true)
			{
                // The test uses ToString() while the suffix is added to Name, so the two match
                // only while a marker's ToString returns its name.
                if (cstMarkers.Items.Contains(insertMarker.ToString() + Conversions.ToString(pasteNum)))
                    pasteNum++;
                else
                {
                    insertMarker.Name = insertMarker.Name + Conversions.ToString(pasteNum);
                    m_HOD.Markers.Add(insertMarker);
                    cstMarkers.Items.Add(insertMarker.ToString(), insertMarker.Visible);
                    break;
                }
			}
		}

		private void cstMarkers_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
            // NewValue is read because ItemCheck fires before the box changes; unfocused changes
            // from a rebuild are ignored.
            if (((System.Windows.Forms.CheckedListBox)sender).Focused)
                m_HOD.Markers[e.Index].Visible = e.NewValue == System.Windows.Forms.CheckState.Checked;
		}

		private void cstMarkers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cstMarkers.SelectedIndex == -1)
			{
				cmdMarkersRemove.Enabled = false;
				cmdMarkersRename.Enabled = false;
				cboMarkersParent.Enabled = false;
				txtMarkerPositionX.Enabled = false;
				txtMarkerPositionY.Enabled = false;
				txtMarkerPositionZ.Enabled = false;
				txtMarkerRotationX.Enabled = false;
                txtMarkerRotationY.Enabled = false;
                txtMarkerRotationZ.Enabled = false;

                // Clearing the combo selection shows no parent while nothing is selected.
                cboMarkersParent.SelectedIndex = -1;
                txtMarkerPositionX.Text = "";
                txtMarkerPositionY.Text = "";
                txtMarkerPositionZ.Text = "";
                txtMarkerRotationX.Text = "";
                txtMarkerRotationY.Text = "";
                txtMarkerRotationZ.Text = "";
			}
			else
			{
				cmdMarkersRemove.Enabled = true;
				cmdMarkersRename.Enabled = true;
				cboMarkersParent.Enabled = true;
				txtMarkerPositionX.Enabled = true;
				txtMarkerPositionY.Enabled = true;
				txtMarkerPositionZ.Enabled = true;
				txtMarkerRotationX.Enabled = true;
				txtMarkerRotationY.Enabled = true;
				txtMarkerRotationZ.Enabled = true;

				txtMarkerPositionX.Text = Conversions.ToString(m_HOD.Markers[cstMarkers.SelectedIndex].Position.X);
				txtMarkerPositionY.Text = Conversions.ToString(m_HOD.Markers[cstMarkers.SelectedIndex].Position.Y);
				txtMarkerPositionZ.Text = Conversions.ToString(m_HOD.Markers[cstMarkers.SelectedIndex].Position.Z);
				// Rotation is stored in radians and shown in degrees to three places, with a
				// leading zero and no grouping: a rotation of π/2 shows as 90.000 and 0.01 rad as
				// 0.573.
				txtMarkerRotationX.Text = Strings.FormatNumber(180f * m_HOD.Markers[cstMarkers.SelectedIndex].Rotation.X / Math.PI, 3, Microsoft.VisualBasic.TriState.True, Microsoft.VisualBasic.TriState.False, Microsoft.VisualBasic.TriState.False);
				txtMarkerRotationY.Text = Strings.FormatNumber(180f * m_HOD.Markers[cstMarkers.SelectedIndex].Rotation.Y / Math.PI, 3, Microsoft.VisualBasic.TriState.True, Microsoft.VisualBasic.TriState.False, Microsoft.VisualBasic.TriState.False);
				txtMarkerRotationZ.Text = Strings.FormatNumber(180f * m_HOD.Markers[cstMarkers.SelectedIndex].Rotation.Z / Math.PI, 3, Microsoft.VisualBasic.TriState.True, Microsoft.VisualBasic.TriState.False, Microsoft.VisualBasic.TriState.False);

				// The parent check runs after the fields are filled; an unknown parent is changed
				// to "Root" in the model and reported.
				if (!_ComboBoxHasString(cboMarkersParent.Items, m_HOD.Markers[cstMarkers.SelectedIndex].ParentName))
				{
					m_HOD.Markers[cstMarkers.SelectedIndex].ParentName = "Root";
					Interaction.MsgBox("The parent joint specified by this marker does not exist!\r\nIt has been changed to 'Root'.", Microsoft.VisualBasic.MsgBoxStyle.Information, Text);
				}

				cboMarkersParent.SelectedItem = m_HOD.Markers[cstMarkers.SelectedIndex].ParentName;
			}
		}

		private void cmdMarkersAdd_Click(object sender, System.EventArgs e)
		{
			// Names start at the count plus one and move up past taken names: with marker1,
			// marker2 and marker4 listed, marker4 is taken and marker5 is used.
			int markerNum = cstMarkers.Items.Count + 1;
			while (true)
			{
				string name = "marker" + Conversions.ToString(markerNum);
				if (_ListBoxHasString(cstMarkers.Items, name))
					markerNum++;
				else
				{
					// Adding and then selecting the new marker runs the selection handler, which
					// fills and enables the fields.
					Homeworld2.HOD.Marker marker = new Homeworld2.HOD.Marker() { Name = name, ParentName = "Root" };
					m_HOD.Markers.Add(marker);
                    cstMarkers.Items.Add(marker.ToString(), marker.Visible);
					cstMarkers.SelectedIndex = cstMarkers.Items.Count - 1;
					break;
				}
			}
		}

		private void cmdMarkersRemove_Click(object sender, System.EventArgs e)
		{
			// Only the model removal is done with the render loop paused; afterwards the last item
			// is selected, or -1 when none remain.
			m_D3DManager.RenderLoopPause();
			m_HOD.Markers.RemoveAt(cstMarkers.SelectedIndex);
			m_D3DManager.RenderLoopResume();
			cstMarkers.Items.RemoveAt(cstMarkers.SelectedIndex);
			cstMarkers.SelectedIndex = cstMarkers.Items.Count - 1;
		}

		/// <summary>
		/// Repeats the prompt until the name is unique or the user cancels; InputBox returns an
		/// empty string on Cancel, so empty input ends the method with no change.
		/// </summary>
		private void cmdMarkersRename_Click(object sender, System.EventArgs e)
		{
			string newName;
			string oldName = m_HOD.Markers[cstMarkers.SelectedIndex].Name;
			while (true)
			{
				newName = Interaction.InputBox("Enter new name for marker: ", Text, oldName, -1, -1);
				if (string.IsNullOrEmpty(newName))
					return;
				// A name equal to the old one apart from letter case skips the duplicate test, so
				// only the case can be changed.
				if (string.Compare(oldName, newName, true) == 0)
				{
					cstMarkers.Items[cstMarkers.SelectedIndex] = "";
					break;
				}
				// The marker's own entry is blanked so its current name is not counted as a
				// duplicate; on a duplicate it is restored to the old name and the prompt repeats.
				cstMarkers.Items[cstMarkers.SelectedIndex] = "";
				if (_ListBoxHasString(cstMarkers.Items, newName))
				{
					cstMarkers.Items[cstMarkers.SelectedIndex] = oldName;
					Interaction.MsgBox("The name you entered is a duplicate!\r\nPlease enter another name.", Microsoft.VisualBasic.MsgBoxStyle.Exclamation, Text);
				}
				else
				{
					break;
				}
			}
			// Model and list get the new name, then the selection handler refreshes the detail
			// fields.
			m_HOD.Markers[cstMarkers.SelectedIndex].Name = newName;
			cstMarkers.Items[cstMarkers.SelectedIndex] = newName;
			cstMarkers_SelectedIndexChanged(null, System.EventArgs.Empty);
		}

		private void cboMarkersParent_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only a user pick sets the parent; the selection made by code in the list's handler
			// arrives unfocused.
			if (((System.Windows.Forms.ComboBox)sender).Focused)
				m_HOD.Markers[cstMarkers.SelectedIndex].ParentName = Conversions.ToString(cboMarkersParent.SelectedItem);
		}

		/// <summary>
		/// Shared by the position and rotation boxes; rotation text is in degrees and is stored as
		/// radians, so typing 90 stores about 1.5708.
		/// </summary>
		private void txtMarker_TextChanged(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)sender;
			if (txt != null && !txt.Focused)
				return;
			if (string.IsNullOrEmpty(txt.Text))
				return;
			if (!Versioned.IsNumeric(txt.Text))
				return;
			float value = Conversions.ToSingle(txt.Text);
            // The radian value is computed for every box but is read only by the rotation
            // branches.
            float rotValueInRad = (float)(Math.PI * value / 180d);

			Homeworld2.HOD.Marker editMarker = m_HOD.Markers[cstMarkers.SelectedIndex];
			// Each branch rebuilds the whole vector with one component replaced, like the engine
			// burn handler.
			if (ReferenceEquals(sender, txtMarkerPositionX))
				editMarker.Position = new Microsoft.DirectX.Vector3(value, editMarker.Position.Y, editMarker.Position.Z);
			if (ReferenceEquals(sender, txtMarkerPositionY))
                editMarker.Position = new Microsoft.DirectX.Vector3(editMarker.Position.X, value, editMarker.Position.Z);
			if (ReferenceEquals(sender, txtMarkerPositionZ))
                editMarker.Position = new Microsoft.DirectX.Vector3(editMarker.Position.X, editMarker.Position.Y, value);
			if (ReferenceEquals(sender, txtMarkerRotationX))
				editMarker.Rotation = new Microsoft.DirectX.Vector3(rotValueInRad, editMarker.Rotation.Y, editMarker.Rotation.Z);
			if (ReferenceEquals(sender, txtMarkerRotationY))
                editMarker.Rotation = new Microsoft.DirectX.Vector3(editMarker.Rotation.X, rotValueInRad, editMarker.Rotation.Z);
			if (ReferenceEquals(sender, txtMarkerRotationZ))
                editMarker.Rotation = new Microsoft.DirectX.Vector3(editMarker.Rotation.X, editMarker.Rotation.Y, rotValueInRad);
		}

		private void txtMarker_Validated(object sender, System.EventArgs e)
		{
			ErrorProvider.SetError((System.Windows.Forms.TextBox)sender, "");
		}

		private void tabDockpaths_Enter(object sender, System.EventArgs e)
		{
			// Same rebuild flag as the other tabs; dockpaths have no joint combo box, so only the
			// checked list is refilled.
			if (ReferenceEquals(tabMain.Tag, tabMain))
				return;

            System.Windows.Forms.CheckedListBox.ObjectCollection items = cstDockpaths.Items;
            items.Clear();

			int lastDockpath = m_HOD.Dockpaths.Count - 1;
			for (int i = 0; i <= lastDockpath; i++)
                items.Add(m_HOD.Dockpaths[i].ToString(), m_HOD.Dockpaths[i].Visible);

            cstDockpaths_SelectedIndexChanged(null, System.EventArgs.Empty);
		}

		private void cstDockpaths_Cut()
        {
            if (cstDockpaths.SelectedIndex == -1)
                return;

            // The index is captured before the model and list change; the model removal happens
            // while the render loop is paused.
            int selIndex = cstDockpaths.SelectedIndex;
            mnuEditClipboard = new Homeworld2.HOD.Dockpath(m_HOD.Dockpaths[selIndex]);

            m_D3DManager.RenderLoopPause();
            m_HOD.Dockpaths.RemoveAt(selIndex);
            m_D3DManager.RenderLoopResume();
            cstDockpaths.Items.RemoveAt(selIndex);
        }

        private void cstDockpaths_Copy()
        {
            if (cstDockpaths.SelectedIndex == -1)
                return;

            // The copy constructor gives the clipboard its own dockpath, so later edits to the
            // original do not change what is pasted.
            mnuEditClipboard = new Homeworld2.HOD.Dockpath(m_HOD.Dockpaths[cstDockpaths.SelectedIndex]);
        }

        /// <summary>
        /// Same paste rule as markers: a taken name gets the first free numeric suffix from 2
        /// upward, found by comparing list text.
        /// </summary>
        private void cstDockpaths_Paste()
        {
            if (!(mnuEditClipboard is Homeworld2.HOD.Dockpath))
                return;

            Homeworld2.HOD.Dockpath insertDockpath = (Homeworld2.HOD.Dockpath)mnuEditClipboard;
            mnuEditClipboard = null;

            if (!cstDockpaths.Items.Contains(insertDockpath.ToString()))
            {
                m_HOD.Dockpaths.Add(insertDockpath);
                cstDockpaths.Items.Add(insertDockpath.ToString(), insertDockpath.Visible);
                return;
            }

            int pasteNum = 2;
            while (true)
            {
                if (cstDockpaths.Items.Contains(insertDockpath.ToString() + Conversions.ToString(pasteNum)))
                    pasteNum++;
                else
                {
                    insertDockpath.Name = insertDockpath.Name + Conversions.ToString(pasteNum);
                    m_HOD.Dockpaths.Add(insertDockpath);
                    cstDockpaths.Items.Add(insertDockpath.ToString(), insertDockpath.Visible);
                    break;
                }
            }
        }

		private void cstDockpaths_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
            // NewValue is read since the event fires before the change; the null and focus tests
            // keep rebuilds from writing visibility back into the model.
            if (sender != null && ((System.Windows.Forms.CheckedListBox)sender).Focused)
                m_HOD.Dockpaths[e.Index].Visible = e.NewValue == System.Windows.Forms.CheckState.Checked;
		}
	}
}
