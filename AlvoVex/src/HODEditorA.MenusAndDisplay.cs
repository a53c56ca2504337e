/*
 * Handles the editor form's menu and toolbar commands, the 3D viewport's mouse and context menu,
 * text-box validation and the texture list's clipboard. Edit Cut, Copy and Paste walk down to the
 * innermost focused control and dispatch to a per-list handler. Those handlers share
 * mnuEditClipboard, an object slot separate from the system text clipboard. Every whole-model mesh
 * tool follows the same order: pause the D3D render loop, unlock meshes, change them, lock them
 * again on the device, resume. The mode combo rebuilds the tab pages, and the viewport reset sizes
 * the camera, fog and gizmo scales from the HOD's bounding sphere.
 */
using Microsoft.VisualBasic;
using Homeworld2.HOD;
using Homeworld2.MAD;
using D3DHelper;
using AlvoVex.My;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using Microsoft.VisualBasic.CompilerServices;

namespace AlvoVex
{
    sealed partial class HODEditorA : Form
    {
        /// <summary>
        /// Last mouse position seen by pbxDisplay_MouseMove; each move event computes its delta
        /// against it and then overwrites it.
        /// </summary>
        private Vector2 pbxDisplay_OldMouse;
        /// <summary>
        /// False until the first MouseMove, so that first event seeds pbxDisplay_OldMouse with the
        /// current point instead of measuring a jump from (0,0).
        /// </summary>
        private bool pbxDisplay_OldMouseInitialized;

