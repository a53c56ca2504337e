using System;
using System.Windows.Forms;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        private void cmdStarFieldsTAddStar_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdStarFieldsTExport_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdStarFieldsTImport_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdStarFieldsTRemoveStar_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void dgvStarFieldsT_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void dgvStarFieldsT_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void dgvStarFieldsT_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void dgvStarFieldsT_KeyUp(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void dgvStarFieldsT_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void dgvStarFieldsT_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtStarFieldsTStarName_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
