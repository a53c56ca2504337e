using System;
using System.Windows.Forms;
using D3DHelper;
using Homeworld2.HOD;
using Homeworld2.MAD;
using Microsoft.DirectX;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        private MAD m_MAD;
        private Camera m_Camera;
        // The light the viewport is lit by, edited from its context menu.
        private Light m_Light;
        private float m_ObjectScale = 1, m_SkeletonScale = 1, m_MarkerScale = 1, m_DockpointScale = 1;
        private float m_CameraSensitivity = 1;
        private bool m_RenderWireframe;
        // What Edit > Cut or Copy took from a list, for Paste.
        private object mnuEditClipboard;
        private bool pbxDisplay_IgnoreMouseMove;
        private double pbxDisplay_LaskClickTime;
        // Seconds: a right button released sooner is a click that opens the context menu.
        private double pbxDisplay_RightClickThreshold = 0.3;

        public HODEditorA()
        {
            InitializeComponent();
            m_D3DManager = new D3DManager(pbxDisplay);
            m_Camera = new Camera();
            m_D3DManager.Camera = m_Camera;
            m_Light = new Light { Name = "Viewer", Transform = new Vector3(0, 0, 1) };
            m_HOD = new HOD();
            m_MAD = new MAD();
            _UpdateTabs();
            pbxDisplay_cmsReset_Click(null, EventArgs.Empty);
        }

        private bool _ListBoxHasString(ListBox.ObjectCollection items, string text)
        {
            throw new NotImplementedException();
        }

        private bool _ComboBoxHasString(ComboBox.ObjectCollection items, string text)
        {
            throw new NotImplementedException();
        }

        private Vector3 _AskVector3FromUser(ref bool cancel, bool allowNegative, bool allowZero)
        {
            throw new NotImplementedException();
        }

        private void _PrepareBasicMeshForExport(BasicMesh mesh)
        {
            throw new NotImplementedException();
        }

        private void _UnPrepareBasicMeshForExport(BasicMesh mesh)
        {
            throw new NotImplementedException();
        }

        private void _SetBasicMeshVertexMasks(BasicMesh mesh, VertexMasks masks)
        {
            throw new NotImplementedException();
        }

        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void mnuFileNew_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void mnuFileSaveAs_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void mnuFileSave_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
