using System;
using System.Windows.Forms;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        private void chkJointsDegreeOfFreedom_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdCMRecalc_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdJointsAddTemplate_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdJointsAdd_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdJointsRemove_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cstCM_Copy()
        {
            throw new NotImplementedException();
        }

        private void cstCM_Cut()
        {
            throw new NotImplementedException();
        }

        private void cstCM_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cstCM_Paste()
        {
            throw new NotImplementedException();
        }

        private void cstCM_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tabCM_Enter(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tabJoints_Enter(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tvwJoints_AfterCheck(object sender, TreeViewEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tvwJoints_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tvwJoints_AfterSelect(object sender, TreeViewEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tvwJoints_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tvwJoints_Copy()
        {
            throw new NotImplementedException();
        }

        private void tvwJoints_Cut()
        {
            throw new NotImplementedException();
        }

        private void tvwJoints_MouseClick(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tvwJoints_Paste()
        {
            throw new NotImplementedException();
        }

        private void txtCM_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtCM_Validated(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtJoints_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtJoints_Validated(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
