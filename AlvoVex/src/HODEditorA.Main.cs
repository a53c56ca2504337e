using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using D3DHelper;
using GenericMesh.Translators;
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
        private double pbxDisplay_LastClickTime;
        // Seconds: a right button released sooner is a click that opens the context menu.
        private double pbxDisplay_RightClickThreshold = 0.3;
        // The .hod file the model came from or was last saved to; empty for a new model.
        private string m_FileName = "";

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
            // Mono cancels a close when any box on the form refuses its text, .NET only when the
            // focused one does: the close goes on unless that box refuses to give up the focus.
            FormClosing += (sender, e) => e.Cancel = ActiveControl != null && !tabMain.Focus();
        }

        // A name differing only in case counts as present, as the rename loops expect.
        private bool _ListBoxHasString(ListBox.ObjectCollection items, string text)
        {
            foreach (object item in items)
                if (string.Compare(item.ToString(), text, true) == 0) return true;
            return false;
        }

        private bool _ComboBoxHasString(ComboBox.ObjectCollection items, string text)
        {
            foreach (object item in items)
                if (string.Compare(item.ToString(), text, true) == 0) return true;
            return false;
        }

        private Vector3 _AskVector3FromUser(ref bool cancel, bool allowNegative, bool allowZero)
        {
            var dialog = new VectorDialog(Text);
            // A scale starts at 1, a translation or rotation at 0.
            float start = allowZero ? 0 : 1;
            dialog.AddRow("X, Y, Z", new Vector3(start, start, start), allowNegative, allowZero);
            cancel = dialog.ShowDialog(this) != DialogResult.OK;
            Vector3 value = dialog.GetRow(0);
            dialog.Dispose();
            return value;
        }

        // Export layout: each part's material reference carries the name of the model's material
        // its Index points at, as an OBJ file names it.
        private void _PrepareBasicMeshForExport(BasicMesh mesh)
        {
            for (int i = 0; i < mesh.PartCount; i++)
            {
                Material.Reference reference = mesh.get_Material(i);
                string name = reference.Index >= 0 && reference.Index < m_HOD.Materials.Count ? m_HOD.Materials[reference.Index].Name : reference.Name;
                mesh.set_Material(i, new Material.Reference { Index = reference.Index, Name = name });
            }
        }

        // Model layout: each part's Index points at the model's material of the reference's name,
        // or is -1 when the model has no material of that name.
        private void _UnPrepareBasicMeshForExport(BasicMesh mesh)
        {
            for (int i = 0; i < mesh.PartCount; i++)
            {
                string name = mesh.get_Material(i).Name;
                int index = m_HOD.Materials.FindIndex(m => string.Compare(m.Name, name, true) == 0);
                mesh.set_Material(i, new Material.Reference { Index = index, Name = name });
            }
        }

        // Fills a parent combobox with every joint under Root.
        private void _FillJointNames(ComboBox.ObjectCollection parents)
        {
            Joint[] allJoints = m_HOD.Root.ToArray();
            parents.Clear();
            for (int i = 0; i <= allJoints.Length - 1; i++)
                parents.Add(allJoints[i].Name);
        }

        // Writes the mesh, in export layout and with the render loop paused, to the OBJ file chosen
        // in SaveOBJFileDialog; an error is listed by IOResult.
        private void _WriteMeshToObj(BasicMesh mesh, bool writeTexCoords, bool writeColours, bool reverseUVs)
        {
            IOResult lIOResult = new IOResult();
            m_D3DManager.RenderLoopPause();
            mesh.Unlock();
            _PrepareBasicMeshForExport(mesh);
            try
            {
                WavefrontObject.WriteFile(SaveOBJFileDialog.FileName, mesh, true, writeTexCoords, true, writeColours, reverseUVs);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
            _UnPrepareBasicMeshForExport(mesh);
            mesh.Lock(m_D3DManager.Device);
            m_D3DManager.RenderLoopResume();
            lIOResult.Show();
        }

        private void _SetBasicMeshVertexMasks(BasicMesh mesh, VertexMasks masks)
        {
            for (int i = 0; i < mesh.PartCount; i++)
            {
                var vertices = mesh.get_Part(i).Vertices;
                for (int j = 0; j < vertices.Count; j++)
                {
                    BasicVertex vertex = vertices.get_Vertex(j);
                    vertex.Mask = masks;
                    vertices.set_Vertex(j, vertex);
                }
            }
        }

        // Puts a new model in place of the current one, with the render loop paused while the
        // meshes change hands, and resets the tabs and the view.
        private void _SetModel(HOD hod, MAD mad, string fileName)
        {
            // The focused box writes its text to the model it was filled from before that goes.
            tabMain.Select();
            m_D3DManager.RenderLoopPause();
            m_HOD.UnlockMeshes();
            m_HOD = hod;
            m_MAD = mad;
            m_HOD.LockMeshes(m_D3DManager.Device);
            m_D3DManager.RenderLoopResume();
            m_FileName = fileName;
            // Under mono, taking away the tab page that holds the focus fails, so the focus goes to
            // the tab control first, again, as a handler of the box left above may have put it back.
            tabMain.Select();
            _UpdateTabs();
            pbxDisplay_cmsReset_Click(null, EventArgs.Empty);
        }

        private void _Save(string fileName)
        {
            m_D3DManager.RenderLoopPause();
            try
            {
                m_HOD.Write(fileName);
                if (m_MAD.Animations.Count != 0) m_MAD.Write(Path.ChangeExtension(fileName, ".mad"));
                else File.Delete(Path.ChangeExtension(fileName, ".mad"));
                m_FileName = fileName;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("Unable to save " + fileName + ":\r\n" + ex.Message, MsgBoxStyle.Exclamation, Text);
            }
            m_D3DManager.RenderLoopResume();
        }

        private void mnuFileExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuFileNew_Click(object sender, EventArgs e)
        {
            _SetModel(new HOD(), new MAD(), "");
        }

        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            if (OpenHODFileDialog.ShowDialog() == DialogResult.Cancel) return;

            string fileName = OpenHODFileDialog.FileName;
            HOD hod;
            MAD mad = new MAD();
            try
            {
                hod = HOD.Read(fileName);
                // The animations live beside the model, in the .mad of the same name.
                string madName = Path.ChangeExtension(fileName, ".mad");
                if (File.Exists(madName)) mad = MAD.Read(madName);
            }
            catch (Exception ex)
            {
                // An unreadable file leaves the current model as it was.
                Interaction.MsgBox("Unable to open " + fileName + ":\r\n" + ex.Message, MsgBoxStyle.Exclamation, Text);
                return;
            }
            _SetModel(hod, mad, fileName);
        }

        private void mnuFileSaveAs_Click(object sender, EventArgs e)
        {
            SaveHODFileDialog.FileName = m_FileName;
            if (SaveHODFileDialog.ShowDialog() == DialogResult.Cancel) return;

            _Save(SaveHODFileDialog.FileName);
        }

        private void mnuFileSave_Click(object sender, EventArgs e)
        {
            if (m_FileName == "")
                mnuFileSaveAs_Click(sender, e);
            else
                _Save(m_FileName);
        }
    }
}