        /// <summary>
        /// The form's ActiveControl may itself be a container whose own ActiveControl holds the
        /// focus, so the loop descends until it reaches a non-container control. If any level has
        /// no active control, nothing is cut. Controls not listed below are ignored.
        /// </summary>
        private void mnuEditCut_Click(object sender, EventArgs e)
        {
            var ctrl = ActiveControl;
            if (ctrl == null) return;

            while (ctrl is ContainerControl)
            {
                ctrl = ((ContainerControl)ctrl).ActiveControl;
                if (ctrl == null) return;
            }

            if (ctrl is TextBox)
            {
                ((TextBox)ctrl).Cut();
                // After text goes to the system clipboard, the object clipboard is emptied so a
                // later list paste does not insert an older object instead.
                mnuEditClipboard = null;
            }
            else if (ctrl == lstTextures) lstTextures_Cut();
            else if (ctrl == lstMaterials) lstMaterials_Cut();
            else if (ctrl == lstMaterialParameters) lstMaterialParameters_Cut();
            else if (ctrl == lstShipMeshes) lstShipMeshes_Cut();
            else if (ctrl == cstShipMeshesLODs) cstShipMeshesLODs_Cut();
            else if (ctrl == cstGoblins) cstGoblins_Cut();
            else if (ctrl == cstBackgroundMeshes) cstBackgroundMeshes_Cut();
            else if (ctrl == cstUIMeshes) cstUIMeshes_Cut();
            else if (ctrl == tvwJoints) tvwJoints_Cut();
            else if (ctrl == cstCM) cstCM_Cut();
            else if (ctrl == cstEngineShapes) cstEngineShapes_Cut();
            else if (ctrl == cstEngineGlows) cstEngineGlows_Cut();
            else if (ctrl == cstEngineBurns) cstEngineBurns_Cut();
            else if (ctrl == cstNavLights) cstNavLights_Cut();
            else if (ctrl == cstMarkers) cstMarkers_Cut();
            else if (ctrl == cstDockpaths) cstDockpaths_Cut();
            else if (ctrl == cstLights) cstLights_Cut();
            else if (ctrl == lstAnimations) lstAnimations_Cut();
        }
        /// <summary>
        /// Uses the same focus descent and dispatch as mnuEditCut_Click, but the list handlers only
        /// fill mnuEditClipboard and leave the data in place.
        /// </summary>
        private void mnuEditCopy_Click(object sender, EventArgs e)
        {
            var ctrl = ActiveControl;
            if (ctrl == null) return;

            while (ctrl is ContainerControl)
            {
                ctrl = ((ContainerControl)ctrl).ActiveControl;
                if (ctrl == null) return;
            }

            if (ctrl is TextBox)
            {
                ((TextBox)ctrl).Copy();
                // The object clipboard is cleared for the same reason as after a text cut.
                mnuEditClipboard = null;
            }
            else if (ctrl == lstTextures) lstTextures_Copy();
            else if (ctrl == lstMaterials) lstMaterials_Copy();
            else if (ctrl == lstMaterialParameters) lstMaterialParameters_Copy();
            else if (ctrl == lstShipMeshes) lstShipMeshes_Copy();
            else if (ctrl == cstShipMeshesLODs) cstShipMeshesLODs_Copy();
            else if (ctrl == cstGoblins) cstGoblins_Copy();
            else if (ctrl == cstBackgroundMeshes) cstBackgroundMeshes_Copy();
            else if (ctrl == cstUIMeshes) cstUIMeshes_Copy();
            else if (ctrl == tvwJoints) tvwJoints_Copy();
            else if (ctrl == cstCM) cstCM_Copy();
            else if (ctrl == cstEngineShapes) cstEngineShapes_Copy();
            else if (ctrl == cstEngineGlows) cstEngineGlows_Copy();
            else if (ctrl == cstEngineBurns) cstEngineBurns_Copy();
            else if (ctrl == cstNavLights) cstNavLights_Copy();
            else if (ctrl == cstMarkers) cstMarkers_Copy();
            else if (ctrl == cstDockpaths) cstDockpaths_Copy();
            else if (ctrl == cstLights) cstLights_Copy();
            else if (ctrl == lstAnimations) lstAnimations_Copy();
        }
        /// <summary>
        /// Uses the same focus descent as cut and copy. Each list's paste handler decides whether
        /// the object in mnuEditClipboard fits that list.
        /// </summary>
        private void mnuEditPaste_Click(object sender, EventArgs e)
        {
            var ctrl = ActiveControl;
            if (ctrl == null) return;

            while (ctrl is ContainerControl)
            {
                ctrl = ((ContainerControl)ctrl).ActiveControl;
                if (ctrl == null) return;
            }

            if (ctrl is TextBox)
            {
                ((TextBox)ctrl).Paste();
                // The text paste also empties the object clipboard, so list pastes and text pastes
                // never both draw from a stale object.
                mnuEditClipboard = null;
            }
            else if (ctrl == lstTextures) lstTextures_Paste();
            else if (ctrl == lstMaterials) lstMaterials_Paste();
            else if (ctrl == lstMaterialParameters) lstMaterialParameters_Paste();
            else if (ctrl == lstShipMeshes) lstShipMeshes_Paste();
            else if (ctrl == cstShipMeshesLODs) cstShipMeshesLODs_Paste();
            else if (ctrl == cstGoblins) cstGoblins_Paste();
            else if (ctrl == cstBackgroundMeshes) cstBackgroundMeshes_Paste();
            else if (ctrl == cstUIMeshes) cstUIMeshes_Paste();
            else if (ctrl == tvwJoints) tvwJoints_Paste();
            else if (ctrl == cstCM) cstCM_Paste();
            else if (ctrl == cstEngineShapes) cstEngineShapes_Paste();
            else if (ctrl == cstEngineGlows) cstEngineGlows_Paste();
            else if (ctrl == cstEngineBurns) cstEngineBurns_Paste();
            else if (ctrl == cstNavLights) cstNavLights_Paste();
            else if (ctrl == cstMarkers) cstMarkers_Paste();
            else if (ctrl == cstDockpaths) cstDockpaths_Paste();
            else if (ctrl == cstLights) cstLights_Paste();
            else if (ctrl == lstAnimations) lstAnimations_Paste();
        }

