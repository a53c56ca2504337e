/*
 * Event handlers and helpers for two mesh lists in the HOD editor: goblin meshes in cstGoblins
 * (m_HOD.GoblinMeshes) and UI simple meshes in cstUIMeshes (m_HOD.SimpleMeshes). Each list row
 * sits at the same index as its mesh, so every handler that adds, removes or renames changes both
 * the HOD collection and the list at that index. Edits to mesh geometry follow one order: pause
 * the render loop, Unlock the mesh, change it, Lock it again with the device, then resume.
 * m_HOD.Name decides whether simple meshes are handled as wireframe (line lists, unnamed) or solid
 * (triangle lists, named). Cut, copy and paste pass a mesh between handlers through
 * mnuEditClipboard.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.DirectX.Direct3D;
using Homeworld2;
using D3DHelper;
using HOD = Homeworld2.HOD;
using GenericMesh;
using GenericMath;

namespace AlvoVex
{
	sealed partial class HODEditorA : Form
	{

		private void cmdGoblinsAdd_Click(System.Object sender, System.EventArgs e)
		{

			// Numbering starts at the count plus one and rises until a free name is found; with
			// three goblins and "Goblin 4" already taken, the new mesh becomes "Goblin 5".
			int n = cstGoblins.Items.Count + 1;
			string name;
			while (true)
			{
				name = "Goblin " + Conversions.ToString(n);
				if (this._ListBoxHasString(cstGoblins.Items, name))
				{
					//This name is already used
					n += 1;
				}
				else
				{
					// A new goblin is parented to "Root" and added to the HOD before its list row,
					// keeping list index and collection index equal.
					HOD.GoblinMesh newMesh = new HOD.GoblinMesh
					{
						Name = name,
						ParentName = "Root"
					};
					m_HOD.GoblinMeshes.Add(newMesh);
					cstGoblins.Items.Add(newMesh.ToString(), newMesh.Visible);
					cstGoblins.SelectedIndex = cstGoblins.Items.Count - 1;
					break;
				}
			}

		}

		private void cmdGoblinsRemove_Click(System.Object sender, System.EventArgs e)
		{

			m_D3DManager.RenderLoopPause();
			// The mesh leaves the HOD while the render loop is paused; the list row is removed
			// afterward at the same index, and the last row is then selected.
			m_HOD.GoblinMeshes.RemoveAt(cstGoblins.SelectedIndex);
			m_D3DManager.RenderLoopResume();
			cstGoblins.Items.RemoveAt(cstGoblins.SelectedIndex);
			cstGoblins.SelectedIndex = cstGoblins.Items.Count - 1;

		}

		private void cmdGoblinsRename_Click(System.Object sender, System.EventArgs e)
		{

			string inputValue;
			string name = m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Name;
			while (true)
			{
				inputValue = Interaction.InputBox("Enter new name for mesh: ", Text, name, -1, -1);
				if (string.IsNullOrEmpty(inputValue))
				{
					return;
				}
				if (string.Compare(name, inputValue, true) == 0)
				{
					//Same mesh name...do nothing
					cstGoblins.Items[cstGoblins.SelectedIndex] = "";
					break;
				}
				// The row is blanked before the duplicate search so the mesh's own current label
				// is not counted as a clash with the new name.
				cstGoblins.Items[cstGoblins.SelectedIndex] = "";
				if (this._ListBoxHasString(cstGoblins.Items, inputValue))
				{
					//This name is already used
					cstGoblins.Items[cstGoblins.SelectedIndex] = name;
					// Putting text back into a row resets its check box, so the mesh's Visible
					// flag is applied again.
					cstGoblins.SetItemChecked(cstGoblins.SelectedIndex, m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Visible);
					Interaction.MsgBox("The name you entered is a duplicate!" + Constants.vbCrLf + "Please enter another name.", MsgBoxStyle.Exclamation, Text);
				}
				else
				{
					break;
				}
			}
			m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Name = inputValue;
			cstGoblins.Items[cstGoblins.SelectedIndex] = inputValue;
			cstGoblins.SetItemChecked(cstGoblins.SelectedIndex, m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Visible);
			// Called with a null sender to refresh the controls that depend on the selected goblin
			// after its name changes.
			cstGoblins_SelectedIndexChanged(null, EventArgs.Empty);

		}

		private void cmdGoblinsImport_Click(Object sender, EventArgs e)
		{
			_ImportBasicMesh(m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Mesh);
		}

		private void cmdGoblinsExport_Click(Object sender, EventArgs e)
		{

			if (SaveOBJFileDialog.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}

			IOResult lIOResult = new IOResult();
			// The answer is asked before the render loop is paused, so the prompt does not hold up
			// drawing.
			bool lReverseUVs = (Interaction.MsgBox("Reverse UVs?", MsgBoxStyle.YesNo, this.Text) == MsgBoxResult.Yes);

			m_D3DManager.RenderLoopPause();
			m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Mesh.Unlock();
			// The mesh stays unlocked and prepared only while it is written; because the catch
			// only traces the error, the unprepare and Lock below run whether or not the write
			// succeeds.
			_PrepareBasicMeshForExport(m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Mesh);
			try
			{
				GenericMesh.Translators.WavefrontObject.WriteFile<HOD.BasicVertex, ushort, HOD.Material.Reference>(SaveOBJFileDialog.FileName, m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Mesh, true, true, true, false, lReverseUVs);
			}
			catch (Exception ex)
			{
				Trace.TraceError(ex.ToString());
			}
			_UnPrepareBasicMeshForExport(m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Mesh);
			m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Mesh.Lock(m_D3DManager.Device);
			m_D3DManager.RenderLoopResume();

			lIOResult.Show();

		}

		private void cmdGoblinsTransform_Click(System.Object sender, System.EventArgs e)
		{
			HOD.BasicMesh lMesh = m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Mesh;
			MeshTransformer transformMesh = new MeshTransformer();

			m_D3DManager.RenderLoopPause();
			lMesh.Unlock();
			// The dialog gets the mesh while it is unlocked; the mesh is locked again and
			// rendering resumes before the modal dialog opens, so the view keeps drawing while the
			// user works.
			transformMesh.SetMesh(lMesh);
			lMesh.Lock(m_D3DManager.Device);
			m_D3DManager.RenderLoopResume();
			transformMesh.ShowDialog();

			m_D3DManager.RenderLoopPause();
			lMesh.Unlock();
			// Face order is reversed before the transform is applied, all within a second paused
			// and unlocked stretch.
			if (transformMesh.GetReverseFaces())
			{
				lMesh.ReverseFaceOrder();
			}
			transformMesh.Dispose();
			lMesh.Transform(transformMesh.GetTransform());
			lMesh.Lock(m_D3DManager.Device);
			m_D3DManager.RenderLoopResume();

		}

		private void cmdGoblinsRematerial_Click(System.Object sender, System.EventArgs e)
		{

			HOD.BasicMesh lMesh = m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Mesh;

			if (lMesh.PartCount == 0)
			{
				Interaction.MsgBox("Mesh has no parts to re-assign materials!", MsgBoxStyle.Information, this.Text);
			}
			else
			{
				this._PrepareBasicMeshForExport(lMesh);

				// One modal MaterialSubstitute dialog opens per part in turn, starting from the
				// part's current material name; the mesh is prepared before the first and
				// unprepared after the last.
				for (int i = 0; i <= lMesh.PartCount - 1; i++)
				{
					MaterialSubstitute substituteMaterial = new MaterialSubstitute(
						i,
						lMesh,
						m_HOD,
						lMesh.get_Material(i).Name);
					substituteMaterial.ShowDialog();
					substituteMaterial.Dispose();
				}

				this._UnPrepareBasicMeshForExport(lMesh);
			}
		}

		private void cmdGoblinsRenormal_Click(System.Object sender, System.EventArgs e)
		{
			HOD.BasicMesh lMesh = m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Mesh;

			if (lMesh.PartCount == 0)
			{
				Interaction.MsgBox("Mesh has no parts to recalculate normals!", MsgBoxStyle.Information, Text);
			}
			else
			{
				m_D3DManager.RenderLoopPause();
				lMesh.Unlock();
				// Normals are recomputed only while the mesh is unlocked, and the Lock that
				// follows rebuilds it on the device.
				lMesh.CalculateNormals();
				lMesh.Lock(m_D3DManager.Device);
				m_D3DManager.RenderLoopResume();
			}
		}

		private void cmdGoblinsRetangent_Click(System.Object sender, System.EventArgs e)
		{

			HOD.BasicMesh lMesh = m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].Mesh;

			if (lMesh.PartCount == 0)
			{
				Interaction.MsgBox("Mesh has no parts to recalculate tangents!", MsgBoxStyle.Information, Text);
			}
			else
			{
				m_D3DManager.RenderLoopPause();
				lMesh.Unlock();
				// Same unlock, compute, lock order as the normals handler, here for tangents.
				lMesh.CalculateTangents();
				lMesh.Lock(m_D3DManager.Device);
				m_D3DManager.RenderLoopResume();
			}
		}

		private void cboGoblinsParent_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			// Only a change made while the combo box has focus is written, so selections set from
			// code without focus, or a call with a null sender, leave ParentName alone.
			if (sender != null && ((ComboBox)sender).Focused)
			{
				m_HOD.GoblinMeshes[cstGoblins.SelectedIndex].ParentName = Conversions.ToString(cboGoblinsParent.SelectedItem);
			}
		}

		/// <summary>
		/// Turns a freshly imported mesh m into the content of target, reading only part 0 of m
		/// after merging.
		/// </summary>
		private void _PrepareSimpleMeshAfterImport(HOD.SimpleMesh m, HOD.SimpleMesh target)
		{
			//first, merge the mesh
			m.MergeAll();

			//convert the primitive groups of the first part to lists
			if (m.PartCount != 0)
			{
				m.get_Part(0).ConvertToList();
			}

			// The wireframe or solid path is chosen from the HOD's name string, not from the
			// content of the imported mesh.
			if (string.Compare(m_HOD.Name, "Homeworld2 Wireframe Mesh File", false) == 0)
			{
				//if this is a wire mesh, we merge together all parts into a single part
				//with one primgroup of type line list, we also remove materials
				target.RemoveAll();
				// The wire target is rebuilt as one part holding all of m's part-0 vertices and a
				// single line-list group.
				target.PartCount = 1;


				var part = target.get_Part(0);
				part.Vertices.Append(m.get_Part(0).Vertices);
				part.PrimitiveGroupCount = 1;
				part.get_PrimitiveGroups(0).Type = PrimitiveType.LineList;

				//now we need to find all prims in our mesh
				//loop through and find these primgroups:
				for (int i = 0; i <= m.get_Part(0).PrimitiveGroupCount - 1; i++)
				{
					//check the prim type
					switch (m.get_Part(0).get_PrimitiveGroups(i).Type)
					{
						case PrimitiveType.TriangleList:
							//convert the triangle list to a set of lines
							//we add them 2 at a time to the groups, so we get 6 indices for a single triangle
							for (int x = 0; x <= m.get_Part(0).get_PrimitiveGroups(i).IndiceCount - 3; x += 3)
							{
								int first = m.get_Part(0).get_PrimitiveGroups(i).get_Indice(x);
								int second = m.get_Part(0).get_PrimitiveGroups(i).get_Indice(x + 1);
								int third = m.get_Part(0).get_PrimitiveGroups(i).get_Indice(x + 2);

								int[] indices = new int[] { first, second, second, third, third, first };
								//we just append, without remapping the indices
								part.get_PrimitiveGroups(0).Append(indices);
							}
							break;
						case PrimitiveType.LineList:
							part.get_PrimitiveGroups(0).Append(m.get_Part(0).get_PrimitiveGroups(i));
							break;
						default:
							// Groups that are neither triangle lists nor line lists are left out
							// and only traced as a warning.
							Trace.TraceWarning(m.get_Part(0).get_PrimitiveGroups(i).Type.ToString() + " primitive group was ignored while importing simple mesh.");
							break;
					}
				}
			}
			else
			{
				//this is a solid mesh, we allow triangle lists only
				//so we delete all other primitive sets
				if (m.PartCount != 0)
				{
					// Groups are removed from the end backward so removing one does not shift the
					// indices of groups not yet checked.
					for (int i = m.get_Part(0).PrimitiveGroupCount - 1; i >= 0; i--)
					{
						if (m.get_Part(0).get_PrimitiveGroups(i).Type != PrimitiveType.TriangleList)
						{
							m.get_Part(0).RemovePrimitiveGroups(i, 1);
						}
					}
				}
				//copy out m into our current mesh
				m.CopyTo(target);
			}

		}

		private void tabUI_Enter(object sender, EventArgs e)
		{
			// Leaves at once when tabMain.Tag holds tabMain itself, so the list is not rebuilt.
			if (tabMain.Tag == tabMain) return;
			//update the ui mesh list
			var items = cstUIMeshes.Items;
			items.Clear();
			for (int i = 0; i <= m_HOD.SimpleMeshes.Count - 1; i++)
			{
				string label = m_HOD.SimpleMeshes[i].ToString();
				if (string.Compare(label, "", false) == 0)
				{
					// Meshes with an empty label get one from their index, e.g. index 0 in a
					// simple mesh file shows "Solid Mesh 0"; any other HOD name shows "Wireframe
					// Mesh 0".
					if (string.Compare(m_HOD.Name, "Homeworld2 Simple Mesh File", false) == 0)
					{
						label = "Solid Mesh " + Conversions.ToString(i);
					}
					else
					{
						label = "Wireframe Mesh " + Conversions.ToString(i);
					}
				}
				items.Add(label, m_HOD.get_SimpleMeshVisible(i));
			}
			// Called directly so the buttons reflect the selection after the rebuilt list.
			cstUIMeshes_SelectedIndexChanged(null, EventArgs.Empty);
		}

		private void cstUIMeshes_Cut()
		{
			if (cstUIMeshes.SelectedIndex == -1)
			{
				return;
			}

			int index = cstUIMeshes.SelectedIndex;
			// The clipboard gets a new SimpleMesh built from the selected one before that mesh is
			// removed from the HOD and then from the list.
			mnuEditClipboard = new HOD.SimpleMesh(m_HOD.SimpleMeshes[index]);
			m_D3DManager.RenderLoopPause();
			m_HOD.SimpleMeshes.RemoveAt(index);
			m_D3DManager.RenderLoopResume();
			cstUIMeshes.Items.RemoveAt(index);
		}

		private void cstUIMeshes_Copy()
		{
			if (cstUIMeshes.SelectedIndex == -1)
			{
				return;
			}
			mnuEditClipboard = new HOD.SimpleMesh(m_HOD.SimpleMeshes[cstUIMeshes.SelectedIndex]);
		}

		private void cstUIMeshes_Paste()
		{

			if (mnuEditClipboard is HOD.SimpleMesh)
			{
				//The clipboard holds a copied or cut mesh.
				//It is appended to the end of the HOD
				//and renamed if the name already exists.
				var mesh = (HOD.SimpleMesh)mnuEditClipboard;
				// The clipboard is emptied, so each cut or copy can be pasted only once.
				mnuEditClipboard = null;
				mesh.Lock(m_D3DManager.Device);
				if (string.Compare(m_HOD.Name, "Homeworld2 Wireframe Mesh File", false) == 0)
				{
					//this mesh has no name: just append to the end
					m_HOD.SimpleMeshes.Add(mesh);
					// Wireframe rows are labeled by position, so the new row's number is the index
					// of the mesh just added.
					cstUIMeshes.Items.Add("Wireframe Mesh " + Conversions.ToString(m_HOD.SimpleMeshes.Count - 1), m_HOD.get_SimpleMeshVisible(m_HOD.SimpleMeshes.Count - 1));
				}
				else if (!cstUIMeshes.Items.Contains(mesh.ToString()))
				{
					//we don't have an item that matches the wanted name
					//append to the end
					m_HOD.SimpleMeshes.Add(mesh);
					cstUIMeshes.Items.Add(mesh.ToString(), m_HOD.get_SimpleMeshVisible(m_HOD.SimpleMeshes.Count - 1));
				}
				else
				{
					//increment untill we find an unused name
					int i = 2;
					while (true)
					{
						// Suffixes start at 2 and rise; if "Panel" and "Panel2" are both listed,
						// the pasted mesh is renamed "Panel3".
						if (cstUIMeshes.Items.Contains(mesh.ToString() + Conversions.ToString(i)))
						{
							//This name is already used
							i += 1;
						}
						else
						{
							mesh.Name = mesh.Name + Conversions.ToString(i);
							m_HOD.SimpleMeshes.Add(mesh);
							cstUIMeshes.Items.Add(mesh.ToString(), m_HOD.get_SimpleMeshVisible(m_HOD.SimpleMeshes.Count - 1));
							break;
						}
					}
				}
			}
		}

		private void cstUIMeshes_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// As with the parent combo box, only a check made by the user with the list focused
			// changes the mesh's visibility.
			if (sender != null && ((ListControl)sender).Focused)
			{
				m_HOD.set_SimpleMeshVisible(e.Index, e.NewValue == CheckState.Checked);
			}
		}

		private void cstUIMeshes_SelectedIndexChanged(object sender, EventArgs e)
		{
			// With nothing selected the buttons that act on the selected mesh are disabled; Add is
			// not touched.
			bool enabled = (cstUIMeshes.SelectedIndex != -1);
			cmdUIMeshesRemove.Enabled = enabled;
			cmdUIMeshesRename.Enabled = enabled;
			cmdUIMeshesImport.Enabled = enabled;
			cmdUIMeshesExport.Enabled = enabled;
			cmdUIMeshesRenormal.Enabled = enabled;
		}

		private void cstUIMeshesAdd_Click(object sender, EventArgs e)
		{
			// With two rows and "UI Mesh 3" already taken, the new mesh is named "UI Mesh 4".
			int n = cstUIMeshes.Items.Count + 1;
			while (true)
			{
				string name = "UI Mesh " + Conversions.ToString(n);
				if (this._ListBoxHasString(cstUIMeshes.Items, name))
				{
					//This name is already used
					n += 1;
				}
				else
				{
					m_HOD.SimpleMeshes.Add(new HOD.SimpleMesh
					{
						Name = name
					});

					// Items.Count before this Add equals the new mesh's index in SimpleMeshes, so
					// its own visibility is read.
					cstUIMeshes.Items.Add(name, m_HOD.get_SimpleMeshVisible(cstUIMeshes.Items.Count));
					cstUIMeshes.SelectedIndex = cstUIMeshes.Items.Count - 1;
					break;
				}
			}
		}

		private void cstUIMeshesRemove_Click(object sender, EventArgs e)
		{

			m_D3DManager.RenderLoopPause();
			int index = cstUIMeshes.SelectedIndex;
			m_HOD.SimpleMeshes.RemoveAt(index);
			m_D3DManager.RenderLoopResume();
			cstUIMeshes.Items.RemoveAt(index);
			cstUIMeshes.SelectedIndex = (cstUIMeshes.Items.Count - 1);
			if (string.Compare(m_HOD.Name, "Homeworld2 Wireframe Mesh File", false) == 0)
			{
				for (int i = 0; i <= cstUIMeshes.Items.Count - 1; i++)
				{
					// Wireframe labels encode the index, so after a removal all rows are
					// renumbered from 0, with their check boxes restored from visibility.
					cstUIMeshes.Items[i] = "Wireframe Mesh " + Conversions.ToString(i);
					cstUIMeshes.SetItemChecked(i, m_HOD.get_SimpleMeshVisible(i));
				}
			}
		}

		private void cstUIMeshesRename_Click(object sender, EventArgs e)
		{

			string inputValue;
			string name = m_HOD.SimpleMeshes[cstUIMeshes.SelectedIndex].Name;
			while (true)
			{
				inputValue = Interaction.InputBox("Enter new name for mesh: ", Text, name, -1, -1);
				if (string.IsNullOrEmpty(inputValue))
				{
					return;
				}
				if (string.Compare(name, inputValue, true) == 0)
				{
					//Same mesh name...do nothing
					cstUIMeshes.Items[cstUIMeshes.SelectedIndex] = "";
					break;
				}
				// Same blanking trick as the goblin rename, so the selected row does not match its
				// own name.
				cstUIMeshes.Items[cstUIMeshes.SelectedIndex] = "";
				if (this._ListBoxHasString(cstUIMeshes.Items, inputValue))
				{
					//This name is already used
					cstUIMeshes.Items[cstUIMeshes.SelectedIndex] = name;
					cstUIMeshes.SetItemChecked(cstUIMeshes.SelectedIndex, m_HOD.get_SimpleMeshVisible(cstUIMeshes.SelectedIndex));
					Interaction.MsgBox("The name you entered is a duplicate!" + Constants.vbCrLf + "Please enter another name.", MsgBoxStyle.Exclamation, Text);
				}
				else
				{
					break;
				}
			}
			m_HOD.SimpleMeshes[cstUIMeshes.SelectedIndex].Name = inputValue;
			cstUIMeshes.Items[cstUIMeshes.SelectedIndex] = inputValue;
			cstUIMeshes.SetItemChecked(cstUIMeshes.SelectedIndex, m_HOD.get_SimpleMeshVisible(cstUIMeshes.SelectedIndex));
		}

		private void cstUIMeshesImport_Click(object sender, EventArgs e)
		{

			if (this.OpenOBJFileDialog.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}

			IOResult lIOResult = new IOResult();
			HOD.SimpleMesh newMesh = new HOD.SimpleMesh();

			try
			{
				// The file is read and validated into a separate mesh; on any failure that mesh is
				// cleared and set to null, and the selected mesh is not touched.
				GenericMesh.Translators.WavefrontObject.ReadFile(OpenOBJFileDialog.FileName, newMesh, false);
				newMesh.Validate();
			}
			catch (Exception ex)
			{
				Trace.TraceError(ex.ToString());

				newMesh.RemoveAll();
				newMesh = null;
			}

			if (newMesh != null)
			{

				m_D3DManager.RenderLoopPause();
				m_HOD.SimpleMeshes[cstUIMeshes.SelectedIndex].Unlock();
				// The selected mesh is unlocked while the import replaces its content, and the
				// temporary mesh is emptied once copied.
				this._PrepareSimpleMeshAfterImport(newMesh, m_HOD.SimpleMeshes[cstUIMeshes.SelectedIndex]);
				newMesh.RemoveAll();

				//create a new vbuffer
				m_HOD.SimpleMeshes[cstUIMeshes.SelectedIndex].Lock(m_D3DManager.Device);
				m_D3DManager.RenderLoopResume();
			}

			// The result window is shown whether the import succeeded or failed.
			lIOResult.Show();
		}
	}

}
