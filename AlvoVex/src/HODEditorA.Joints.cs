/*
 * Backs the joint tab and the collision mesh tab. The joint hierarchy under m_HOD.Root is shown as
 * a TreeView whose nodes carry their Joint in Tag. Every add, paste, cut and remove changes both
 * the model's Parent/Children links and the node tree, so the two stay the same shape. Joint names
 * are checked across the whole tree, case-insensitively, by _JointNameUsed. Text and check box
 * handlers write back only when the control is focused, so the loads done in tvwJoints_AfterSelect
 * and cstCM_SelectedIndexChanged do not change the model. Collision meshes use the same list and
 * clipboard pattern as the engine tabs, with sphere fields in place of names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Homeworld2.HOD;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        // A tree node for the joint and, below it, one for each of its children; the node's Tag is
        // the joint.
        private TreeNode _JointNode(Joint joint)
        {
            // Checked starts equal to joint.Visible. The node is not yet in a tree, and AfterCheck
            // writes back only from a focused TreeView.
            TreeNode node = new TreeNode(joint.Name) { Tag = joint, Checked = joint.Visible };
            foreach (Joint child in joint.Children)
                node.Nodes.Add(_JointNode(child));
            return node;
        }

        // Joint names are unique in the whole tree, without regard to case, as the list boxes
        // check them.
        private static bool _JointNameUsed(Joint top, string name, Joint except)
        {
            // Compare with ignoreCase true treats "Hull" and "HULL" as the same name. except lets
            // a joint keep its own name, so renaming "Hull" to "HULL" is not a duplicate.
            foreach (Joint joint in top.ToArray())
                if (joint != except && string.Compare(joint.Name, name, true) == 0)
                    return true;
            return false;
        }

        // Hangs the joint and its subtree under the selected joint, in the model and the tree,
        // and selects it.
        private void _AddJoint(Joint joint)
        {
            // Needs a selected node. The Add, Template and Paste paths reach here only when
            // SelectedNode is not null.
            Joint parent = (Joint)tvwJoints.SelectedNode.Tag;
            // Both directions of the link are set, the Parent on the child and the Children entry
            // on the parent.
            joint.Parent = parent;
            parent.Children.Add(joint);
            TreeNode node = _JointNode(joint);
            tvwJoints.SelectedNode.Nodes.Add(node);
            node.ExpandAll();
            // Selecting the new node runs AfterSelect, which loads its fields.
            tvwJoints.SelectedNode = node;
        }

        private void tabJoints_Enter(object sender, EventArgs e)
        {
            if (tabMain.Tag == tabMain)
                return;

            // The tree is rebuilt from the model each time the tab is entered, between BeginUpdate
            // and EndUpdate.
            tvwJoints.BeginUpdate();
            tvwJoints.Nodes.Clear();
            tvwJoints.Nodes.Add(_JointNode(m_HOD.Root));
            tvwJoints.ExpandAll();
            tvwJoints.EndUpdate();

            // Refreshes the buttons and the joint frame for whatever is selected after the
            // rebuild.
            tvwJoints_AfterSelect(null, null);
        }

        private void tvwJoints_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TextBox[] boxes = { txtJointsPositionX, txtJointsPositionY, txtJointsPositionZ, txtJointsRotationX, txtJointsRotationY, txtJointsRotationZ, txtJointsScaleX, txtJointsScaleY, txtJointsScaleZ, txtJointsAxisX, txtJointsAxisY, txtJointsAxisZ };
            // With nothing selected, every button and the frame are off, and the fields are
            // blanked.
            if (tvwJoints.SelectedNode == null)
            {
                cmdJointsAdd.Enabled = false;
                cmdJointsAddTemplate.Enabled = false;
                cmdJointsRemove.Enabled = false;
                fraJoint.Enabled = false;
                foreach (TextBox box in boxes)
                    box.Text = "";
                chkJointsDegreeOfFreedomX.Checked = false;
                chkJointsDegreeOfFreedomY.Checked = false;
                chkJointsDegreeOfFreedomZ.Checked = false;
                return;
            }

            Joint joint = (Joint)tvwJoints.SelectedNode.Tag;
            cmdJointsAdd.Enabled = true;
            cmdJointsAddTemplate.Enabled = true;
            // Root stays: everything hangs from it.
            cmdJointsRemove.Enabled = joint != m_HOD.Root;
            fraJoint.Enabled = true;

            txtJointsPositionX.Text = Conversions.ToString(joint.Position.X);
            txtJointsPositionY.Text = Conversions.ToString(joint.Position.Y);
            txtJointsPositionZ.Text = Conversions.ToString(joint.Position.Z);
            // Rotations are held in radians and shown in degrees with three decimals and no digit
            // grouping: π/2 shows as 90.000.
            txtJointsRotationX.Text = Strings.FormatNumber(180f * joint.Rotation.X / Math.PI, 3, TriState.True, TriState.False, TriState.False);
            txtJointsRotationY.Text = Strings.FormatNumber(180f * joint.Rotation.Y / Math.PI, 3, TriState.True, TriState.False, TriState.False);
            txtJointsRotationZ.Text = Strings.FormatNumber(180f * joint.Rotation.Z / Math.PI, 3, TriState.True, TriState.False, TriState.False);
            txtJointsScaleX.Text = Conversions.ToString(joint.Scale.X);
            txtJointsScaleY.Text = Conversions.ToString(joint.Scale.Y);
            txtJointsScaleZ.Text = Conversions.ToString(joint.Scale.Z);
            txtJointsAxisX.Text = Conversions.ToString(joint.Axis.X);
            txtJointsAxisY.Text = Conversions.ToString(joint.Axis.Y);
            txtJointsAxisZ.Text = Conversions.ToString(joint.Axis.Z);
            chkJointsDegreeOfFreedomX.Checked = joint.DegreeOfFreedomX;
            chkJointsDegreeOfFreedomY.Checked = joint.DegreeOfFreedomY;
            chkJointsDegreeOfFreedomZ.Checked = joint.DegreeOfFreedomZ;
        }

        private void tvwJoints_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checks set while the tree is filled are not the user's and are not written back.
            if (sender != null && ((TreeView)sender).Focused)
                ((Joint)e.Node.Tag).Visible = e.Node.Checked;
        }

        private void tvwJoints_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Root is the name every parent list falls back to, so it keeps it.
            if (e.Node.Tag == m_HOD.Root)
                e.CancelEdit = true;
        }

        private void tvwJoints_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // A null label is an edit left without a change; an empty one is refused.
            if (e.Label == null)
                return;
            // The joint is read only after the null check, which ends an unchanged edit at once.
            Joint joint = (Joint)e.Node.Tag;
            if (string.IsNullOrEmpty(e.Label))
            {
                // Cancelling the edit puts the old label back, so the node and the joint's name
                // stay equal.
                e.CancelEdit = true;
                return;
            }
            // The joint being edited is passed as except, so a case-only change to its own name is
            // allowed.
            if (_JointNameUsed(m_HOD.Root, e.Label, joint))
            {
                e.CancelEdit = true;
                Interaction.MsgBox("The name you entered is a duplicate!\r\nPlease enter another name.", MsgBoxStyle.Exclamation, Text);
                return;
            }
            joint.Name = e.Label;
        }

        private void tvwJoints_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click selects the joint under the mouse before any menu opens.
            if (e.Button != MouseButtons.Right)
                return;
            TreeNode node = tvwJoints.GetNodeAt(e.X, e.Y);
            if (node != null)
                tvwJoints.SelectedNode = node;
        }

        private void tvwJoints_Cut()
        {
            // Root cannot be cut. Copy then remove means the clipboard holds the subtree before it
            // leaves the tree.
            if (tvwJoints.SelectedNode == null || tvwJoints.SelectedNode.Tag == m_HOD.Root)
                return;

            tvwJoints_Copy();
            // Calls the Remove handler, so Cut and Remove share one path for the model, the render
            // pause and the selection.
            cmdJointsRemove_Click(null, EventArgs.Empty);
        }

        private void tvwJoints_Copy()
        {
            if (tvwJoints.SelectedNode == null)
                return;

            // The copy carries the whole subtree.
            mnuEditClipboard = new Joint((Joint)tvwJoints.SelectedNode.Tag);
        }

        private void tvwJoints_Paste()
        {
            if (!(mnuEditClipboard is Joint))
                return;
            // A paste needs a selected joint to hang under, because _AddJoint reads the selected
            // node.
            if (tvwJoints.SelectedNode == null)
                return;

            Joint joint = (Joint)mnuEditClipboard;
            // The pasted joint itself goes into the tree, so the clipboard is cleared.
            mnuEditClipboard = null;
            // Each pasted name already in the tree gets a number from 2 on.
            foreach (Joint j in joint.ToArray())
            {
                if (!_JointNameUsed(m_HOD.Root, j.Name, null))
                    continue;
                int i = 2;
                // Names are checked against both the tree and the pasted subtree. Pasting "Gun"
                // with a child "Gun2" into a tree holding "Gun" skips "Gun2", which the subtree
                // holds, and renames it "Gun3". The child "Gun2" is not in the tree and keeps its
                // name.
                while (_JointNameUsed(m_HOD.Root, j.Name + Conversions.ToString(i), null) || _JointNameUsed(joint, j.Name + Conversions.ToString(i), null))
                    i++;
                j.Name = j.Name + Conversions.ToString(i);
            }
            // The renamed subtree hangs under the selected joint and is selected.
            _AddJoint(joint);
        }

        private void cmdJointsAdd_Click(object sender, EventArgs e)
        {
            // Counting starts at the number of joints from ToArray. With 5 joints, "Joint 5" is
            // tried first and then counts up until a name is free.
            int n = m_HOD.Root.ToArray().Length;
            while (_JointNameUsed(m_HOD.Root, "Joint " + Conversions.ToString(n), null))
                n += 1;
            _AddJoint(new Joint { Name = "Joint " + Conversions.ToString(n) });
        }

        private void cmdJointsAddTemplate_Click(object sender, EventArgs e)
        {
            string name = "";
            string[] parts = { "Position", "Rest", "Direction", "Muzzle" };
            while (true)
            {
                // The last name entered is offered again after a duplicate. Cancel or an empty
                // answer adds nothing.
                name = Interaction.InputBox("Enter name of weapon: ", Text, name, -1, -1);
                if (string.IsNullOrEmpty(name))
                    return;
                bool used = false;
                foreach (string part in parts)
                    used = used || _JointNameUsed(m_HOD.Root, "Weapon_" + name + "_" + part, null);
                if (!used)
                    break;
                Interaction.MsgBox("The name you entered is a duplicate!\r\nPlease enter another name.", MsgBoxStyle.Exclamation, Text);
            }

            // A hardpoint: the Position joint places the weapon, and its children give the
            // direction it aims along and rests in, one unit along Z and Y, and the muzzle.
            Joint position = new Joint { Name = "Weapon_" + name + "_Position" };
            position.Children.Add(new Joint { Name = "Weapon_" + name + "_Rest", Parent = position, Position = new Vector3(0, 1, 0) });
            position.Children.Add(new Joint { Name = "Weapon_" + name + "_Direction", Parent = position, Position = new Vector3(0, 0, 1) });
            // The Muzzle joint has no Position set here, unlike Rest and Direction.
            position.Children.Add(new Joint { Name = "Weapon_" + name + "_Muzzle", Parent = position });
            // The whole hardpoint hangs under the selected joint as one subtree.
            _AddJoint(position);
        }

        private void cmdJointsRemove_Click(object sender, EventArgs e)
        {
            TreeNode node = tvwJoints.SelectedNode;
            // Needs a selected joint other than Root. The Remove button is off for Root and for no
            // selection, and Cut checks both, so node.Parent below is never null.
            Joint joint = (Joint)node.Tag;

            m_D3DManager.RenderLoopPause();
            // The joint is unlinked in both directions while the render loop is paused.
            joint.Parent.Children.Remove(joint);
            joint.Parent = null;
            m_D3DManager.RenderLoopResume();

            // The parent takes the selection, so the frame shows a joint that is still there.
            tvwJoints.SelectedNode = node.Parent;
            node.Remove();
        }

        private void chkJointsDegreeOfFreedom_CheckedChanged(object sender, EventArgs e)
        {
            // The three check boxes share this handler. A check set by AfterSelect comes from an
            // unfocused box and is ignored.
            if (!((CheckBox)sender).Focused)
                return;
            // ReferenceEquals picks which of the three boxes raised the event.
            Joint joint = (Joint)tvwJoints.SelectedNode.Tag;
            if (ReferenceEquals(sender, chkJointsDegreeOfFreedomX))
                joint.DegreeOfFreedomX = chkJointsDegreeOfFreedomX.Checked;
            if (ReferenceEquals(sender, chkJointsDegreeOfFreedomY))
                joint.DegreeOfFreedomY = chkJointsDegreeOfFreedomY.Checked;
            if (ReferenceEquals(sender, chkJointsDegreeOfFreedomZ))
                joint.DegreeOfFreedomZ = chkJointsDegreeOfFreedomZ.Checked;
        }

        private void txtJoints_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // All joint boxes share this handler. Only typing in the focused box reaches the
            // model.
            if (!txt.Focused)
                return;
            if (string.IsNullOrEmpty(txt.Text))
                return;
            // Empty text and partial input such as "-" or "1e" leave the joint unchanged until the
            // text is a number.
            if (!Versioned.IsNumeric(txt.Text))
                return;
            float value = Conversions.ToSingle(txt.Text);
            // Worked out for every box but used only by the rotation boxes: typing 90 stores π/2,
            // about 1.5708.
            float rotValueInRad = (float)(Math.PI * value / 180d);

            Joint joint = (Joint)tvwJoints.SelectedNode.Tag;
            // Each change assigns a whole new vector, taking the two unchanged components from the
            // current one.
            if (ReferenceEquals(sender, txtJointsPositionX))
                joint.Position = new Vector3(value, joint.Position.Y, joint.Position.Z);
            if (ReferenceEquals(sender, txtJointsPositionY))
                joint.Position = new Vector3(joint.Position.X, value, joint.Position.Z);
            if (ReferenceEquals(sender, txtJointsPositionZ))
                joint.Position = new Vector3(joint.Position.X, joint.Position.Y, value);
            if (ReferenceEquals(sender, txtJointsRotationX))
                joint.Rotation = new Vector3(rotValueInRad, joint.Rotation.Y, joint.Rotation.Z);
            if (ReferenceEquals(sender, txtJointsRotationY))
                joint.Rotation = new Vector3(joint.Rotation.X, rotValueInRad, joint.Rotation.Z);
            if (ReferenceEquals(sender, txtJointsRotationZ))
                joint.Rotation = new Vector3(joint.Rotation.X, joint.Rotation.Y, rotValueInRad);
            // A scale must stay above zero, as the boxes' validation asks.
            if (ReferenceEquals(sender, txtJointsScaleX) && value > 0)
                joint.Scale = new Vector3(value, joint.Scale.Y, joint.Scale.Z);
            if (ReferenceEquals(sender, txtJointsScaleY) && value > 0)
                joint.Scale = new Vector3(joint.Scale.X, value, joint.Scale.Z);
            if (ReferenceEquals(sender, txtJointsScaleZ) && value > 0)
                joint.Scale = new Vector3(joint.Scale.X, joint.Scale.Y, value);
            if (ReferenceEquals(sender, txtJointsAxisX))
                joint.Axis = new Vector3(value, joint.Axis.Y, joint.Axis.Z);
            if (ReferenceEquals(sender, txtJointsAxisY))
                joint.Axis = new Vector3(joint.Axis.X, value, joint.Axis.Z);
            if (ReferenceEquals(sender, txtJointsAxisZ))
                joint.Axis = new Vector3(joint.Axis.X, joint.Axis.Y, value);
        }

        private void txtJoints_Validated(object sender, EventArgs e)
        {
            // Clears any error mark left on the box that was just validated.
            ErrorProvider.SetError((TextBox)sender, "");
        }

        private void tabCM_Enter(object sender, EventArgs e)
        {
            if (tabMain.Tag == tabMain)
                return;

            // The list is rebuilt from the model on entry, each item checked by its mesh's Visible
            // flag, and then the fields are refreshed for no selection.
            CheckedListBox.ObjectCollection lst = cstCM.Items;
            lst.Clear();
            for (int i = 0; i <= m_HOD.CollisionMeshes.Count - 1; i++)
                lst.Add(m_HOD.CollisionMeshes[i].ToString(), m_HOD.CollisionMeshes[i].Visible);

            cstCM_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void cstCM_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextBox[] boxes = { txtCMCX, txtCMCY, txtCMCZ, txtCMRadius };
            // With no selection, Recalc and the four boxes are off and blank, so the handlers
            // below can index with SelectedIndex.
            bool ok = cstCM.SelectedIndex != -1;
            cmdCMRecalc.Enabled = ok;
            foreach (TextBox box in boxes)
            {
                box.Enabled = ok;
                box.Text = "";
            }
            if (!ok)
                return;

            CollisionMesh mesh = m_HOD.CollisionMeshes[cstCM.SelectedIndex];
            txtCMCX.Text = Conversions.ToString(mesh.SphereCentre.X);
            txtCMCY.Text = Conversions.ToString(mesh.SphereCentre.Y);
            txtCMCZ.Text = Conversions.ToString(mesh.SphereCentre.Z);
            txtCMRadius.Text = Conversions.ToString(mesh.SphereRadius);
        }

        private void cstCM_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Only a check made in the focused list writes Visible, so the fill in tabCM_Enter
            // does not.
            if (sender != null && ((CheckedListBox)sender).Focused)
                m_HOD.CollisionMeshes[e.Index].Visible = e.NewValue == CheckState.Checked;
        }

        private void cstCM_Cut()
        {
            if (cstCM.SelectedIndex == -1)
                return;

            int iItem = cstCM.SelectedIndex;
            // The copy goes to the clipboard before the mesh is removed from the model and then
            // the list, both at iItem.
            mnuEditClipboard = new CollisionMesh(m_HOD.CollisionMeshes[iItem]);
            m_HOD.CollisionMeshes.RemoveAt(iItem);
            cstCM.Items.RemoveAt(iItem);
        }

        private void cstCM_Copy()
        {
            if (cstCM.SelectedIndex == -1)
                return;

            mnuEditClipboard = new CollisionMesh(m_HOD.CollisionMeshes[cstCM.SelectedIndex]);
        }

        private void cstCM_Paste()
        {
            if (!(mnuEditClipboard is CollisionMesh))
                return;

            // A collision mesh is named by its joint, so it keeps the name, as a nav light does.
            CollisionMesh mesh = (CollisionMesh)mnuEditClipboard;
            mnuEditClipboard = null;
            // The pasted mesh is locked to the current device before it joins the model.
            mesh.Mesh.Lock(m_D3DManager.Device);
            m_HOD.CollisionMeshes.Add(mesh);
            cstCM.Items.Add(mesh.ToString(), mesh.Visible);
        }

        private void cmdCMRecalc_Click(object sender, EventArgs e)
        {
            // Recalculate changes the sphere in the model. Reloading the selection then shows the
            // new centre and radius.
            m_HOD.CollisionMeshes[cstCM.SelectedIndex].Recalculate();
            cstCM_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void txtCM_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Shared by the centre and radius boxes. Only focused typing writes back, and empty or
            // non-numeric text is skipped.
            if (!txt.Focused)
                return;
            if (string.IsNullOrEmpty(txt.Text))
                return;
            if (!Versioned.IsNumeric(txt.Text))
                return;
            float value = Conversions.ToSingle(txt.Text);

            CollisionMesh mesh = m_HOD.CollisionMeshes[cstCM.SelectedIndex];
            if (ReferenceEquals(sender, txtCMCX))
                mesh.SphereCentre = new Vector3(value, mesh.SphereCentre.Y, mesh.SphereCentre.Z);
            if (ReferenceEquals(sender, txtCMCY))
                mesh.SphereCentre = new Vector3(mesh.SphereCentre.X, value, mesh.SphereCentre.Z);
            if (ReferenceEquals(sender, txtCMCZ))
                mesh.SphereCentre = new Vector3(mesh.SphereCentre.X, mesh.SphereCentre.Y, value);
            // A radius may be zero but never negative. Negative text is ignored and the old radius
            // stays.
            if (ReferenceEquals(sender, txtCMRadius) && value >= 0)
                mesh.SphereRadius = value;
        }

        private void txtCM_Validated(object sender, EventArgs e)
        {
            ErrorProvider.SetError((TextBox)sender, "");
        }
    }
}