        /// <summary>
        /// Shows the options dialog modally for the current HOD, then disposes it, because a form
        /// shown with ShowDialog is not disposed on close.
        /// </summary>
        private void mnuToolsOptions_Click(object sender, EventArgs e)
        {
            Options options = new Options(m_HOD);
            options.ShowDialog();
            options.Dispose();
        }
        /// <summary>
        /// Recomputes normals for every multi-mesh LOD and every goblin mesh that has parts. If
        /// both collections are empty, it returns before pausing rendering.
        /// </summary>
        private void mnuToolsRenormalMeshes_Click(object sender, EventArgs e)
        {
            if (m_HOD.MultiMeshes.Count == 0 && m_HOD.GoblinMeshes.Count == 0) return;

            // Rendering is paused for the whole unlock, recompute and lock sequence, so no frame
            // is drawn from meshes that are unlocked for editing.
            m_D3DManager.RenderLoopPause();

            // The bound is Count - 1 with an inclusive loop, so an empty list gives -1 and the
            // body never runs.
            int meshCnt = m_HOD.MultiMeshes.Count - 1;
            for (int meshIDx = 0; meshIDx <= meshCnt; meshIDx++)
            {
                // A multi-mesh with no LODs is skipped entirely and is neither unlocked nor
                // relocked.
                if (m_HOD.MultiMeshes[meshIDx].LOD.Count == 0) continue;
                
                m_HOD.MultiMeshes[meshIDx].Unlock();

                int lodCnt = m_HOD.MultiMeshes[meshIDx].LOD.Count - 1;
                for (int lodIDx = 0; lodIDx <= lodCnt; lodIDx++)
                {
                    // An empty LOD is skipped, but its parent mesh is still relocked below because
                    // it was unlocked above.
                    if (m_HOD.MultiMeshes[meshIDx].LOD[lodIDx].PartCount == 0) continue;
                    
                    m_HOD.MultiMeshes[meshIDx].LOD[lodIDx].CalculateNormals();
                }

                m_HOD.MultiMeshes[meshIDx].Lock(m_D3DManager.Device);
            }

            int goblinCnt = m_HOD.GoblinMeshes.Count - 1;
            for (int goblinIDx = 0; goblinIDx <= goblinCnt; goblinIDx++)
            {
                // A goblin whose mesh has no parts is left locked and untouched.
                if (m_HOD.GoblinMeshes[goblinIDx].Mesh.PartCount == 0) continue;

                m_HOD.GoblinMeshes[goblinIDx].Mesh.Unlock();
                m_HOD.GoblinMeshes[goblinIDx].Mesh.CalculateNormals();
                m_HOD.GoblinMeshes[goblinIDx].Mesh.Lock(m_D3DManager.Device);
            }

            m_D3DManager.RenderLoopResume();
        }
        /// <summary>
        /// Same traversal as mnuToolsRenormalMeshes_Click, with the same skips for empty LODs and
        /// part-less goblins, but it recomputes tangents instead of normals.
        /// </summary>
        private void mnuToolsRetangentMeshes_Click(object sender, EventArgs e)
        {
            if (m_HOD.MultiMeshes.Count == 0 && m_HOD.GoblinMeshes.Count == 0) return;

            m_D3DManager.RenderLoopPause();

            int meshCnt = m_HOD.MultiMeshes.Count - 1;
            for (int meshIDx = 0; meshIDx <= meshCnt; meshIDx++)
            {
                if (m_HOD.MultiMeshes[meshIDx].LOD.Count == 0) continue;

                m_HOD.MultiMeshes[meshIDx].Unlock();

                int lodCnt = m_HOD.MultiMeshes[meshIDx].LOD.Count - 1;
                for (int lodIDx = 0; lodIDx <= lodCnt; lodIDx++)
                {
                    if (m_HOD.MultiMeshes[meshIDx].LOD[lodIDx].PartCount == 0) continue;

                    m_HOD.MultiMeshes[meshIDx].LOD[lodIDx].CalculateTangents();
                }

                m_HOD.MultiMeshes[meshIDx].Lock(m_D3DManager.Device);
            }

            int goblinCnt = m_HOD.GoblinMeshes.Count - 1;
            for (int goblinIDx = 0; goblinIDx <= goblinCnt; goblinIDx++)
            {
                if (m_HOD.GoblinMeshes[goblinIDx].Mesh.PartCount == 0) continue;

                m_HOD.GoblinMeshes[goblinIDx].Mesh.Unlock();
                m_HOD.GoblinMeshes[goblinIDx].Mesh.CalculateTangents();
                m_HOD.GoblinMeshes[goblinIDx].Mesh.Lock(m_D3DManager.Device);
            }

            m_D3DManager.RenderLoopResume();
        }
        /// <summary>
        /// Asks the user for an offset vector, and a cancel reported through the ref flag leaves
        /// the model unchanged. Every mesh is unlocked before Translation and relocked on the
        /// device afterwards, inside a render pause.
        /// </summary>
        private void mnuToolsTranslate_Click(object sender, EventArgs e)
        {
            bool cancel = false;
            Vector3 translation = _AskVector3FromUser(ref cancel, true, true);
            if (cancel) return;

            m_D3DManager.RenderLoopPause();

            m_HOD.UnlockMeshes();
            m_HOD.Translation(translation);
            m_HOD.LockMeshes(m_D3DManager.Device);

            m_D3DManager.RenderLoopResume();
        }
        /// <summary>
        /// Same flow as translate, but the vector is a rotation that the user enters in degrees.
        /// </summary>
        private void mnuToolsRotate_Click(object sender, EventArgs e)
        {
            bool cancel = false;
            Vector3 rotation = _AskVector3FromUser(ref cancel, true, true);
            if (cancel) return;
            // The user enters degrees and Rotation receives radians, pi/180 per degree, so an
            // input of 90 becomes about 1.5708.
            rotation *= (float)(Math.PI / 180);

            m_D3DManager.RenderLoopPause();

            m_HOD.UnlockMeshes();
            m_HOD.Rotation(rotation);
            m_HOD.LockMeshes(m_D3DManager.Device);
            
            m_D3DManager.RenderLoopResume();
        }
        /// <summary>
        /// Same pause, unlock, apply, lock flow with a per-axis scale vector. The dialog gets false
        /// for both of its flags, where translate and rotate pass true.
        /// </summary>
        private void mnuToolsScale_Click(object sender, EventArgs e)
        {
            bool cancel = false;
            Vector3 scale = _AskVector3FromUser(ref cancel, false, false);
            if (cancel) return;

            m_D3DManager.RenderLoopPause();

            m_HOD.UnlockMeshes();
            m_HOD.Scaling(scale);
            m_HOD.LockMeshes(m_D3DManager.Device);

            m_D3DManager.RenderLoopResume();
        }
        /// <summary>
        /// Builds a 0/1 mask from three yes/no questions, one per plane, and passes it to
        /// Mirroring. Answering Yes, No, No gives (1,0,0). Cancel at any question returns before
        /// rendering is paused or any mesh is touched.
        /// </summary>
        private void mnuToolsMirror_Click(object sender, EventArgs e)
        {
            Vector3 mirroring_vector = new Vector3(0, 0, 0);
            switch (Interaction.MsgBox("Mirror about YZ plane?",
                MsgBoxStyle.YesNoCancel | MsgBoxStyle.Question, Text))
            {
                case MsgBoxResult.Yes:
                    mirroring_vector.X = 1;
                    break;
                case MsgBoxResult.No:
                    // The vector already starts at zero, so No only keeps that component at 0.
                    mirroring_vector.X = 0;
                    break;
                case MsgBoxResult.Cancel:
                    return;
            }

            switch (Interaction.MsgBox("Mirror about XZ plane?",
                MsgBoxStyle.YesNoCancel | MsgBoxStyle.Question, Text))
            {
                case MsgBoxResult.Yes:
                    mirroring_vector.Y = 1;
                    break;
                case MsgBoxResult.No:
                    mirroring_vector.Y = 0;
                    break;
                case MsgBoxResult.Cancel:
                    return;
            }

            switch (Interaction.MsgBox("Mirror about XY plane?",
                MsgBoxStyle.YesNoCancel | MsgBoxStyle.Question, Text))
            {
                case MsgBoxResult.Yes:
                    mirroring_vector.Z = 1;
                    break;
                case MsgBoxResult.No:
                    mirroring_vector.Z = 0;
                    break;
                case MsgBoxResult.Cancel:
                    return;
            }

            m_D3DManager.RenderLoopPause();

            m_HOD.UnlockMeshes();
            m_HOD.Mirroring(mirroring_vector);
            m_HOD.LockMeshes(m_D3DManager.Device);

            m_D3DManager.RenderLoopResume();
        }
        /// <summary>
        /// Converts every progressive (variable) mesh into a multi-mesh and removes it from
        /// VariableMeshes. If there are none, it warns the user and returns before pausing
        /// rendering.
        /// </summary>
        private void mnuToolsVARYToMULT_Click(object sender, EventArgs e)
        {
            if (m_HOD.VariableMeshes.Count == 0)
            {
                Interaction.MsgBox("No progressive meshes in HOD!", MsgBoxStyle.Exclamation, Text);
                return;
            }

            m_D3DManager.RenderLoopPause();

            m_HOD.UnlockMeshes();

            int meshCnt = m_HOD.VariableMeshes.Count - 1;
            // Walks backwards and inserts each result at index 0. For variable meshes [A, B], B'
            // is inserted and B removed, then A' is inserted, giving MultiMeshes [A', B',
            // existing...]. The original order is kept ahead of the old multi-meshes, and removing
            // from the end never shifts an index still to be visited.
            for (int meshIDx = meshCnt; meshIDx >= 0; meshIDx--)
            {
                m_HOD.MultiMeshes.Insert(0, m_HOD.VariableMeshes[meshIDx].ToMultiMesh());
                m_HOD.VariableMeshes.RemoveAt(meshIDx);
            }

            m_HOD.LockMeshes(m_D3DManager.Device);

            m_D3DManager.RenderLoopResume();
        }
        /// <summary>
        /// Shows the about dialog modally and disposes it after it closes.
        /// </summary>
        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
            aboutBox.Dispose();
        }

