using System;
using System.Windows.Forms;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        private void cmdAnimationsAdd_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdAnimationsJointsAddKeyframe_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdAnimationsJointsAdd_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdAnimationsJointsRemoveKeyframe_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdAnimationsJointsRemove_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdAnimationsPlay_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdAnimationsPlay_LostFocus(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdAnimationsRemove_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdAnimationsRename_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void lstAnimationsJoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void lstAnimations_Copy()
        {
            throw new NotImplementedException();
        }

        private void lstAnimations_Cut()
        {
            throw new NotImplementedException();
        }

        private void lstAnimations_Paste()
        {
            throw new NotImplementedException();
        }

        private void lstAnimations_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void sldAnimationsTime_ValueChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tabAnimations_Enter(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtAnimationsJoints_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtAnimations_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtAnimations_Validated(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
