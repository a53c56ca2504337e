using System;
using System.Windows.Forms;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        private void cboEngineBurnsParent_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cboEngineGlowsParent_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEngineBurnsAdd_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEngineBurnsRemove_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEngineBurnsRename_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEngineGlowsAdd_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEngineGlowsExport_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEngineGlowsImport_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEngineGlowsRemove_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEngineGlowsRename_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEngineShapesAdd_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEngineShapesExport_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEngineShapesImport_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cmdEngineShapesRemove_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cstEngineBurns_Copy()
        {
            throw new NotImplementedException();
        }

        private void cstEngineBurns_Cut()
        {
            throw new NotImplementedException();
        }

        private void cstEngineBurns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cstEngineBurns_Paste()
        {
            throw new NotImplementedException();
        }

        private void cstEngineBurns_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cstEngineGlows_Copy()
        {
            throw new NotImplementedException();
        }

        private void cstEngineGlows_Cut()
        {
            throw new NotImplementedException();
        }

        private void cstEngineGlows_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cstEngineGlows_Paste()
        {
            throw new NotImplementedException();
        }

        private void cstEngineGlows_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cstEngineShapes_Copy()
        {
            throw new NotImplementedException();
        }

        private void cstEngineShapes_Cut()
        {
            throw new NotImplementedException();
        }

        private void cstEngineShapes_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void cstEngineShapes_Paste()
        {
            throw new NotImplementedException();
        }

        private void cstEngineShapes_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void sldEngineGlowsThrusterPowerFactor_ValueChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tabEngineBurns_Enter(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tabEngineGlows_Enter(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void tabEngineShapes_Enter(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void txtEngineGlowsLOD_Validated(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