        /// <summary>
        /// Each toolbar button forwards to its menu handler and passes the matching menu item as
        /// the sender, so toolbar and menu always do the same thing.
        /// </summary>
        private void tspNew_Click(object sender, EventArgs e)
        {
            mnuFileNew_Click(mnuFileNew, EventArgs.Empty);
        }
        private void tspOpen_Click(object sender, EventArgs e)
        {
            mnuFileOpen_Click(mnuFileOpen, EventArgs.Empty);
        }
        private void tspSave_Click(object sender, EventArgs e)
        {
            mnuFileSave_Click(mnuFileSave, EventArgs.Empty);
        }
        private void tspCut_Click(object sender, EventArgs e)
        {
            mnuEditCut_Click(mnuEditCut, EventArgs.Empty);
        }
        private void tspCopy_Click(object sender, EventArgs e)
        {
            mnuEditCopy_Click(mnuEditCopy, EventArgs.Empty);
        }
        private void tspPaste_Click(object sender, EventArgs e)
        {
            mnuEditPaste_Click(mnuEditPaste, EventArgs.Empty);
        }

        /// <summary>
        /// Empties tabMain and adds back only the pages for the chosen mode. It then calls the
        /// first page's Enter handler directly, so that page is filled straight away. A mode string
        /// not matched here leaves no pages at all.
        /// </summary>
        private void tspMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            var tabs = tabMain.TabPages;
            tabs.Clear();
            switch (Conversions.ToString(tspMode.SelectedItem))
            {
                case "Background":
                    tabs.Add(tabBGMS);
                    // The lights page appears under Background when HOD_ProcessBGLighting is set
                    // and under Model otherwise, so it shows in exactly one of those two modes.
                    if (My.MySettingsProperty.Settings.HOD_ProcessBGLighting)
                        tabs.Add(tabLights);
                    tabs.Add(tabStarFields);
                    tabs.Add(tabStarFieldsT);
                    tabBGMS_Enter(null, EventArgs.Empty);
                    break;
                case "UI":
                    tabs.Add(tabUI);
                    tabUI_Enter(null, EventArgs.Empty);
                    break;
                case "Model":
                    tabs.Add(tabTextures);
                    tabs.Add(tabMaterials);
                    tabs.Add(tabMultiMeshes);
                    tabs.Add(tabGoblins);
                    tabs.Add(tabJoints);
                    tabs.Add(tabEngineShapes);
                    tabs.Add(tabEngineGlows);
                    tabs.Add(tabEngineBurns);
                    tabs.Add(tabNavLights);
                    tabs.Add(tabDockpaths);
                    tabs.Add(tabMarkers);
                    tabs.Add(tabCM);
                    if (!My.MySettingsProperty.Settings.HOD_ProcessBGLighting)
                        tabs.Add(tabLights);
                    tabTextures_Enter(null, EventArgs.Empty);
                    // Entering Model mode also resets m_MAD.
                    m_MAD.Reset();
                    break;
                case "Animation":
                    tabs.Add(tabAnimations);
                    tabAnimations_Enter(null, EventArgs.Empty);
                    break;
            }
        }

        /// <summary>
        /// Text that is not numeric keeps the previous m_ObjectScale, but the three derived scales
        /// are still recomputed. pbxDisplay_cmsReset_Click calls this with a null sender to apply
        /// new base scales. For example, an object scale of 2 and a skeleton base of 0.5 give
        /// SkeletonScale 1.
        /// </summary>
        private void tspObjectScale_TextChanged(object sender, EventArgs e)
        {
            if (Versioned.IsNumeric(tspObjectScale.Text)) m_ObjectScale = Conversions.ToSingle(tspObjectScale.Text);

            m_HOD.SkeletonScale = m_ObjectScale * m_SkeletonScale;
            m_HOD.MarkerScale = m_ObjectScale * m_MarkerScale;
            m_HOD.DockpointScale = m_ObjectScale * m_DockpointScale;
        }
        /// <summary>
        /// Non-numeric text leaves the previous sensitivity in place, which multiplies every mouse
        /// delta in pbxDisplay_MouseMove.
        /// </summary>
        private void tspCameraSensitivity_TextChanged(object sender, EventArgs e)
        {
            if (Versioned.IsNumeric(tspCameraSensitivity.Text)) m_CameraSensitivity = Conversions.ToSingle(tspCameraSensitivity.Text);
        }
        /// <summary>
        /// Makes the next viewport mouse move be ignored once. Otherwise the first move after the
        /// menu closes would be measured from the point where the menu opened and jolt the camera.
        /// </summary>
        private void pbxDisplay_cms_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            pbxDisplay_IgnoreMouseMove = true;
        }
        /// <summary>
        /// Fits the camera to the model. Adding the sphere center's distance from the origin makes
        /// radius reach from the origin to the sphere's far side. A non-positive result falls back
        /// to 1.
        /// </summary>
        private void pbxDisplay_cmsReset_Click(object sender, EventArgs e)
        {
            // reset camera distance based on HOD info
            Vector3 c = new Vector3();
            float radius = 0;
            m_HOD.GetHODSphere(ref c, ref radius);
            radius += c.Length();
            if (radius <= 0) radius = 1;

            // Picks near and far clip planes by size band. Radius 50 gives SetZ(0.1, 1000). The
            // bounds are checked in order, so exactly 10 and exactly 100 fall in the second band
            // and exactly 1000 in the third.
            if (radius < 10)
                m_Camera.SetZ(0.01f, 100);
            else if (radius >= 10 && radius <= 100)
                m_Camera.SetZ(0.1f, 1000);
            else if (radius >= 100 && radius <= 1000)
                m_Camera.SetZ(1.0f, 10000);
            else if (radius > 1000)
                m_Camera.SetZ(5.0f, 50000);
            // Linear black fog between 25% and 69% of ZFar. With ZFar 1000, fog starts at 250 and
            // is full at 690.
            var d3dDevice = m_D3DManager.Device;
            d3dDevice.RenderState.FogColor = Color.Black;
            d3dDevice.RenderState.FogTableMode = FogMode.Linear;
            d3dDevice.RenderState.FogStart = 0.25f * m_Camera.ZFar;
            d3dDevice.RenderState.FogEnd = 0.69f * m_Camera.ZFar;
            d3dDevice.RenderState.FogEnable = true;
            // Radius 50 places the camera at a reset distance of 62.5.
            m_Camera.Reset(1.25f * radius);
            // set scales
            m_SkeletonScale = radius / 100f;
            m_MarkerScale = radius / 25f;
            m_DockpointScale = radius / 10f;
            tspObjectScale_TextChanged(null, EventArgs.Empty);
        }
        /// <summary>
        /// Shared by the Wireframe and Solid items, with the sender choosing the mode. Wireframe
        /// turns textures off, and the two check marks are always set as opposites.
        /// </summary>
        private void pbxDisplay_cmsWireframeSolid_Click(object sender, EventArgs e)
        {
            m_RenderWireframe = sender == pbxDisplay_cmsWireframe;
            HOD.EnableTextures = !m_RenderWireframe;

            pbxDisplay_cmsWireframe.Checked = m_RenderWireframe;
            pbxDisplay_cmsSolid.Checked = !m_RenderWireframe;
        }
        /// <summary>
        /// Only flips the item's check mark.
        /// </summary>
        private void pbxDisplay_cmsWireframeOverlay_Click(object sender, EventArgs e)
        {
            pbxDisplay_cmsWireframeOverlay.Checked = !pbxDisplay_cmsWireframeOverlay.Checked;
        }
        /// <summary>
        /// Only flips the item's check mark.
        /// </summary>
        private void pbxDisplay_cmsLights_Click(object sender, EventArgs e)
        {
            pbxDisplay_cmsLights.Checked = !pbxDisplay_cmsLights.Checked;
        }
        /// <summary>
        /// Stores the press time in seconds (DateAndTime.Timer). pbxDisplay_MouseUp uses it to tell
        /// a quick right-click, which opens the menu, from a right-drag, which zooms.
        /// </summary>
        private void pbxDisplay_MouseDown(object sender, MouseEventArgs e)
        {
            pbxDisplay_LastClickTime = DateAndTime.Timer;
        }
        /// <summary>
        /// Left drag rotates and right drag zooms, both by the scaled delta since the last event.
        /// Middle, or left and right together, pans using the scaled current and previous
        /// positions. When the ignore flag is set, this one event moves nothing and clears the
        /// flag. The stored position is updated either way, so the next delta starts from here.
        /// </summary>
        private void pbxDisplay_MouseMove(object sender, MouseEventArgs e)
        {
            lock (this)
                if (!pbxDisplay_OldMouseInitialized)
                {
                    pbxDisplay_OldMouse = new Vector2(e.Location.X, e.Location.Y);
                    pbxDisplay_OldMouseInitialized = true;
                }
            var mouse = new Vector2(e.Location.X, e.Location.Y);
            var dif = mouse - pbxDisplay_OldMouse;
            if (!pbxDisplay_IgnoreMouseMove)
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        m_Camera.CameraRotate(m_CameraSensitivity * dif);
                        break;
                    case MouseButtons.Right:
                        m_Camera.CameraZoom(m_CameraSensitivity * dif);
                        break;
                    case MouseButtons.Left | MouseButtons.Right:
                    case MouseButtons.Middle:
                        m_Camera.CameraPan(m_CameraSensitivity * mouse, m_CameraSensitivity * pbxDisplay_OldMouse, Matrix.Identity);
                        break;
                }
            else
                pbxDisplay_IgnoreMouseMove = false;
            pbxDisplay_OldMouse = mouse;
        }
        /// <summary>
        /// Only a right button release shorter than pbxDisplay_RightClickThreshold seconds opens
        /// the context menu. A longer press is treated as a zoom drag.
        /// </summary>
        private void pbxDisplay_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            double elapsed = DateAndTime.Timer - pbxDisplay_LastClickTime;

            if (elapsed < pbxDisplay_RightClickThreshold)
            {
                // The menu opens leftwards if it would cross the right edge and upwards if it
                // would cross the bottom. With an 800x600 client area, a 150x200 menu and a click
                // at (700,500), 850 > 800 and 700 > 600 give AboveLeft.
                ToolStripDropDownDirection dir;
                // get direction
                if (e.Location.X + pbxDisplay_cms.Width > pbxDisplay.ClientSize.Width &&
                    e.Location.Y + pbxDisplay_cms.Height > pbxDisplay.ClientSize.Height)
                    dir = ToolStripDropDownDirection.AboveLeft;
                else if (e.Location.X + pbxDisplay_cms.Width > pbxDisplay.ClientSize.Width)
                    dir = ToolStripDropDownDirection.BelowLeft;
                else if (e.Location.Y + pbxDisplay_cms.Height > pbxDisplay.ClientSize.Height)
                    dir = ToolStripDropDownDirection.AboveRight;
                else
                    dir = ToolStripDropDownDirection.BelowRight;

                pbxDisplay_cms.Show(pbxDisplay, e.Location, dir);
            }
        }
        /// <summary>
        /// Opens the light editor on m_Light modally and disposes it afterwards.
        /// </summary>
        private void pbxDisplay_cmsEditLight_Click(object sender, EventArgs e)
        {
            LightEditor editor = new LightEditor(m_Light);
            editor.ShowDialog();
            editor.Dispose();
        }

        /// <summary>
        /// Fills the mode combo from the loaded HOD. Version 1000 offers only Background, the two
        /// named simple and wireframe mesh types offer only UI, and anything else offers Model and
        /// Animation. Setting SelectedIndex to 0 after Clear changes it from -1 and raises the
        /// combo's SelectedIndexChanged.
        /// </summary>
        private void _UpdateTabs()
        {
            var modes = tspMode.Items;
            modes.Clear();
            if (m_HOD.Version == 1000)
                modes.Add("Background");
            else if (m_HOD.Name == "Homeworld2 Simple Mesh File" || m_HOD.Name == "Homeworld2 Wireframe Mesh File")
                modes.Add("UI");
            else
            {
                modes.Add("Model");
                modes.Add("Animation");
            }
            tspMode.SelectedIndex = 0;
        }

        /// <summary>
        /// A disabled box always passes. An enabled box starts cancelled and passes only when every
        /// check succeeds, with the first failing check setting its message. int.TryParse rejects
        /// "1.5" and values outside the int range. Zero passes.
        /// </summary>
        private void TextBox_NonNegative_Integer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int val;
            TextBox ctrl = (TextBox)sender;

            if (!ctrl.Enabled) e.Cancel = false;
            else
            {
                e.Cancel = true;
                if (ctrl.Text == "")
                    ErrorProvider.SetError(ctrl, "Please enter a value.");
                else if (!int.TryParse(ctrl.Text, out val))
                    ErrorProvider.SetError(ctrl, "Please enter a numeric, integral value.");
                else if (val < 0)
                    ErrorProvider.SetError(ctrl, "Please enter a positive value.");
                else e.Cancel = false;
            }
        }
        /// <summary>
        /// Accepts anything VB IsNumeric accepts, including negatives and fractions. Empty text
        /// gets its own message.
        /// </summary>
        private void TextBox_Decimal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox ctrl = (TextBox)sender;

            if (!ctrl.Enabled) e.Cancel = false;
            else
            {
                e.Cancel = true;

                if (ctrl.Text == "")
                    ErrorProvider.SetError(ctrl, "Please enter a value.");
                else if (!Versioned.IsNumeric(ctrl.Text))
                    ErrorProvider.SetError(ctrl, "Please enter a numeric value.");
                else e.Cancel = false;
            }
        }
        /// <summary>
        /// Like TextBox_Decimal_Validating, but also rejects values below zero. Zero itself passes.
        /// </summary>
        private void TextBox_Positive_Decimal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox ctrl = (TextBox)sender;

            if (!ctrl.Enabled) e.Cancel = false;
            else
            {
                e.Cancel = true;

                if (ctrl.Text == "")
                    ErrorProvider.SetError(ctrl, "Please enter a value.");
                else if (!Versioned.IsNumeric(ctrl.Text))
                    ErrorProvider.SetError(ctrl, "Please enter a numeric value.");
                else if (Conversions.ToSingle(ctrl.Text) < 0)
                    ErrorProvider.SetError(ctrl, "Please enter a positive value.");
                else e.Cancel = false;
            }
        }
        /// <summary>
        /// Like TextBox_Positive_Decimal_Validating, but zero is also rejected.
        /// </summary>
        private void TextBox_Positive_NonZero_Decimal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox ctrl = (TextBox)sender;

            if (!ctrl.Enabled) e.Cancel = false;
            else
            {
                e.Cancel = true;

                if (ctrl.Text == "")
                    ErrorProvider.SetError(ctrl, "Please enter a value.");
                else if (!Versioned.IsNumeric(ctrl.Text))
                    ErrorProvider.SetError(ctrl, "Please enter a numeric value.");
                else if (Conversions.ToSingle(ctrl.Text) <= 0f)
                    ErrorProvider.SetError(ctrl, "Please enter a non-zero positive value.");
                else e.Cancel = false;
            }
        }

        /// <summary>
        /// Returns the file name without its extension, plus any digits from the extension in
        /// brackets. "hull.tga" gives "hull", "hull.t01" gives "hull[01]", and ".a1b2" contributes
        /// "[12]". A path with no extension returns just the bare name.
        /// </summary>
        private static string _GetTextureFilenameFromPath(string path)
        {
            string ext = System.IO.Path.GetExtension(path);
            if (String.IsNullOrEmpty(ext))
                return System.IO.Path.GetFileNameWithoutExtension(path);

            string digits = "";
            int lastChar = ext.Length - 1;
            for (int i = 0; i <= lastChar; i++)
                if (char.IsDigit(ext[i]))
                    digits += ext[i];

            if (digits != "")
                digits = "[" + digits + "]";

            return System.IO.Path.GetFileNameWithoutExtension(path) + digits;
        }

        /// <summary>
        /// Rebuilds lstTextures from m_HOD.Textures in the same order, so list index i always maps
        /// to texture i. It then runs the selection handler to refresh dependent controls. It skips
        /// all of this while tabMain.Tag is set to tabMain itself.
        /// </summary>
        private void tabTextures_Enter(object sender, EventArgs e)
        {
            if (tabMain.Tag == tabMain) return;
            var texs = lstTextures.Items;
            texs.Clear();

            int texCnt = m_HOD.Textures.Count - 1;
            for (int texIDx = 0; texIDx <= texCnt; texIDx++)
                texs.Add(m_HOD.Textures[texIDx].ToString());

            lstTextures_SelectedIndexChanged(null, EventArgs.Empty);
        }
        /// <summary>
        /// Copies the selected texture into the object clipboard before removing it. It then
        /// removes the same index from the HOD, inside a render pause, and from the list, keeping
        /// the two aligned. With no selection it does nothing.
        /// </summary>
        private void lstTextures_Cut()
        {
            if (lstTextures.SelectedIndex == -1) return;

            int i = lstTextures.SelectedIndex;
            mnuEditClipboard = new Homeworld2.HOD.Texture(m_HOD.Textures[i]);
            m_D3DManager.RenderLoopPause();
            m_HOD.Textures.RemoveAt(i);
            m_D3DManager.RenderLoopResume();
            lstTextures.Items.RemoveAt(i);
        }
        /// <summary>
        /// Puts a new Texture constructed from the selected entry into the object clipboard and
        /// leaves the HOD unchanged. With no selection it does nothing.
        /// </summary>
        private void lstTextures_Copy()
        {
            if (lstTextures.SelectedIndex == -1) return;

            mnuEditClipboard = new Homeworld2.HOD.Texture(m_HOD.Textures[lstTextures.SelectedIndex]);
        }
        /// <summary>
        /// Accepts only a Texture in the object clipboard. It appends that object to the HOD and
        /// the list, then empties the clipboard so the same instance cannot be pasted twice.
        /// </summary>
        private void lstTextures_Paste()
        {
            if (!(mnuEditClipboard is Homeworld2.HOD.Texture)) return;

            Homeworld2.HOD.Texture tex = (Homeworld2.HOD.Texture)mnuEditClipboard;
            m_HOD.Textures.Add(tex);
            lstTextures.Items.Add(tex.ToString());
            mnuEditClipboard = null;
        }
    }
}
