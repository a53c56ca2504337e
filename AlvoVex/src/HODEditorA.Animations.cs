/*
 * Runs the editor form's animations tab. It lists the animations in m_MAD, the joints each one
 * animates, and each joint's keyframes, with a slider stepping through keyframes and boxes editing
 * the current one. Refreshes cascade: the animation list handler refills the joint list and calls
 * the joint handler, which resets the slider and calls the slider handler, which fills the
 * keyframe boxes and sets m_MAD.Time. A list's item index is also the index into m_MAD.Animations
 * or the animation's Joints, so every add or remove changes the model and the list at the same
 * position. Typed values go into the model at once, but only from the focused box and only when
 * the text is numeric.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Homeworld2.HOD;
using Homeworld2.MAD;
using Microsoft.DirectX;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        // Steps sldAnimationsTime while Play is on; made on the first Play.
        private Timer tmrAnimationsPlay;

        private void tabAnimations_Enter(object sender, EventArgs e)
        {
            // The refill is skipped while tabMain.Tag holds tabMain itself.
            if (tabMain.Tag == tabMain) return;

            var anims = lstAnimations.Items;
            anims.Clear();
            // The bound is the count minus one and inclusive, so an empty animation list adds
            // nothing.
            int animCount = m_MAD.Animations.Count - 1;
            for (int i = 0; i <= animCount; i++)
                anims.Add(m_MAD.Animations[i].ToString());

            // After the Clear nothing is selected, so this call disables the animation controls
            // and empties the joint list.
            lstAnimations_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void lstAnimations_Cut()
        {
            if (lstAnimations.SelectedIndex == -1) return;

            int i = lstAnimations.SelectedIndex;
            // Stores a new Animation built from the selected one, then removes the original from
            // the model and the list at the same index so the two stay aligned.
            mnuEditClipboard = new Animation(m_MAD.Animations[i]);
            m_MAD.Animations.RemoveAt(i);
            lstAnimations.Items.RemoveAt(i);
        }

        private void lstAnimations_Copy()
        {
            if (lstAnimations.SelectedIndex == -1) return;

            // Stores a new Animation built from the selected one and leaves the list unchanged.
            mnuEditClipboard = new Animation(m_MAD.Animations[lstAnimations.SelectedIndex]);
        }

        private void lstAnimations_Paste()
        {
            if (!(mnuEditClipboard is Animation)) return;

            Animation anim = (Animation)mnuEditClipboard;
            // The clipboard is cleared, so a second paste does nothing until the next cut or copy.
            mnuEditClipboard = null;

            // On a name clash a number starting at 2 is appended, as for markers.
            if (lstAnimations.Items.Contains(anim.ToString()))
            {
                int num = 2;
                // For example, if "Walk" and "Walk2" are both listed, the loop stops at 3 and the
                // pasted animation becomes "Walk3".
                while (lstAnimations.Items.Contains(anim.ToString() + Conversions.ToString(num)))
                    num++;
                anim.Name = anim.Name + Conversions.ToString(num);
            }
            m_MAD.Animations.Add(anim);
            lstAnimations.Items.Add(anim.ToString());
        }

        private void lstAnimations_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool selected = lstAnimations.SelectedIndex != -1;
            cmdAnimationsRemove.Enabled = selected;
            cmdAnimationsRename.Enabled = selected;
            cmdAnimationsJointsAdd.Enabled = selected;
            txtAnimationsST.Enabled = selected;
            txtAnimationsET.Enabled = selected;
            txtAnimationsLST.Enabled = selected;
            txtAnimationsLET.Enabled = selected;
            // The joint list is always cleared, and it is refilled only when an animation is
            // selected.
            lstAnimationsJoints.Items.Clear();

            if (!selected)
            {
                txtAnimationsST.Text = "";
                txtAnimationsET.Text = "";
                txtAnimationsLST.Text = "";
                txtAnimationsLET.Text = "";
            }
            else
            {
                Animation anim = m_MAD.Animations[lstAnimations.SelectedIndex];
                txtAnimationsST.Text = Conversions.ToString(anim.StartTime);
                txtAnimationsET.Text = Conversions.ToString(anim.EndTime);
                txtAnimationsLST.Text = Conversions.ToString(anim.LoopStartTime);
                txtAnimationsLET.Text = Conversions.ToString(anim.LoopEndTime);
                foreach (AnimationJoint joint in anim.Joints)
                    lstAnimationsJoints.Items.Add(joint.ToString());
            }
            // Called explicitly because clearing or refilling the joint list must also reset the
            // slider and keyframe boxes.
            lstAnimationsJoints_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void cmdAnimationsAdd_Click(object sender, EventArgs e)
        {
            // Starts from count + 1. With 3 animations it tries "Animation 4", then 5, and so on
            // until a name is unused.
            int num = lstAnimations.Items.Count + 1;
            while (true)
            {
                string name = "Animation " + Conversions.ToString(num);
                if (_ListBoxHasString(lstAnimations.Items, name))
                    num++;
                else
                {
                    m_MAD.Animations.Add(new Animation { Name = name });
                    lstAnimations.Items.Add(name);
                    lstAnimations.SelectedIndex = lstAnimations.Items.Count - 1;
                    break;
                }
            }
        }

        private void cmdAnimationsRemove_Click(object sender, EventArgs e)
        {
            // Runs only with a selection, since the button is enabled only then. After the
            // removal, the last item is selected, or none when the list is empty.
            m_MAD.Animations.RemoveAt(lstAnimations.SelectedIndex);
            lstAnimations.Items.RemoveAt(lstAnimations.SelectedIndex);
            lstAnimations.SelectedIndex = lstAnimations.Items.Count - 1;
        }

        private void cmdAnimationsRename_Click(object sender, EventArgs e)
        {
            string newName;
            string oldName = m_MAD.Animations[lstAnimations.SelectedIndex].Name;
            while (true)
            {
                // A cancelled or empty answer leaves the name unchanged.
                newName = Interaction.InputBox("Enter new name for animation: ", Text, oldName, -1, -1);
                if (string.IsNullOrEmpty(newName))
                    return;
                // A change of case only is accepted without the duplicate check. The item is
                // blanked here and rewritten below.
                if (string.Compare(oldName, newName, true) == 0)
                {
                    lstAnimations.Items[lstAnimations.SelectedIndex] = "";
                    break;
                }
                // The item is blanked so the animation's own name is not counted as a duplicate.
                // It is restored when the new name clashes with another.
                lstAnimations.Items[lstAnimations.SelectedIndex] = "";
                if (_ListBoxHasString(lstAnimations.Items, newName))
                {
                    lstAnimations.Items[lstAnimations.SelectedIndex] = oldName;
                    Interaction.MsgBox("The name you entered is a duplicate!\r\nPlease enter another name.", MsgBoxStyle.Exclamation, Text);
                }
                else
                {
                    break;
                }
            }
            m_MAD.Animations[lstAnimations.SelectedIndex].Name = newName;
            lstAnimations.Items[lstAnimations.SelectedIndex] = newName;
            lstAnimations_SelectedIndexChanged(null, EventArgs.Empty);
        }

        private void txtAnimations_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Only typing in the focused box writes to the model. Text set by the selection
            // handlers does not.
            if (!txt.Focused)
                return;
            if (string.IsNullOrEmpty(txt.Text))
                return;
            if (!Versioned.IsNumeric(txt.Text))
                return;
            double value = Conversions.ToDouble(txt.Text);
            // The boxes' validator refuses a negative time.
            if (value < 0)
                return;

            Animation anim = m_MAD.Animations[lstAnimations.SelectedIndex];
            // One handler serves all four time boxes, and the sender chooses which field is
            // written.
            if (ReferenceEquals(sender, txtAnimationsST))
                anim.StartTime = value;
            if (ReferenceEquals(sender, txtAnimationsET))
                anim.EndTime = value;
            if (ReferenceEquals(sender, txtAnimationsLST))
                anim.LoopStartTime = value;
            if (ReferenceEquals(sender, txtAnimationsLET))
                anim.LoopEndTime = value;
        }

        private void txtAnimations_Validated(object sender, EventArgs e)
        {
            // Clears the error mark once the box has passed validation.
            ErrorProvider.SetError((TextBox)sender, "");
        }

        private void lstAnimationsJoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool selected = lstAnimationsJoints.SelectedIndex != -1;
            cmdAnimationsJointsRemove.Enabled = selected;
            cmdAnimationsJointsAddKeyframe.Enabled = selected;
            cmdAnimationsPlay.Enabled = selected;
            sldAnimationsTime.Enabled = selected;

            // The slider runs over the joint's keyframes, 0 … KeyframeCount-1.
            sldAnimationsTime.Value = 0;
            if (selected)
                sldAnimationsTime.Maximum = Math.Max(0, m_MAD.Animations[lstAnimations.SelectedIndex].Joints[lstAnimationsJoints.SelectedIndex].KeyframeCount - 1);
            else
                sldAnimationsTime.Maximum = 0;
            // Called explicitly because ValueChanged does not fire when Value was already 0.
            sldAnimationsTime_ValueChanged(null, EventArgs.Empty);
        }

        private void cmdAnimationsJointsAdd_Click(object sender, EventArgs e)
        {
            // The model's joints this animation does not animate yet; the first is the default.
            var free = new List<string>();
            // Collects the joints from m_HOD.Root.ToArray() whose names are not yet in the joint
            // list.
            foreach (Joint joint in m_HOD.Root.ToArray())
                if (!_ListBoxHasString(lstAnimationsJoints.Items, joint.Name))
                    free.Add(joint.Name);
            if (free.Count == 0)
            {
                Interaction.MsgBox("Every joint of the model is animated already.", MsgBoxStyle.Information, Text);
                return;
            }

            string name;
            while (true)
            {
                name = Interaction.InputBox("Enter name of joint to animate (" + string.Join(", ", free) + "): ", Text, free[0], -1, -1);
                if (string.IsNullOrEmpty(name))
                    return;
                // The match ignores case, and the name is then replaced by the model's own
                // spelling.
                int i = free.FindIndex(n => string.Compare(n, name, true) == 0);
                if (i != -1)
                {
                    name = free[i];
                    break;
                }
                Interaction.MsgBox("The model has no joint of that name that is not animated yet!\r\nPlease enter another name.", MsgBoxStyle.Exclamation, Text);
            }
            // The new joint starts with no keyframes. It is appended and selected as the last
            // item.
            m_MAD.Animations[lstAnimations.SelectedIndex].Joints.Add(new AnimationJoint { Name = name });
            lstAnimationsJoints.Items.Add(name);
            lstAnimationsJoints.SelectedIndex = lstAnimationsJoints.Items.Count - 1;
        }

        private void cmdAnimationsJointsRemove_Click(object sender, EventArgs e)
        {
            m_MAD.Animations[lstAnimations.SelectedIndex].Joints.RemoveAt(lstAnimationsJoints.SelectedIndex);
            lstAnimationsJoints.Items.RemoveAt(lstAnimationsJoints.SelectedIndex);
            lstAnimationsJoints.SelectedIndex = lstAnimationsJoints.Items.Count - 1;
        }

        private void cmdAnimationsJointsAddKeyframe_Click(object sender, EventArgs e)
        {
            AnimationJoint joint = m_MAD.Animations[lstAnimations.SelectedIndex].Joints[lstAnimationsJoints.SelectedIndex];
            int index;
            if (joint.KeyframeCount == 0)
            {
                // The first keyframe holds the joint's pose in the model, at the animation's start.
                Vector3 position = new Vector3(), rotation = new Vector3();
                // There is no break, so when several joints share the name the last one wins. With
                // no match, the position and rotation stay zero.
                foreach (Joint hodJoint in m_HOD.Root.ToArray())
                    if (hodJoint.Name == joint.Name)
                    {
                        position = hodJoint.Position;
                        rotation = hodJoint.Rotation;
                    }
                // The returned index is where the keyframe went, and it later becomes the slider
                // value.
                index = joint.AddKeyframe(m_MAD.Animations[lstAnimations.SelectedIndex].StartTime, position, rotation);
            }
            else
            {
                // A copy of the current keyframe, at its time, placed after it.
                int current = sldAnimationsTime.Value;
                index = joint.AddKeyframe(joint.get_KeyframeTime(current), joint.get_KeyframePosition(current), joint.get_KeyframeRotation(current));
            }
            // The refresh raises the slider's Maximum to the new count - 1 before Value is set to
            // the index. Otherwise the index could exceed Maximum, which a TrackBar refuses.
            lstAnimationsJoints_SelectedIndexChanged(null, EventArgs.Empty);
            sldAnimationsTime.Value = index;
        }

        private void cmdAnimationsJointsRemoveKeyframe_Click(object sender, EventArgs e)
        {
            int index = sldAnimationsTime.Value;
            m_MAD.Animations[lstAnimations.SelectedIndex].Joints[lstAnimationsJoints.SelectedIndex].RemoveKeyframe(index);
            lstAnimationsJoints_SelectedIndexChanged(null, EventArgs.Empty);
            // Clamps to the new range. Removing the last of 3 keyframes at index 2 gives a Maximum
            // of 1, so Value becomes 1. Removing the only keyframe gives 0.
            sldAnimationsTime.Value = Math.Min(index, sldAnimationsTime.Maximum);
        }

        private void sldAnimationsTime_ValueChanged(object sender, EventArgs e)
        {
            // The keyframe boxes are enabled only when the selected joint has at least one
            // keyframe.
            bool shown = lstAnimationsJoints.SelectedIndex != -1 && m_MAD.Animations[lstAnimations.SelectedIndex].Joints[lstAnimationsJoints.SelectedIndex].KeyframeCount > 0;
            cmdAnimationsJointsRemoveKeyframe.Enabled = shown;
            txtAnimationsJointsTime.Enabled = shown;
            txtAnimationsJointsPX.Enabled = shown;
            txtAnimationsJointsPY.Enabled = shown;
            txtAnimationsJointsPZ.Enabled = shown;
            txtAnimationsJointsRX.Enabled = shown;
            txtAnimationsJointsRY.Enabled = shown;
            txtAnimationsJointsRZ.Enabled = shown;

            if (!shown)
            {
                txtAnimationsJointsTime.Text = "";
                txtAnimationsJointsPX.Text = "";
                txtAnimationsJointsPY.Text = "";
                txtAnimationsJointsPZ.Text = "";
                txtAnimationsJointsRX.Text = "";
                txtAnimationsJointsRY.Text = "";
                txtAnimationsJointsRZ.Text = "";
            }
            else
            {
                AnimationJoint joint = m_MAD.Animations[lstAnimations.SelectedIndex].Joints[lstAnimationsJoints.SelectedIndex];
                int i = sldAnimationsTime.Value;
                Vector3 position = joint.get_KeyframePosition(i);
                Vector3 rotation = joint.get_KeyframeRotation(i);
                // m_MAD.Time follows the keyframe that the slider selects.
                m_MAD.Time = joint.get_KeyframeTime(i);
                txtAnimationsJointsTime.Text = Conversions.ToString(joint.get_KeyframeTime(i));
                txtAnimationsJointsPX.Text = Conversions.ToString(position.X);
                txtAnimationsJointsPY.Text = Conversions.ToString(position.Y);
                txtAnimationsJointsPZ.Text = Conversions.ToString(position.Z);
                // Rotations are shown in degrees and kept in radians, as for markers.
                txtAnimationsJointsRX.Text = Strings.FormatNumber(180f * rotation.X / Math.PI, 3, TriState.True, TriState.False, TriState.False);
                txtAnimationsJointsRY.Text = Strings.FormatNumber(180f * rotation.Y / Math.PI, 3, TriState.True, TriState.False, TriState.False);
                txtAnimationsJointsRZ.Text = Strings.FormatNumber(180f * rotation.Z / Math.PI, 3, TriState.True, TriState.False, TriState.False);
            }
        }

        private void txtAnimationsJoints_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (!txt.Focused)
                return;
            if (string.IsNullOrEmpty(txt.Text))
                return;
            if (!Versioned.IsNumeric(txt.Text))
                return;
            // The time moves the keyframe in time order, so it is written on Validated
            // (txtAnimationsJoints_Validated), not at every keystroke.
            if (ReferenceEquals(sender, txtAnimationsJointsTime))
                return;
            float value = Conversions.ToSingle(txt.Text);
            // For example, 90 becomes about 1.5708. It is computed for every box but used only by
            // the rotation boxes.
            float rotValueInRad = (float)(Math.PI * value / 180d);

            AnimationJoint joint = m_MAD.Animations[lstAnimations.SelectedIndex].Joints[lstAnimationsJoints.SelectedIndex];
            int i = sldAnimationsTime.Value;
            // The whole vector is read, and it is written back with only the edited component
            // replaced.
            Vector3 position = joint.get_KeyframePosition(i);
            Vector3 rotation = joint.get_KeyframeRotation(i);
            if (ReferenceEquals(sender, txtAnimationsJointsPX))
                joint.set_KeyframePosition(i, new Vector3(value, position.Y, position.Z));
            if (ReferenceEquals(sender, txtAnimationsJointsPY))
                joint.set_KeyframePosition(i, new Vector3(position.X, value, position.Z));
            if (ReferenceEquals(sender, txtAnimationsJointsPZ))
                joint.set_KeyframePosition(i, new Vector3(position.X, position.Y, value));
            if (ReferenceEquals(sender, txtAnimationsJointsRX))
                joint.set_KeyframeRotation(i, new Vector3(rotValueInRad, rotation.Y, rotation.Z));
            if (ReferenceEquals(sender, txtAnimationsJointsRY))
                joint.set_KeyframeRotation(i, new Vector3(rotation.X, rotValueInRad, rotation.Z));
            if (ReferenceEquals(sender, txtAnimationsJointsRZ))
                joint.set_KeyframeRotation(i, new Vector3(rotation.X, rotation.Y, rotValueInRad));
        }

        private void cmdAnimationsPlay_Click(object sender, EventArgs e)
        {
            if (tmrAnimationsPlay == null)
            {
                // The timer is made on the first Play and added to components so it is disposed
                // with the form. 500 ms gives two keyframe steps per second.
                tmrAnimationsPlay = new Timer(components) { Interval = 500 };
                tmrAnimationsPlay.Tick += tmrAnimationsPlay_Tick;
            }
            // Play toggles: a click while playing stops through the same path as losing focus.
            if (m_MAD.Playing)
                cmdAnimationsPlay_LostFocus(null, EventArgs.Empty);
            else
            {
                m_MAD.Playing = true;
                tmrAnimationsPlay.Start();
                cmdAnimationsPlay.Text = "Stop";
            }
        }

        private void cmdAnimationsPlay_LostFocus(object sender, EventArgs e)
        {
            // A null timer means Play was never pressed, so there is nothing to stop.
            if (tmrAnimationsPlay == null) return;
            m_MAD.Playing = false;
            tmrAnimationsPlay.Stop();
            cmdAnimationsPlay.Text = "Play";
        }

        // Steps to the next keyframe, from the last back to the first.
        private void tmrAnimationsPlay_Tick(object sender, EventArgs e)
        {
            // Wraps around. With Maximum 3 the slider goes 0, 1, 2, 3, 0, and each step fires
            // ValueChanged, which refreshes the boxes and m_MAD.Time.
            if (sldAnimationsTime.Value < sldAnimationsTime.Maximum)
                sldAnimationsTime.Value++;
            else
                sldAnimationsTime.Value = sldAnimationsTime.Minimum;
        }
    }
}
