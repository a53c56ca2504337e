using System.Drawing;
using System.Windows.Forms;

namespace AlvoVex
{
    sealed partial class HODEditorA
    {
        private System.ComponentModel.IContainer components;

        private MenuStrip _MenuStrip;
        private ToolStripMenuItem _mnuFile;
        private ToolStripMenuItem _mnuFileNew;
        private ToolStripMenuItem _mnuFileOpen;
        private ToolStripSeparator _mnuFileSepr1;
        private ToolStripMenuItem _mnuFileSave;
        private ToolStripMenuItem _mnuFileSaveAs;
        private ToolStripSeparator _mnuFileSepr2;
        private ToolStripMenuItem _mnuFileExit;
        private ToolStripMenuItem _mnuEdit;
        private ToolStripMenuItem _mnuEditCut;
        private ToolStripMenuItem _mnuEditCopy;
        private ToolStripMenuItem _mnuEditPaste;
        private ToolStripMenuItem _mnuTools;
        private ToolStripMenuItem _mnuToolsOptions;
        private ToolStripMenuItem _mnuHelp;
        private ToolStripMenuItem _mnuHelpAbout;
        private ToolStrip _ToolStrip;
        private ToolStripButton _tspNew;
        private ToolStripButton _tspOpen;
        private ToolStripButton _tspSave;
        private ToolStripSeparator _tspSeperator1;
        private ToolStripButton _tspCut;
        private ToolStripButton _tspCopy;
        private ToolStripButton _tspPaste;
        private OpenFileDialog _OpenHODFileDialog;
        private SaveFileDialog _SaveHODFileDialog;
        private OpenFileDialog _OpenTextureFileDialog;
        private SaveFileDialog _SaveTextureFileDialog;
        private OpenFileDialog _OpenShaderFileDialog;
        private ErrorProvider _ErrorProvider;
        private FolderBrowserDialog _FolderBrowserDialog;
        private OpenFileDialog _OpenOBJFileDialog;
        private SaveFileDialog _SaveOBJFileDialog;
        private ToolStripMenuItem _pbxDisplay_cmsReset;
        private ToolStripMenuItem _pbxDisplay_cmsLights;
        private ContextMenuStrip _pbxDisplay_cms;
        private TabControl _tabMain;
        private TabPage _tabTextures;
        private Button _cmdTexturesExportAll;
        private Label _lblTextureMipCount;
        private Label _Label4;
        private Label _lblTextureDimensions;
        private Label _lblTextureFormat;
        private Label _Label1;
        private Label _lblTexturePath;
        private Label _Label3;
        private Label _Label2;
        private Button _cmdTexturePreview;
        private Button _cmdTextureExport;
        private Button _cmdTextureRemove;
        private Button _cmdTextureImport;
        private Button _cmdTextureAdd;
        private ListBox _lstTextures;
        private TabPage _tabMaterials;
        private Button _cmdMaterialShaderRename;
        private ListBox _lstMaterials;
        private GroupBox _fraMaterialParameters;
        private RadioButton _optMaterialParameterColour;
        private RadioButton _optMaterialParameterTexture;
        private Label _Label12;
        private Button _cmdMaterialNoTexture;
        private ComboBox _cboMaterialTextureIndex;
        private TextBox _txtMaterialColourA;
        private TextBox _txtMaterialColourB;
        private TextBox _txtMaterialColourG;
        private TextBox _txtMaterialColourR;
        private Label _Label11;
        private Label _Label10;
        private Label _Label9;
        private Label _Label8;
        private Label _Label7;
        private Button _cmdMaterialParameterRename;
        private Button _cmdMaterialParameterRemove;
        private Button _cmdMaterialParameterAdd;
        private ListBox _lstMaterialParameters;
        private Button _cmdMaterialParametersFromFile;
        private Label _lblMaterialShaderName;
        private Label _lblMaterialName;
        private Label _Label6;
        private Label _Label5;
        private Button _cmdMaterialRename;
        private Button _cmdMaterialRemove;
        private Button _cmdMaterialAdd;
        private TabPage _tabMultiMeshes;
        private ListBox _lstShipMeshes;
        private ComboBox _cboShipMeshesParent;
        private Label _Label13;
        private Button _cmdShipMeshesRename;
        private GroupBox _fraShipMeshes;
        private CheckedListBox _cstShipMeshesLODs;
        private Button _cmdShipMeshesLODReMaterial;
        private Button _cmdShipMeshesLODExport;
        private Button _cmdShipMeshesLODImport;
        private Button _cmdShipMeshesLODTransform;
        private Button _cmdShipMeshesLODRemove;
        private Button _cmdShipMeshesLODAdd;
        private Button _cmdShipMeshesRemove;
        private Button _cmdShipMeshesAdd;
        private TabPage _tabGoblins;
        private ComboBox _cboGoblinsParent;
        private Label _Label14;
        private Button _cmdGoblinsRename;
        private CheckedListBox _cstGoblins;
        private Button _cmdGoblinsRematerial;
        private Button _cmdGoblinsExport;
        private Button _cmdGoblinsImport;
        private Button _cmdGoblinsTransform;
        private Button _cmdGoblinsRemove;
        private Button _cmdGoblinsAdd;
        private TabPage _tabBGMS;
        private TabPage _tabUI;
        private Button _cmdUIMeshesRename;
        private CheckedListBox _cstUIMeshes;
        private Button _cmdUIMeshesExport;
        private Button _cmdUIMeshesImport;
        private Button _cmdUIMeshesRemove;
        private Button _cmdUIMeshesAdd;
        private PictureBox _pbxDisplay;
        private CheckedListBox _cstBackgroundMeshes;
        private Button _cmdBackgroundMeshesExport;
        private Button _cmdBackgroundMeshesImport;
        private Button _cmdBackgroundMeshesRemove;
        private Button _cmdBackgroundMeshesAdd;
        private Button _cmdBackgroundMeshesRecolourize;
        private Button _cmdBackgroundMeshesGenerateTexture;
        private Button _cmdBackgroundMeshesRecolourizeAll;
        private Button _cmdShipMeshesLODRenormal;
        private Button _cmdGoblinsRenormal;
        private Button _cmdUIMeshesRenormal;
        private TabPage _tabJoints;
        private TreeView _tvwJoints;
        private Button _cmdJointsAddTemplate;
        private Button _cmdJointsRemove;
        private Button _cmdJointsAdd;
        private GroupBox _fraJoint;
        private CheckBox _chkJointsDegreeOfFreedomZ;
        private CheckBox _chkJointsDegreeOfFreedomY;
        private CheckBox _chkJointsDegreeOfFreedomX;
        private TextBox _txtJointsAxisZ;
        private Label _Label24;
        private TextBox _txtJointsAxisY;
        private Label _Label25;
        private TextBox _txtJointsAxisX;
        private Label _Label26;
        private TextBox _txtJointsScaleZ;
        private Label _Label21;
        private CheckedListBox _cstEngineShapes;
        private Button _cmdEngineShapesExport;
        private Button _cmdEngineShapesImport;
        private Button _cmdEngineShapesRemove;
        private Button _cmdEngineShapesAdd;
        private ComboBox _cboEngineGlowsParent;
        private Label _Label29;
        private Button _cmdEngineGlowsRename;
        private CheckedListBox _cstEngineGlows;
        private Button _cmdEngineGlowsExport;
        private Button _cmdEngineGlowsImport;
        private Button _cmdEngineGlowsRemove;
        private Button _cmdEngineGlowsAdd;
        private TextBox _txtEngineBurn5Z;
        private TextBox _txtEngineBurn5Y;
        private TextBox _txtEngineBurn5X;
        private TextBox _txtEngineBurn4Z;
        private TextBox _txtEngineBurn4Y;
        private TextBox _txtEngineBurn4X;
        private TextBox _txtEngineBurn3Z;
        private TextBox _txtEngineBurn3Y;
        private TextBox _txtEngineBurn3X;
        private TextBox _txtEngineBurn2Z;
        private TextBox _txtEngineBurn2Y;
        private TextBox _txtEngineBurn2X;
        private TextBox _txtEngineBurn1Z;
        private TextBox _txtEngineBurn1Y;
        private TextBox _txtEngineBurn1X;
        private Label _Label39;
        private Label _Label38;
        private Label _Label37;
        private Label _Label36;
        private Label _Label35;
        private Label _Label33;
        private Label _Label34;
        private Label _Label32;
        private Label _Label31;
        private ComboBox _cboEngineBurnsParent;
        private Label _Label30;
        private Button _cmdEngineBurnsRename;
        private CheckedListBox _cstEngineBurns;
        private TextBox _txtMarkerPositionY;
        private Label _Label62;
        private TextBox _txtMarkerPositionX;
        private Label _Label63;
        private ComboBox _cboMarkersParent;
        private Label _Label48;
        private Button _cmdMarkersRename;
        private CheckedListBox _cstMarkers;
        private Button _cmdMarkersRemove;
        private Button _cmdMarkersAdd;
        private ToolStripMenuItem _pbxDisplay_cmsWireframeOverlay;
        private ToolStripSeparator _pbxDisplay_cmsSeparator3;
        private TabPage _tabDockpaths;
        private TabPage _tabLights;
        private TrackBar _sldDockpathsKeyframe;
        private TextBox _txtDockpathsParentName;
        private Label _Label49;
        private Button _cmdDockpathsRename;
        private CheckedListBox _cstDockpaths;
        private Button _cmdDockpathsRemove;
        private Button _cmdDockpathsAdd;
        private GroupBox _fraDockpathsKeyframes;
        private CheckBox _chkDockpathsKeyframeClearReservation;
        private CheckBox _chkDockpathsKeyframeUseClipPlane;
        private CheckBox _chkDockpathsKeyframeQueueOrigin;
        private CheckBox _chkDockpathsKeyframePlayerInControl;
        private CheckBox _chkDockpathsKeyframeForceCloseBehaviour;
        private CheckBox _chkDockpathsKeyframeCheckRotation;
        private CheckBox _chkDockpathsKeyframeDropFocus;
        private CheckBox _chkDockpathsKeyframeUseRotation;
        private TextBox _txtDockpathsKeyframeMaxSpeed;
        private Label _Label65;
        private TextBox _txtDockpathsKeyframeTolerance;
        private Label _Label66;
        private TextBox _txtDockpathsKeyframeRotationZ;
        private Label _Label53;
        private TextBox _txtDockpathsKeyframeRotationY;
        private Label _Label54;
        private TextBox _txtDockpathsKeyframeRotationX;
        private Label _Label55;
        private TextBox _txtDockpathsKeyframePositionZ;
        private Label _Label56;
        private TextBox _txtDockpathsKeyframePositionY;
        private Label _Label57;
        private TextBox _txtDockpathsKeyframePositionX;
        private Label _Label64;
        private Button _cmdDockpathsKeyframesInsert;
        private Button _cmdDockpathsKeyframesAdd;
        private Button _cmdDockpathsKeyframesRemove;
        private CheckBox _chkDockpathsUseAnim;
        private CheckBox _chkDockpathsLatchPath;
        private CheckBox _chkDockpathsExitPath;
        private TextBox _txtDockpathsLinkedPaths;
        private Label _Label67;
        private TextBox _txtDockpathsDockFamilies;
        private Label _Label68;
        private TextBox _txtDockpathsGlobalTolerance;
        private Label _Label69;
        private TabPage _tabStarFields;
        private ComboBox _cboLightAtt;
        private Label _Label81;
        private TextBox _txtLightAttDist;
        private Label _Label80;
        private TextBox _txtLightSB;
        private Label _Label77;
        private TextBox _txtLightSG;
        private Label _Label78;
        private TextBox _txtLightSR;
        private Label _Label79;
        private TextBox _txtLightCB;
        private Label _Label74;
        private TextBox _txtLightCG;
        private Label _Label75;
        private TextBox _txtLightCR;
        private Label _Label76;
        private TextBox _txtLightTZ;
        private Label _lblLightTZ;
        private TextBox _txtLightTY;
        private Label _lblLightTY;
        private TextBox _txtLightTX;
        private Label _lblLightTX;
        private ComboBox _cboLightType;
        private Label _Label70;
        private Button _cmdLightsRename;
        private CheckedListBox _cstLights;
        private Button _cmdLightsRemove;
        private Button _cmdLightsAdd;
        private Button _cmdShipMeshesRetangent;
        private TabPage _tabAnimations;
        private GroupBox _fraAnimationsJoints;
        private ListBox _lstAnimationsJoints;
        private Button _cmdAnimationsRename;
        private Button _cmdAnimationsRemove;
        private Button _cmdAnimationsAdd;
        private ListBox _lstAnimations;
        private Button _cmdAnimationsJointsRemove;
        private Button _cmdAnimationsJointsAdd;
        private Button _cmdAnimationsJointsRemoveKeyframe;
        private Button _cmdAnimationsJointsAddKeyframe;
        private Button _cmdAnimationsPlay;
        private TrackBar _sldAnimationsTime;
        private ToolStripSeparator _tspSeparator2;
        private ToolStripComboBox _tspMode;
        private ToolStripLabel _tspLabel1;
        private TextBox _txtAnimationsJointsTime;
        private Label _Label86;
        private TextBox _txtAnimationsJointsRZ;
        private Label _Label72;
        private TextBox _txtAnimationsJointsRY;
        private Label _Label73;
        private TextBox _txtAnimationsJointsRX;
        private Label _Label82;
        private TextBox _txtAnimationsJointsPZ;
        private Label _Label83;
        private TextBox _txtAnimationsJointsPY;
        private Label _Label84;
        private TextBox _txtAnimationsJointsPX;
        private Label _Label85;
        private TextBox _txtAnimationsST;
        private Label _Label87;
        private TextBox _txtAnimationsLET;
        private Label _Label88;
        private TextBox _txtAnimationsLST;
        private Label _Label89;
        private TextBox _txtAnimationsET;
        private Label _Label90;
        private ToolStripSeparator _tspSeperator2;
        private ToolStripLabel _tspLabel2;
        private ToolStripTextBox _tspObjectScale;
        private ToolStripSeparator _tspSeperator3;
        private ToolStripLabel _tspLabel3;
        private ToolStripTextBox _tspCameraSensitivity;
        private Button _cmdCMRecalc;
        private GroupBox _fraCMBSPH;
        private TextBox _txtCMCX;
        private TabPage _tabEngineShapes;
        private TabPage _tabEngineGlows;
        private TabPage _tabEngineBurns;
        private TabPage _tabCM;
        private CheckedListBox _cstCM;
        private ToolStripMenuItem _pbxDisplay_cmsWireframe;
        private ToolStripMenuItem _pbxDisplay_cmsSolid;
        private TextBox _txtJointsPositionX;
        private TextBox _txtJointsPositionY;
        private TextBox _txtJointsPositionZ;
        private TextBox _txtJointsRotationX;
        private TextBox _txtJointsRotationY;
        private TextBox _txtJointsRotationZ;
        private TextBox _txtJointsScaleX;
        private TextBox _txtJointsScaleY;
        private TextBox _txtCMCY;
        private TextBox _txtCMCZ;
        private TextBox _txtCMRadius;

        internal TabPage tabEngineShapes
        {
            get { return _tabEngineShapes; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_tabEngineShapes != null)
                {
                    _tabEngineShapes.Enter -= tabEngineShapes_Enter;
                }
                _tabEngineShapes = value;
                if (_tabEngineShapes != null)
                {
                    _tabEngineShapes.Enter += tabEngineShapes_Enter;
                }
            }
        }

        internal TabPage tabEngineGlows
        {
            get { return _tabEngineGlows; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_tabEngineGlows != null)
                {
                    _tabEngineGlows.Enter -= tabEngineGlows_Enter;
                }
                _tabEngineGlows = value;
                if (_tabEngineGlows != null)
                {
                    _tabEngineGlows.Enter += tabEngineGlows_Enter;
                }
            }
        }

        internal TabPage tabEngineBurns
        {
            get { return _tabEngineBurns; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_tabEngineBurns != null)
                {
                    _tabEngineBurns.Enter -= tabEngineBurns_Enter;
                }
                _tabEngineBurns = value;
                if (_tabEngineBurns != null)
                {
                    _tabEngineBurns.Enter += tabEngineBurns_Enter;
                }
            }
        }

        internal TabPage tabCM
        {
            get { return _tabCM; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_tabCM != null)
                {
                    _tabCM.Enter -= tabCM_Enter;
                }
                _tabCM = value;
                if (_tabCM != null)
                {
                    _tabCM.Enter += tabCM_Enter;
                }
            }
        }

        internal CheckedListBox cstCM
        {
            get { return _cstCM; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_cstCM != null)
                {
                    _cstCM.ItemCheck -= cstCM_ItemCheck;
                    _cstCM.SelectedIndexChanged -= cstCM_SelectedIndexChanged;
                }
                _cstCM = value;
                if (_cstCM != null)
                {
                    _cstCM.ItemCheck += cstCM_ItemCheck;
                    _cstCM.SelectedIndexChanged += cstCM_SelectedIndexChanged;
                }
            }
        }

        internal ToolStripMenuItem pbxDisplay_cmsWireframe
        {
            get { return _pbxDisplay_cmsWireframe; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_pbxDisplay_cmsWireframe != null)
                {
                    _pbxDisplay_cmsWireframe.Click -= pbxDisplay_cmsWireframeSolid_Click;
                }
                _pbxDisplay_cmsWireframe = value;
                if (_pbxDisplay_cmsWireframe != null)
                {
                    _pbxDisplay_cmsWireframe.Click += pbxDisplay_cmsWireframeSolid_Click;
                }
            }
        }

        internal ToolStripMenuItem pbxDisplay_cmsSolid
        {
            get { return _pbxDisplay_cmsSolid; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_pbxDisplay_cmsSolid != null)
                {
                    _pbxDisplay_cmsSolid.Click -= pbxDisplay_cmsWireframeSolid_Click;
                }
                _pbxDisplay_cmsSolid = value;
                if (_pbxDisplay_cmsSolid != null)
                {
                    _pbxDisplay_cmsSolid.Click += pbxDisplay_cmsWireframeSolid_Click;
                }
            }
        }

        internal TextBox txtJointsPositionX
        {
            get { return _txtJointsPositionX; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtJointsPositionX != null)
                {
                    _txtJointsPositionX.Validating -= TextBox_Decimal_Validating;
                    _txtJointsPositionX.TextChanged -= txtJoints_TextChanged;
                    _txtJointsPositionX.Validated -= txtJoints_Validated;
                }
                _txtJointsPositionX = value;
                if (_txtJointsPositionX != null)
                {
                    _txtJointsPositionX.Validating += TextBox_Decimal_Validating;
                    _txtJointsPositionX.TextChanged += txtJoints_TextChanged;
                    _txtJointsPositionX.Validated += txtJoints_Validated;
                }
            }
        }

        internal TextBox txtJointsPositionY
        {
            get { return _txtJointsPositionY; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtJointsPositionY != null)
                {
                    _txtJointsPositionY.Validating -= TextBox_Decimal_Validating;
                    _txtJointsPositionY.TextChanged -= txtJoints_TextChanged;
                    _txtJointsPositionY.Validated -= txtJoints_Validated;
                }
                _txtJointsPositionY = value;
                if (_txtJointsPositionY != null)
                {
                    _txtJointsPositionY.Validating += TextBox_Decimal_Validating;
                    _txtJointsPositionY.TextChanged += txtJoints_TextChanged;
                    _txtJointsPositionY.Validated += txtJoints_Validated;
                }
            }
        }

        internal TextBox txtJointsPositionZ
        {
            get { return _txtJointsPositionZ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtJointsPositionZ != null)
                {
                    _txtJointsPositionZ.Validating -= TextBox_Decimal_Validating;
                    _txtJointsPositionZ.TextChanged -= txtJoints_TextChanged;
                    _txtJointsPositionZ.Validated -= txtJoints_Validated;
                }
                _txtJointsPositionZ = value;
                if (_txtJointsPositionZ != null)
                {
                    _txtJointsPositionZ.Validating += TextBox_Decimal_Validating;
                    _txtJointsPositionZ.TextChanged += txtJoints_TextChanged;
                    _txtJointsPositionZ.Validated += txtJoints_Validated;
                }
            }
        }

        internal TextBox txtJointsRotationX
        {
            get { return _txtJointsRotationX; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtJointsRotationX != null)
                {
                    _txtJointsRotationX.Validating -= TextBox_Decimal_Validating;
                    _txtJointsRotationX.TextChanged -= txtJoints_TextChanged;
                    _txtJointsRotationX.Validated -= txtJoints_Validated;
                }
                _txtJointsRotationX = value;
                if (_txtJointsRotationX != null)
                {
                    _txtJointsRotationX.Validating += TextBox_Decimal_Validating;
                    _txtJointsRotationX.TextChanged += txtJoints_TextChanged;
                    _txtJointsRotationX.Validated += txtJoints_Validated;
                }
            }
        }

        internal TextBox txtJointsRotationY
        {
            get { return _txtJointsRotationY; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtJointsRotationY != null)
                {
                    _txtJointsRotationY.Validating -= TextBox_Decimal_Validating;
                    _txtJointsRotationY.TextChanged -= txtJoints_TextChanged;
                    _txtJointsRotationY.Validated -= txtJoints_Validated;
                }
                _txtJointsRotationY = value;
                if (_txtJointsRotationY != null)
                {
                    _txtJointsRotationY.Validating += TextBox_Decimal_Validating;
                    _txtJointsRotationY.TextChanged += txtJoints_TextChanged;
                    _txtJointsRotationY.Validated += txtJoints_Validated;
                }
            }
        }

        internal TextBox txtJointsRotationZ
        {
            get { return _txtJointsRotationZ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtJointsRotationZ != null)
                {
                    _txtJointsRotationZ.Validating -= TextBox_Decimal_Validating;
                    _txtJointsRotationZ.TextChanged -= txtJoints_TextChanged;
                    _txtJointsRotationZ.Validated -= txtJoints_Validated;
                }
                _txtJointsRotationZ = value;
                if (_txtJointsRotationZ != null)
                {
                    _txtJointsRotationZ.Validating += TextBox_Decimal_Validating;
                    _txtJointsRotationZ.TextChanged += txtJoints_TextChanged;
                    _txtJointsRotationZ.Validated += txtJoints_Validated;
                }
            }
        }

        internal TextBox txtJointsScaleX
        {
            get { return _txtJointsScaleX; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtJointsScaleX != null)
                {
                    _txtJointsScaleX.Validating -= TextBox_Positive_NonZero_Decimal_Validating;
                    _txtJointsScaleX.TextChanged -= txtJoints_TextChanged;
                    _txtJointsScaleX.Validated -= txtJoints_Validated;
                }
                _txtJointsScaleX = value;
                if (_txtJointsScaleX != null)
                {
                    _txtJointsScaleX.Validating += TextBox_Positive_NonZero_Decimal_Validating;
                    _txtJointsScaleX.TextChanged += txtJoints_TextChanged;
                    _txtJointsScaleX.Validated += txtJoints_Validated;
                }
            }
        }

        internal TextBox txtJointsScaleY
        {
            get { return _txtJointsScaleY; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtJointsScaleY != null)
                {
                    _txtJointsScaleY.Validating -= TextBox_Positive_NonZero_Decimal_Validating;
                    _txtJointsScaleY.TextChanged -= txtJoints_TextChanged;
                    _txtJointsScaleY.Validated -= txtJoints_Validated;
                }
                _txtJointsScaleY = value;
                if (_txtJointsScaleY != null)
                {
                    _txtJointsScaleY.Validating += TextBox_Positive_NonZero_Decimal_Validating;
                    _txtJointsScaleY.TextChanged += txtJoints_TextChanged;
                    _txtJointsScaleY.Validated += txtJoints_Validated;
                }
            }
        }

        internal TextBox txtCMCY
        {
            get { return _txtCMCY; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtCMCY != null)
                {
                    _txtCMCY.Validating -= TextBox_Decimal_Validating;
                    _txtCMCY.TextChanged -= txtCM_TextChanged;
                    _txtCMCY.Validated -= txtCM_Validated;
                }
                _txtCMCY = value;
                if (_txtCMCY != null)
                {
                    _txtCMCY.Validating += TextBox_Decimal_Validating;
                    _txtCMCY.TextChanged += txtCM_TextChanged;
                    _txtCMCY.Validated += txtCM_Validated;
                }
            }
        }

        internal TextBox txtCMCZ
        {
            get { return _txtCMCZ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtCMCZ != null)
                {
                    _txtCMCZ.Validating -= TextBox_Decimal_Validating;
                    _txtCMCZ.TextChanged -= txtCM_TextChanged;
                    _txtCMCZ.Validated -= txtCM_Validated;
                }
                _txtCMCZ = value;
                if (_txtCMCZ != null)
                {
                    _txtCMCZ.Validating += TextBox_Decimal_Validating;
                    _txtCMCZ.TextChanged += txtCM_TextChanged;
                    _txtCMCZ.Validated += txtCM_Validated;
                }
            }
        }

        internal TextBox txtCMRadius
        {
            get { return _txtCMRadius; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_txtCMRadius != null)
                {
                    _txtCMRadius.Validating -= TextBox_Positive_Decimal_Validating;
                    _txtCMRadius.TextChanged -= txtCM_TextChanged;
                    _txtCMRadius.Validated -= txtCM_Validated;
                }
                _txtCMRadius = value;
                if (_txtCMRadius != null)
                {
                    _txtCMRadius.Validating += TextBox_Positive_Decimal_Validating;
                    _txtCMRadius.TextChanged += txtCM_TextChanged;
                    _txtCMRadius.Validated += txtCM_Validated;
                }
            }
        }

        // Every control the form names, placed in plain rows; the mode handler puts the tabs of
        // the chosen mode into tabMain.
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SuspendLayout();
            MenuStrip = new MenuStrip();
            MenuStrip.Items.AddRange(new ToolStripItem[] { mnuFile = new ToolStripMenuItem { Text = "&File" }, mnuEdit = new ToolStripMenuItem { Text = "&Edit" }, mnuTools = new ToolStripMenuItem { Text = "&Tools" }, mnuHelp = new ToolStripMenuItem { Text = "&Help" } });
            mnuFile.DropDownItems.AddRange(new ToolStripItem[] {
                mnuFileNew = new ToolStripMenuItem { Text = "&New", ShortcutKeys = Keys.Control | Keys.N },
                mnuFileOpen = new ToolStripMenuItem { Text = "&Open...", ShortcutKeys = Keys.Control | Keys.O },
                mnuFileSepr1 = new ToolStripSeparator(),
                mnuFileSave = new ToolStripMenuItem { Text = "&Save", ShortcutKeys = Keys.Control | Keys.S },
                mnuFileSaveAs = new ToolStripMenuItem { Text = "Save &As..." },
                mnuFileSepr2 = new ToolStripSeparator(),
                mnuFileExit = new ToolStripMenuItem { Text = "E&xit" } });
            mnuEdit.DropDownItems.AddRange(new ToolStripItem[] {
                mnuEditCut = new ToolStripMenuItem { Text = "Cu&t" },
                mnuEditCopy = new ToolStripMenuItem { Text = "&Copy" },
                mnuEditPaste = new ToolStripMenuItem { Text = "&Paste" } });
            mnuTools.DropDownItems.AddRange(new ToolStripItem[] {
                mnuToolsOptions = new ToolStripMenuItem { Text = "&Options..." },
                mnuToolsSeperator1 = new ToolStripSeparator(),
                mnuToolsRenormalMeshes = new ToolStripMenuItem { Text = "Renormal Meshes" },
                mnuToolsRetangentMeshes = new ToolStripMenuItem { Text = "Retangent Meshes" },
                mnuToolsSeperator2 = new ToolStripSeparator(),
                mnuToolsTranslate = new ToolStripMenuItem { Text = "Translate..." },
                mnuToolsRotate = new ToolStripMenuItem { Text = "Rotate..." },
                mnuToolsScale = new ToolStripMenuItem { Text = "Scale..." },
                mnuToolsMirror = new ToolStripMenuItem { Text = "Mirror..." },
                mnuToolsSeperator3 = new ToolStripSeparator(),
                mnuToolsVARYToMULT = new ToolStripMenuItem { Text = "VARY to MULT" } });
            mnuHelp.DropDownItems.AddRange(new ToolStripItem[] { mnuHelpAbout = new ToolStripMenuItem { Text = "&About..." } });
            ToolStrip = new ToolStrip();
            ToolStrip.Items.AddRange(new ToolStripItem[] {
                tspNew = new ToolStripButton { Text = "New" },
                tspOpen = new ToolStripButton { Text = "Open" },
                tspSave = new ToolStripButton { Text = "Save" },
                tspSeperator1 = new ToolStripSeparator(),
                tspCut = new ToolStripButton { Text = "Cut" },
                tspCopy = new ToolStripButton { Text = "Copy" },
                tspPaste = new ToolStripButton { Text = "Paste" },
                tspSeparator2 = new ToolStripSeparator(),
                tspLabel1 = new ToolStripLabel { Text = "Mode:" },
                tspMode = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList },
                tspSeperator2 = new ToolStripSeparator(),
                tspLabel2 = new ToolStripLabel { Text = "Object scale:" },
                tspObjectScale = new ToolStripTextBox { Text = "1", AutoSize = false, Size = new Size(50, 23) },
                tspSeperator3 = new ToolStripSeparator(),
                tspLabel3 = new ToolStripLabel { Text = "Camera sensitivity:" },
                tspCameraSensitivity = new ToolStripTextBox { Text = "1", AutoSize = false, Size = new Size(50, 23) } });
            pbxDisplay_cms = new ContextMenuStrip(components);
            pbxDisplay_cms.Items.AddRange(new ToolStripItem[] {
                pbxDisplay_cmsReset = new ToolStripMenuItem { Text = "Reset camera" },
                pbxDisplay_cmsWireframe = new ToolStripMenuItem { Text = "Wireframe" },
                pbxDisplay_cmsSolid = new ToolStripMenuItem { Text = "Solid", Checked = true },
                pbxDisplay_cmsWireframeOverlay = new ToolStripMenuItem { Text = "Wireframe overlay" },
                pbxDisplay_cmsSeparator3 = new ToolStripSeparator(),
                pbxDisplay_cmsLights = new ToolStripMenuItem { Text = "Lights" },
                pbxDisplay_cmsEditLight = new ToolStripMenuItem { Text = "Edit light..." } });
            pbxDisplay = new PictureBox { Dock = DockStyle.Fill, BackColor = Color.Black };
            tabMain = new TabControl { Dock = DockStyle.Right, Width = 520 };

            OpenHODFileDialog = new OpenFileDialog { Filter = "HOD files (*.hod)|*.hod|All files (*.*)|*.*" };
            SaveHODFileDialog = new SaveFileDialog { Filter = "HOD files (*.hod)|*.hod|All files (*.*)|*.*" };
            OpenTextureFileDialog = new OpenFileDialog { Filter = "Textures (*.tga;*.dds)|*.tga;*.dds|All files (*.*)|*.*" };
            SaveTextureFileDialog = new SaveFileDialog { Filter = "Textures (*.tga;*.dds)|*.tga;*.dds|All files (*.*)|*.*" };
            OpenShaderFileDialog = new OpenFileDialog { Filter = "Shader files (*.st)|*.st|All files (*.*)|*.*" };
            OpenOBJFileDialog = new OpenFileDialog { Filter = "Wavefront OBJ files (*.obj)|*.obj|All files (*.*)|*.*" };
            SaveOBJFileDialog = new SaveFileDialog { Filter = "Wavefront OBJ files (*.obj)|*.obj|All files (*.*)|*.*" };
            FolderBrowserDialog = new FolderBrowserDialog();
            ColorDialog = new ColorDialog();
            ErrorProvider = new ErrorProvider(this);

            tabTextures = new TabPageEnteredOnce { Text = "Textures", AutoScroll = true };
            tabTextures.Controls.Add(lstTextures = new ListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabTextures.Controls.Add(cmdTextureAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabTextures.Controls.Add(cmdTextureRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabTextures.Controls.Add(cmdTextureImport = new Button { Text = "Import", Bounds = new Rectangle(224, 124, 100, 25) });
            tabTextures.Controls.Add(cmdTextureExport = new Button { Text = "Export", Bounds = new Rectangle(332, 124, 100, 25) });
            tabTextures.Controls.Add(cmdTexturePreview = new Button { Text = "Preview", Bounds = new Rectangle(8, 155, 100, 25) });
            tabTextures.Controls.Add(cmdTexturesExportAll = new Button { Text = "Export All", Bounds = new Rectangle(116, 155, 100, 25) });
            tabTextures.Controls.Add(Label3 = new Label { Text = "Path", Bounds = new Rectangle(8, 189, 34, 20) });
            tabTextures.Controls.Add(lblTexturePath = new Label { Bounds = new Rectangle(42, 186, 320, 20) });
            tabTextures.Controls.Add(Label1 = new Label { Text = "Format", Bounds = new Rectangle(8, 218, 48, 20) });
            tabTextures.Controls.Add(lblTextureFormat = new Label { Bounds = new Rectangle(56, 215, 320, 20) });
            tabTextures.Controls.Add(Label2 = new Label { Text = "Dimensions", Bounds = new Rectangle(8, 247, 76, 20) });
            tabTextures.Controls.Add(lblTextureDimensions = new Label { Bounds = new Rectangle(84, 244, 320, 20) });
            tabTextures.Controls.Add(Label4 = new Label { Text = "Mip count", Bounds = new Rectangle(8, 276, 69, 20) });
            tabTextures.Controls.Add(lblTextureMipCount = new Label { Bounds = new Rectangle(77, 273, 320, 20) });

            tabMaterials = new TabPageEnteredOnce { Text = "Materials", AutoScroll = true };
            tabMaterials.Controls.Add(lstMaterials = new ListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabMaterials.Controls.Add(cmdMaterialAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabMaterials.Controls.Add(cmdMaterialRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabMaterials.Controls.Add(cmdMaterialRename = new Button { Text = "Rename", Bounds = new Rectangle(224, 124, 100, 25) });
            tabMaterials.Controls.Add(cmdMaterialShaderRename = new Button { Text = "Shader Rename", Bounds = new Rectangle(332, 124, 111, 25) });
            tabMaterials.Controls.Add(Label5 = new Label { Text = "Name", Bounds = new Rectangle(8, 158, 34, 20) });
            tabMaterials.Controls.Add(lblMaterialName = new Label { Bounds = new Rectangle(42, 155, 320, 20) });
            tabMaterials.Controls.Add(Label6 = new Label { Text = "Shader", Bounds = new Rectangle(8, 187, 48, 20) });
            tabMaterials.Controls.Add(lblMaterialShaderName = new Label { Bounds = new Rectangle(56, 184, 320, 20) });
            tabMaterials.Controls.Add(fraMaterialParameters = new GroupBox { Text = "Parameters", Bounds = new Rectangle(8, 213, 484, 258) });
            fraMaterialParameters.Controls.Add(lstMaterialParameters = new ListBox { Bounds = new Rectangle(8, 20, 468, 110) });
            fraMaterialParameters.Controls.Add(cmdMaterialParameterAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 136, 100, 25) });
            fraMaterialParameters.Controls.Add(cmdMaterialParameterRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 136, 100, 25) });
            fraMaterialParameters.Controls.Add(cmdMaterialParameterRename = new Button { Text = "Rename", Bounds = new Rectangle(224, 136, 100, 25) });
            fraMaterialParameters.Controls.Add(cmdMaterialParametersFromFile = new Button { Text = "From File", Bounds = new Rectangle(332, 136, 100, 25) });
            fraMaterialParameters.Controls.Add(cmdMaterialNoTexture = new Button { Text = "No Texture", Bounds = new Rectangle(8, 167, 100, 25) });
            fraMaterialParameters.Controls.Add(Label7 = new Label { Text = "Colour", Bounds = new Rectangle(116, 167, 52, 20) });
            fraMaterialParameters.Controls.Add(Label8 = new Label { Text = "R", Bounds = new Rectangle(176, 170, 30, 20) });
            fraMaterialParameters.Controls.Add(txtMaterialColourR = new TextBox { Bounds = new Rectangle(206, 167, 60, 20) });
            fraMaterialParameters.Controls.Add(Label9 = new Label { Text = "G", Bounds = new Rectangle(274, 170, 30, 20) });
            fraMaterialParameters.Controls.Add(txtMaterialColourG = new TextBox { Bounds = new Rectangle(304, 167, 60, 20) });
            fraMaterialParameters.Controls.Add(Label10 = new Label { Text = "B", Bounds = new Rectangle(372, 170, 30, 20) });
            fraMaterialParameters.Controls.Add(txtMaterialColourB = new TextBox { Bounds = new Rectangle(402, 167, 60, 20) });
            fraMaterialParameters.Controls.Add(Label11 = new Label { Text = "A", Bounds = new Rectangle(8, 201, 30, 20) });
            fraMaterialParameters.Controls.Add(txtMaterialColourA = new TextBox { Bounds = new Rectangle(38, 198, 60, 20) });
            fraMaterialParameters.Controls.Add(Label12 = new Label { Text = "Texture", Bounds = new Rectangle(106, 201, 55, 20) });
            fraMaterialParameters.Controls.Add(cboMaterialTextureIndex = new ComboBox { Bounds = new Rectangle(161, 198, 180, 21), DropDownStyle = ComboBoxStyle.DropDownList });
            fraMaterialParameters.Controls.Add(optMaterialParameterTexture = new RadioButton { Text = "Texture", Bounds = new Rectangle(349, 198, 79, 20) });
            fraMaterialParameters.Controls.Add(optMaterialParameterColour = new RadioButton { Text = "Colour", Bounds = new Rectangle(8, 228, 72, 20) });

            tabMultiMeshes = new TabPageEnteredOnce { Text = "Ship Meshes", AutoScroll = true };
            tabMultiMeshes.Controls.Add(lstShipMeshes = new ListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabMultiMeshes.Controls.Add(cmdShipMeshesAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabMultiMeshes.Controls.Add(cmdShipMeshesRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabMultiMeshes.Controls.Add(cmdShipMeshesRename = new Button { Text = "Rename", Bounds = new Rectangle(224, 124, 100, 25) });
            tabMultiMeshes.Controls.Add(cmdShipMeshesRenormal = new Button { Text = "Renormal", Bounds = new Rectangle(332, 124, 100, 25) });
            tabMultiMeshes.Controls.Add(cmdShipMeshesRetangent = new Button { Text = "Retangent", Bounds = new Rectangle(8, 155, 100, 25) });
            tabMultiMeshes.Controls.Add(Label13 = new Label { Text = "Parent", Bounds = new Rectangle(116, 158, 48, 20) });
            tabMultiMeshes.Controls.Add(cboShipMeshesParent = new ComboBox { Bounds = new Rectangle(164, 155, 180, 21), DropDownStyle = ComboBoxStyle.DropDownList });
            tabMultiMeshes.Controls.Add(fraShipMeshes = new GroupBox { Text = "LODs", Bounds = new Rectangle(8, 186, 484, 202) });
            fraShipMeshes.Controls.Add(cstShipMeshesLODs = new CheckedListBox { Bounds = new Rectangle(8, 20, 468, 110) });
            fraShipMeshes.Controls.Add(cmdShipMeshesLODAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 136, 100, 25) });
            fraShipMeshes.Controls.Add(cmdShipMeshesLODRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 136, 100, 25) });
            fraShipMeshes.Controls.Add(cmdShipMeshesLODImport = new Button { Text = "Import", Bounds = new Rectangle(224, 136, 100, 25) });
            fraShipMeshes.Controls.Add(cmdShipMeshesLODExport = new Button { Text = "Export", Bounds = new Rectangle(332, 136, 100, 25) });
            fraShipMeshes.Controls.Add(cmdShipMeshesLODRetangent = new Button { Text = "Retangent", Bounds = new Rectangle(8, 167, 100, 25) });
            fraShipMeshes.Controls.Add(cmdShipMeshesLODRenormal = new Button { Text = "Renormal", Bounds = new Rectangle(116, 167, 100, 25) });
            fraShipMeshes.Controls.Add(cmdShipMeshesLODTransform = new Button { Text = "Transform", Bounds = new Rectangle(224, 167, 100, 25) });
            fraShipMeshes.Controls.Add(cmdShipMeshesLODReMaterial = new Button { Text = "Re Material", Bounds = new Rectangle(332, 167, 100, 25) });

            tabGoblins = new TabPageEnteredOnce { Text = "Goblins", AutoScroll = true };
            tabGoblins.Controls.Add(cstGoblins = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabGoblins.Controls.Add(cmdGoblinsAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabGoblins.Controls.Add(cmdGoblinsRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabGoblins.Controls.Add(cmdGoblinsRename = new Button { Text = "Rename", Bounds = new Rectangle(224, 124, 100, 25) });
            tabGoblins.Controls.Add(cmdGoblinsImport = new Button { Text = "Import", Bounds = new Rectangle(332, 124, 100, 25) });
            tabGoblins.Controls.Add(cmdGoblinsExport = new Button { Text = "Export", Bounds = new Rectangle(8, 155, 100, 25) });
            tabGoblins.Controls.Add(cmdGoblinsRetangent = new Button { Text = "Retangent", Bounds = new Rectangle(116, 155, 100, 25) });
            tabGoblins.Controls.Add(cmdGoblinsRenormal = new Button { Text = "Renormal", Bounds = new Rectangle(224, 155, 100, 25) });
            tabGoblins.Controls.Add(cmdGoblinsTransform = new Button { Text = "Transform", Bounds = new Rectangle(332, 155, 100, 25) });
            tabGoblins.Controls.Add(cmdGoblinsRematerial = new Button { Text = "Rematerial", Bounds = new Rectangle(8, 186, 100, 25) });
            tabGoblins.Controls.Add(Label14 = new Label { Text = "Parent", Bounds = new Rectangle(116, 189, 48, 20) });
            tabGoblins.Controls.Add(cboGoblinsParent = new ComboBox { Bounds = new Rectangle(164, 186, 180, 21), DropDownStyle = ComboBoxStyle.DropDownList });

            tabBGMS = new TabPageEnteredOnce { Text = "Background Meshes", AutoScroll = true };
            tabBGMS.Controls.Add(cstBackgroundMeshes = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabBGMS.Controls.Add(cmdBackgroundMeshesAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabBGMS.Controls.Add(cmdBackgroundMeshesRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabBGMS.Controls.Add(cmdBackgroundMeshesImport = new Button { Text = "Import", Bounds = new Rectangle(224, 124, 100, 25) });
            tabBGMS.Controls.Add(cmdBackgroundMeshesExport = new Button { Text = "Export", Bounds = new Rectangle(332, 124, 100, 25) });
            tabBGMS.Controls.Add(cmdBackgroundMeshesRecolourizeAll = new Button { Text = "Recolourize All", Bounds = new Rectangle(8, 155, 125, 25) });
            tabBGMS.Controls.Add(cmdBackgroundMeshesGenerateTexture = new Button { Text = "Generate Texture", Bounds = new Rectangle(141, 155, 132, 25) });
            tabBGMS.Controls.Add(cmdBackgroundMeshesRecolourize = new Button { Text = "Recolourize", Bounds = new Rectangle(281, 155, 100, 25) });

            tabUI = new TabPageEnteredOnce { Text = "UI Meshes", AutoScroll = true };
            tabUI.Controls.Add(cstUIMeshes = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabUI.Controls.Add(cmdUIMeshesAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabUI.Controls.Add(cmdUIMeshesRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabUI.Controls.Add(cmdUIMeshesRename = new Button { Text = "Rename", Bounds = new Rectangle(224, 124, 100, 25) });
            tabUI.Controls.Add(cmdUIMeshesImport = new Button { Text = "Import", Bounds = new Rectangle(332, 124, 100, 25) });
            tabUI.Controls.Add(cmdUIMeshesExport = new Button { Text = "Export", Bounds = new Rectangle(8, 155, 100, 25) });
            tabUI.Controls.Add(cmdUIMeshesRenormal = new Button { Text = "Renormal", Bounds = new Rectangle(116, 155, 100, 25) });

            tabJoints = new TabPageEnteredOnce { Text = "Joints", AutoScroll = true };
            tabJoints.Controls.Add(tvwJoints = new TreeView { Bounds = new Rectangle(8, 8, 484, 220), CheckBoxes = true, LabelEdit = true, HideSelection = false });
            tabJoints.Controls.Add(cmdJointsAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 234, 100, 25) });
            tabJoints.Controls.Add(cmdJointsRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 234, 100, 25) });
            tabJoints.Controls.Add(cmdJointsAddTemplate = new Button { Text = "Add Template", Bounds = new Rectangle(224, 234, 104, 25) });
            tabJoints.Controls.Add(fraJoint = new GroupBox { Text = "Joint", Bounds = new Rectangle(8, 265, 484, 166) });
            fraJoint.Controls.Add(new Label { Text = "Position X", Bounds = new Rectangle(8, 23, 76, 20) });
            fraJoint.Controls.Add(txtJointsPositionX = new TextBox { Bounds = new Rectangle(84, 20, 60, 20) });
            fraJoint.Controls.Add(new Label { Text = "Position Y", Bounds = new Rectangle(152, 23, 76, 20) });
            fraJoint.Controls.Add(txtJointsPositionY = new TextBox { Bounds = new Rectangle(228, 20, 60, 20) });
            fraJoint.Controls.Add(new Label { Text = "Position Z", Bounds = new Rectangle(296, 23, 76, 20) });
            fraJoint.Controls.Add(txtJointsPositionZ = new TextBox { Bounds = new Rectangle(372, 20, 60, 20) });
            fraJoint.Controls.Add(new Label { Text = "Rotation X", Bounds = new Rectangle(8, 52, 76, 20) });
            fraJoint.Controls.Add(txtJointsRotationX = new TextBox { Bounds = new Rectangle(84, 49, 60, 20) });
            fraJoint.Controls.Add(new Label { Text = "Rotation Y", Bounds = new Rectangle(152, 52, 76, 20) });
            fraJoint.Controls.Add(txtJointsRotationY = new TextBox { Bounds = new Rectangle(228, 49, 60, 20) });
            fraJoint.Controls.Add(new Label { Text = "Rotation Z", Bounds = new Rectangle(296, 52, 76, 20) });
            fraJoint.Controls.Add(txtJointsRotationZ = new TextBox { Bounds = new Rectangle(372, 49, 60, 20) });
            fraJoint.Controls.Add(new Label { Text = "Scale X", Bounds = new Rectangle(8, 81, 55, 20) });
            fraJoint.Controls.Add(txtJointsScaleX = new TextBox { Bounds = new Rectangle(63, 78, 60, 20) });
            fraJoint.Controls.Add(new Label { Text = "Scale Y", Bounds = new Rectangle(131, 81, 55, 20) });
            fraJoint.Controls.Add(txtJointsScaleY = new TextBox { Bounds = new Rectangle(186, 78, 60, 20) });
            fraJoint.Controls.Add(Label21 = new Label { Text = "Scale Z", Bounds = new Rectangle(254, 81, 55, 20) });
            fraJoint.Controls.Add(txtJointsScaleZ = new TextBox { Bounds = new Rectangle(309, 78, 60, 20) });
            fraJoint.Controls.Add(Label26 = new Label { Text = "Axis X", Bounds = new Rectangle(8, 110, 48, 20) });
            fraJoint.Controls.Add(txtJointsAxisX = new TextBox { Bounds = new Rectangle(56, 107, 60, 20) });
            fraJoint.Controls.Add(Label25 = new Label { Text = "Axis Y", Bounds = new Rectangle(124, 110, 48, 20) });
            fraJoint.Controls.Add(txtJointsAxisY = new TextBox { Bounds = new Rectangle(172, 107, 60, 20) });
            fraJoint.Controls.Add(Label24 = new Label { Text = "Axis Z", Bounds = new Rectangle(240, 110, 48, 20) });
            fraJoint.Controls.Add(txtJointsAxisZ = new TextBox { Bounds = new Rectangle(288, 107, 60, 20) });
            fraJoint.Controls.Add(chkJointsDegreeOfFreedomX = new CheckBox { Text = "Free X", Bounds = new Rectangle(356, 107, 72, 20) });
            fraJoint.Controls.Add(chkJointsDegreeOfFreedomY = new CheckBox { Text = "Free Y", Bounds = new Rectangle(8, 136, 72, 20) });
            fraJoint.Controls.Add(chkJointsDegreeOfFreedomZ = new CheckBox { Text = "Free Z", Bounds = new Rectangle(88, 136, 72, 20) });

            tabEngineShapes = new TabPageEnteredOnce { Text = "Engine Shapes", AutoScroll = true };
            tabEngineShapes.Controls.Add(cstEngineShapes = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabEngineShapes.Controls.Add(cmdEngineShapesAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabEngineShapes.Controls.Add(cmdEngineShapesRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabEngineShapes.Controls.Add(cmdEngineShapesImport = new Button { Text = "Import", Bounds = new Rectangle(224, 124, 100, 25) });
            tabEngineShapes.Controls.Add(cmdEngineShapesExport = new Button { Text = "Export", Bounds = new Rectangle(332, 124, 100, 25) });

            tabEngineGlows = new TabPageEnteredOnce { Text = "Engine Glows", AutoScroll = true };
            tabEngineGlows.Controls.Add(cstEngineGlows = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabEngineGlows.Controls.Add(cmdEngineGlowsAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabEngineGlows.Controls.Add(cmdEngineGlowsRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabEngineGlows.Controls.Add(cmdEngineGlowsRename = new Button { Text = "Rename", Bounds = new Rectangle(224, 124, 100, 25) });
            tabEngineGlows.Controls.Add(cmdEngineGlowsImport = new Button { Text = "Import", Bounds = new Rectangle(332, 124, 100, 25) });
            tabEngineGlows.Controls.Add(cmdEngineGlowsExport = new Button { Text = "Export", Bounds = new Rectangle(8, 155, 100, 25) });
            tabEngineGlows.Controls.Add(Label29 = new Label { Text = "Parent", Bounds = new Rectangle(116, 158, 48, 20) });
            tabEngineGlows.Controls.Add(cboEngineGlowsParent = new ComboBox { Bounds = new Rectangle(164, 155, 180, 21), DropDownStyle = ComboBoxStyle.DropDownList });
            tabEngineGlows.Controls.Add(fraEngineGlowsMisc = new GroupBox { Text = "Misc", Bounds = new Rectangle(8, 186, 484, 107) });
            fraEngineGlowsMisc.Controls.Add(Label41 = new Label { Text = "Thruster power factor", Bounds = new Rectangle(8, 23, 153, 20) });
            fraEngineGlowsMisc.Controls.Add(sldEngineGlowsThrusterPowerFactor = new TrackBar { Bounds = new Rectangle(161, 20, 300, 45), Maximum = 100, TickFrequency = 10 });
            fraEngineGlowsMisc.Controls.Add(Label40 = new Label { Text = "LOD", Bounds = new Rectangle(8, 77, 30, 20) });
            fraEngineGlowsMisc.Controls.Add(txtEngineGlowsLOD = new TextBox { Bounds = new Rectangle(38, 74, 60, 20) });

            tabEngineBurns = new TabPageEnteredOnce { Text = "Engine Burns", AutoScroll = true };
            tabEngineBurns.Controls.Add(cstEngineBurns = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabEngineBurns.Controls.Add(cmdEngineBurnsAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabEngineBurns.Controls.Add(cmdEngineBurnsRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabEngineBurns.Controls.Add(cmdEngineBurnsRename = new Button { Text = "Rename", Bounds = new Rectangle(224, 124, 100, 25) });
            tabEngineBurns.Controls.Add(Label30 = new Label { Text = "Parent", Bounds = new Rectangle(8, 158, 48, 20) });
            tabEngineBurns.Controls.Add(cboEngineBurnsParent = new ComboBox { Bounds = new Rectangle(56, 155, 180, 21), DropDownStyle = ComboBoxStyle.DropDownList });
            tabEngineBurns.Controls.Add(Label37 = new Label { Text = "X", Bounds = new Rectangle(80, 185, 60, 20) });
            tabEngineBurns.Controls.Add(Label38 = new Label { Text = "Y", Bounds = new Rectangle(150, 185, 60, 20) });
            tabEngineBurns.Controls.Add(Label39 = new Label { Text = "Z", Bounds = new Rectangle(220, 185, 60, 20) });
            tabEngineBurns.Controls.Add(Label36 = new Label { Bounds = new Rectangle(8, 185, 60, 20) });
            tabEngineBurns.Controls.Add(Label31 = new Label { Text = "Vertex 1", Bounds = new Rectangle(8, 209, 70, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn1X = new TextBox { Bounds = new Rectangle(80, 209, 60, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn1Y = new TextBox { Bounds = new Rectangle(150, 209, 60, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn1Z = new TextBox { Bounds = new Rectangle(220, 209, 60, 20) });
            tabEngineBurns.Controls.Add(Label32 = new Label { Text = "Vertex 2", Bounds = new Rectangle(8, 235, 70, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn2X = new TextBox { Bounds = new Rectangle(80, 235, 60, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn2Y = new TextBox { Bounds = new Rectangle(150, 235, 60, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn2Z = new TextBox { Bounds = new Rectangle(220, 235, 60, 20) });
            tabEngineBurns.Controls.Add(Label33 = new Label { Text = "Vertex 3", Bounds = new Rectangle(8, 261, 70, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn3X = new TextBox { Bounds = new Rectangle(80, 261, 60, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn3Y = new TextBox { Bounds = new Rectangle(150, 261, 60, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn3Z = new TextBox { Bounds = new Rectangle(220, 261, 60, 20) });
            tabEngineBurns.Controls.Add(Label34 = new Label { Text = "Vertex 4", Bounds = new Rectangle(8, 287, 70, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn4X = new TextBox { Bounds = new Rectangle(80, 287, 60, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn4Y = new TextBox { Bounds = new Rectangle(150, 287, 60, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn4Z = new TextBox { Bounds = new Rectangle(220, 287, 60, 20) });
            tabEngineBurns.Controls.Add(Label35 = new Label { Text = "Vertex 5", Bounds = new Rectangle(8, 313, 70, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn5X = new TextBox { Bounds = new Rectangle(80, 313, 60, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn5Y = new TextBox { Bounds = new Rectangle(150, 313, 60, 20) });
            tabEngineBurns.Controls.Add(txtEngineBurn5Z = new TextBox { Bounds = new Rectangle(220, 313, 60, 20) });

            tabNavLights = new TabPageEnteredOnce { Text = "Nav Lights", AutoScroll = true };
            tabNavLights.Controls.Add(cstNavLights = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabNavLights.Controls.Add(cmdNavLightsAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabNavLights.Controls.Add(cmdNavLightsRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabNavLights.Controls.Add(Label43 = new Label { Text = "Section", Bounds = new Rectangle(224, 127, 55, 20) });
            tabNavLights.Controls.Add(txtNavLightsSection = new TextBox { Bounds = new Rectangle(279, 124, 60, 20) });
            tabNavLights.Controls.Add(Label44 = new Label { Text = "Size", Bounds = new Rectangle(347, 127, 34, 20) });
            tabNavLights.Controls.Add(txtNavLightsSize = new TextBox { Bounds = new Rectangle(381, 124, 60, 20) });
            tabNavLights.Controls.Add(Label45 = new Label { Text = "Phase", Bounds = new Rectangle(8, 158, 41, 20) });
            tabNavLights.Controls.Add(txtNavLightsPhase = new TextBox { Bounds = new Rectangle(49, 155, 60, 20) });
            tabNavLights.Controls.Add(Label46 = new Label { Text = "Frequency", Bounds = new Rectangle(117, 158, 69, 20) });
            tabNavLights.Controls.Add(txtNavLightsFrequency = new TextBox { Bounds = new Rectangle(186, 155, 60, 20) });
            tabNavLights.Controls.Add(Label47 = new Label { Text = "Style", Bounds = new Rectangle(8, 187, 41, 20) });
            tabNavLights.Controls.Add(txtNavLightsStyle = new TextBox { Bounds = new Rectangle(49, 184, 200, 20) });
            tabNavLights.Controls.Add(Label101 = new Label { Text = "Distance", Bounds = new Rectangle(257, 187, 62, 20) });
            tabNavLights.Controls.Add(txtNavLightsDistance = new TextBox { Bounds = new Rectangle(319, 184, 60, 20) });
            tabNavLights.Controls.Add(Label52 = new Label { Text = "Colour R", Bounds = new Rectangle(8, 216, 62, 20) });
            tabNavLights.Controls.Add(txtNavlightsColourR = new TextBox { Bounds = new Rectangle(70, 213, 60, 20) });
            tabNavLights.Controls.Add(Label51 = new Label { Text = "Colour G", Bounds = new Rectangle(138, 216, 62, 20) });
            tabNavLights.Controls.Add(txtNavlightsColourG = new TextBox { Bounds = new Rectangle(200, 213, 60, 20) });
            tabNavLights.Controls.Add(Label50 = new Label { Text = "Colour B", Bounds = new Rectangle(268, 216, 62, 20) });
            tabNavLights.Controls.Add(txtNavlightsColourB = new TextBox { Bounds = new Rectangle(330, 213, 60, 20) });
            tabNavLights.Controls.Add(chkNavLightsVisibleSprite = new CheckBox { Text = "Visible Sprite", Bounds = new Rectangle(8, 242, 128, 20) });
            tabNavLights.Controls.Add(chkNavLightsHighEnd = new CheckBox { Text = "High End", Bounds = new Rectangle(144, 242, 86, 20) });
            tabNavLights.Controls.Add(pbxNavLightsSample = new PictureBox { Bounds = new Rectangle(238, 242, 60, 30), BorderStyle = BorderStyle.FixedSingle });
            tabNavLights.Controls.Add(Label42 = new Label { Text = "Joint", Bounds = new Rectangle(8, 281, 41, 20) });
            tabNavLights.Controls.Add(cboNavLightsName = new ComboBox { Bounds = new Rectangle(49, 278, 180, 21), DropDownStyle = ComboBoxStyle.DropDownList });

            tabMarkers = new TabPageEnteredOnce { Text = "Markers", AutoScroll = true };
            tabMarkers.Controls.Add(cstMarkers = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabMarkers.Controls.Add(cmdMarkersAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabMarkers.Controls.Add(cmdMarkersRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabMarkers.Controls.Add(cmdMarkersRename = new Button { Text = "Rename", Bounds = new Rectangle(224, 124, 100, 25) });
            tabMarkers.Controls.Add(Label48 = new Label { Text = "Parent", Bounds = new Rectangle(8, 158, 48, 20) });
            tabMarkers.Controls.Add(cboMarkersParent = new ComboBox { Bounds = new Rectangle(56, 155, 180, 21), DropDownStyle = ComboBoxStyle.DropDownList });
            tabMarkers.Controls.Add(fraMarkersTransform = new GroupBox { Text = "Transform", Bounds = new Rectangle(8, 185, 484, 82) });
            fraMarkersTransform.Controls.Add(Label63 = new Label { Text = "Position X", Bounds = new Rectangle(8, 23, 76, 20) });
            fraMarkersTransform.Controls.Add(txtMarkerPositionX = new TextBox { Bounds = new Rectangle(84, 20, 60, 20) });
            fraMarkersTransform.Controls.Add(Label62 = new Label { Text = "Position Y", Bounds = new Rectangle(152, 23, 76, 20) });
            fraMarkersTransform.Controls.Add(txtMarkerPositionY = new TextBox { Bounds = new Rectangle(228, 20, 60, 20) });
            fraMarkersTransform.Controls.Add(Label61 = new Label { Text = "Position Z", Bounds = new Rectangle(296, 23, 76, 20) });
            fraMarkersTransform.Controls.Add(txtMarkerPositionZ = new TextBox { Bounds = new Rectangle(372, 20, 60, 20) });
            fraMarkersTransform.Controls.Add(Label60 = new Label { Text = "Rotation X", Bounds = new Rectangle(8, 52, 76, 20) });
            fraMarkersTransform.Controls.Add(txtMarkerRotationX = new TextBox { Bounds = new Rectangle(84, 49, 60, 20) });
            fraMarkersTransform.Controls.Add(Label59 = new Label { Text = "Rotation Y", Bounds = new Rectangle(152, 52, 76, 20) });
            fraMarkersTransform.Controls.Add(txtMarkerRotationY = new TextBox { Bounds = new Rectangle(228, 49, 60, 20) });
            fraMarkersTransform.Controls.Add(Label58 = new Label { Text = "Rotation Z", Bounds = new Rectangle(296, 52, 76, 20) });
            fraMarkersTransform.Controls.Add(txtMarkerRotationZ = new TextBox { Bounds = new Rectangle(372, 49, 60, 20) });

            tabDockpaths = new TabPageEnteredOnce { Text = "Dockpaths", AutoScroll = true };
            tabDockpaths.Controls.Add(cstDockpaths = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabDockpaths.Controls.Add(cmdDockpathsAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabDockpaths.Controls.Add(cmdDockpathsRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabDockpaths.Controls.Add(cmdDockpathsRename = new Button { Text = "Rename", Bounds = new Rectangle(224, 124, 100, 25) });
            tabDockpaths.Controls.Add(Label69 = new Label { Text = "Global Tolerance", Bounds = new Rectangle(8, 158, 118, 20) });
            tabDockpaths.Controls.Add(txtDockpathsGlobalTolerance = new TextBox { Bounds = new Rectangle(126, 155, 60, 20) });
            tabDockpaths.Controls.Add(Label68 = new Label { Text = "Dock Families", Bounds = new Rectangle(194, 158, 97, 20) });
            tabDockpaths.Controls.Add(txtDockpathsDockFamilies = new TextBox { Bounds = new Rectangle(291, 155, 200, 20) });
            tabDockpaths.Controls.Add(Label67 = new Label { Text = "Linked Paths", Bounds = new Rectangle(8, 187, 90, 20) });
            tabDockpaths.Controls.Add(txtDockpathsLinkedPaths = new TextBox { Bounds = new Rectangle(98, 184, 200, 20) });
            tabDockpaths.Controls.Add(chkDockpathsExitPath = new CheckBox { Text = "Exit Path", Bounds = new Rectangle(306, 184, 93, 20) });
            tabDockpaths.Controls.Add(chkDockpathsLatchPath = new CheckBox { Text = "Latch Path", Bounds = new Rectangle(8, 213, 100, 20) });
            tabDockpaths.Controls.Add(chkDockpathsUseAnim = new CheckBox { Text = "Use Anim", Bounds = new Rectangle(116, 213, 86, 20) });
            tabDockpaths.Controls.Add(Label49 = new Label { Text = "Parent", Bounds = new Rectangle(210, 216, 48, 20) });
            tabDockpaths.Controls.Add(txtDockpathsParentName = new TextBox { Bounds = new Rectangle(258, 213, 200, 20) });
            tabDockpaths.Controls.Add(fraDockpathsKeyframes = new GroupBox { Text = "Keyframes", Bounds = new Rectangle(8, 242, 484, 245) });
            fraDockpathsKeyframes.Controls.Add(cmdDockpathsKeyframesAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 20, 100, 25) });
            fraDockpathsKeyframes.Controls.Add(cmdDockpathsKeyframesRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 20, 100, 25) });
            fraDockpathsKeyframes.Controls.Add(cmdDockpathsKeyframesInsert = new Button { Text = "Insert", Bounds = new Rectangle(224, 20, 100, 25) });
            fraDockpathsKeyframes.Controls.Add(Label64 = new Label { Text = "Position X", Bounds = new Rectangle(332, 23, 76, 20) });
            fraDockpathsKeyframes.Controls.Add(txtDockpathsKeyframePositionX = new TextBox { Bounds = new Rectangle(408, 20, 60, 20) });
            fraDockpathsKeyframes.Controls.Add(Label57 = new Label { Text = "Position Y", Bounds = new Rectangle(8, 54, 76, 20) });
            fraDockpathsKeyframes.Controls.Add(txtDockpathsKeyframePositionY = new TextBox { Bounds = new Rectangle(84, 51, 60, 20) });
            fraDockpathsKeyframes.Controls.Add(Label56 = new Label { Text = "Position Z", Bounds = new Rectangle(152, 54, 76, 20) });
            fraDockpathsKeyframes.Controls.Add(txtDockpathsKeyframePositionZ = new TextBox { Bounds = new Rectangle(228, 51, 60, 20) });
            fraDockpathsKeyframes.Controls.Add(Label55 = new Label { Text = "Rotation X", Bounds = new Rectangle(296, 54, 76, 20) });
            fraDockpathsKeyframes.Controls.Add(txtDockpathsKeyframeRotationX = new TextBox { Bounds = new Rectangle(372, 51, 60, 20) });
            fraDockpathsKeyframes.Controls.Add(Label54 = new Label { Text = "Rotation Y", Bounds = new Rectangle(8, 83, 76, 20) });
            fraDockpathsKeyframes.Controls.Add(txtDockpathsKeyframeRotationY = new TextBox { Bounds = new Rectangle(84, 80, 60, 20) });
            fraDockpathsKeyframes.Controls.Add(Label53 = new Label { Text = "Rotation Z", Bounds = new Rectangle(152, 83, 76, 20) });
            fraDockpathsKeyframes.Controls.Add(txtDockpathsKeyframeRotationZ = new TextBox { Bounds = new Rectangle(228, 80, 60, 20) });
            fraDockpathsKeyframes.Controls.Add(Label66 = new Label { Text = "Tolerance", Bounds = new Rectangle(296, 83, 69, 20) });
            fraDockpathsKeyframes.Controls.Add(txtDockpathsKeyframeTolerance = new TextBox { Bounds = new Rectangle(365, 80, 60, 20) });
            fraDockpathsKeyframes.Controls.Add(Label65 = new Label { Text = "Max Speed", Bounds = new Rectangle(8, 112, 69, 20) });
            fraDockpathsKeyframes.Controls.Add(txtDockpathsKeyframeMaxSpeed = new TextBox { Bounds = new Rectangle(77, 109, 60, 20) });
            fraDockpathsKeyframes.Controls.Add(chkDockpathsKeyframeUseRotation = new CheckBox { Text = "Use Rotation", Bounds = new Rectangle(145, 109, 114, 20) });
            fraDockpathsKeyframes.Controls.Add(chkDockpathsKeyframeDropFocus = new CheckBox { Text = "Drop Focus", Bounds = new Rectangle(267, 109, 100, 20) });
            fraDockpathsKeyframes.Controls.Add(chkDockpathsKeyframeCheckRotation = new CheckBox { Text = "Check Rotation", Bounds = new Rectangle(8, 138, 128, 20) });
            fraDockpathsKeyframes.Controls.Add(chkDockpathsKeyframeForceCloseBehaviour = new CheckBox { Text = "Force Close Behaviour", Bounds = new Rectangle(144, 138, 177, 20) });
            fraDockpathsKeyframes.Controls.Add(chkDockpathsKeyframePlayerInControl = new CheckBox { Text = "Player In Control", Bounds = new Rectangle(8, 164, 149, 20) });
            fraDockpathsKeyframes.Controls.Add(chkDockpathsKeyframeQueueOrigin = new CheckBox { Text = "Queue Origin", Bounds = new Rectangle(165, 164, 114, 20) });
            fraDockpathsKeyframes.Controls.Add(chkDockpathsKeyframeUseClipPlane = new CheckBox { Text = "Use Clip Plane", Bounds = new Rectangle(287, 164, 128, 20) });
            fraDockpathsKeyframes.Controls.Add(chkDockpathsKeyframeClearReservation = new CheckBox { Text = "Clear Reservation", Bounds = new Rectangle(8, 190, 149, 20) });
            fraDockpathsKeyframes.Controls.Add(sldDockpathsKeyframe = new TrackBar { Bounds = new Rectangle(165, 190, 300, 45), Maximum = 0 });

            tabCM = new TabPageEnteredOnce { Text = "Collision Meshes", AutoScroll = true };
            tabCM.Controls.Add(cstCM = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabCM.Controls.Add(cmdCMRecalc = new Button { Text = "Recalc", Bounds = new Rectangle(8, 124, 100, 25) });
            tabCM.Controls.Add(fraCMBSPH = new GroupBox { Text = "Bounding sphere", Bounds = new Rectangle(8, 155, 484, 82) });
            fraCMBSPH.Controls.Add(new Label { Text = "Centre X", Bounds = new Rectangle(8, 23, 62, 20) });
            fraCMBSPH.Controls.Add(txtCMCX = new TextBox { Bounds = new Rectangle(70, 20, 60, 20) });
            fraCMBSPH.Controls.Add(new Label { Text = "Centre Y", Bounds = new Rectangle(138, 23, 62, 20) });
            fraCMBSPH.Controls.Add(txtCMCY = new TextBox { Bounds = new Rectangle(200, 20, 60, 20) });
            fraCMBSPH.Controls.Add(new Label { Text = "Centre Z", Bounds = new Rectangle(268, 23, 62, 20) });
            fraCMBSPH.Controls.Add(txtCMCZ = new TextBox { Bounds = new Rectangle(330, 20, 60, 20) });
            fraCMBSPH.Controls.Add(new Label { Text = "Radius", Bounds = new Rectangle(8, 52, 48, 20) });
            fraCMBSPH.Controls.Add(txtCMRadius = new TextBox { Bounds = new Rectangle(56, 49, 60, 20) });

            tabLights = new TabPageEnteredOnce { Text = "Lights", AutoScroll = true };
            tabLights.Controls.Add(cstLights = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabLights.Controls.Add(cmdLightsAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabLights.Controls.Add(cmdLightsRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabLights.Controls.Add(cmdLightsRename = new Button { Text = "Rename", Bounds = new Rectangle(224, 124, 100, 25) });
            tabLights.Controls.Add(Label70 = new Label { Text = "Type", Bounds = new Rectangle(8, 158, 34, 20) });
            tabLights.Controls.Add(cboLightType = new ComboBox { Bounds = new Rectangle(42, 155, 180, 21), DropDownStyle = ComboBoxStyle.DropDownList });
            tabLights.Controls.Add(lblLightTX = new Label { Text = "Transform X", Bounds = new Rectangle(230, 158, 83, 20) });
            tabLights.Controls.Add(txtLightTX = new TextBox { Bounds = new Rectangle(313, 155, 60, 20) });
            tabLights.Controls.Add(lblLightTY = new Label { Text = "Transform Y", Bounds = new Rectangle(8, 188, 83, 20) });
            tabLights.Controls.Add(txtLightTY = new TextBox { Bounds = new Rectangle(91, 185, 60, 20) });
            tabLights.Controls.Add(lblLightTZ = new Label { Text = "Transform Z", Bounds = new Rectangle(159, 188, 83, 20) });
            tabLights.Controls.Add(txtLightTZ = new TextBox { Bounds = new Rectangle(242, 185, 60, 20) });
            tabLights.Controls.Add(Label76 = new Label { Text = "Colour R", Bounds = new Rectangle(310, 188, 62, 20) });
            tabLights.Controls.Add(txtLightCR = new TextBox { Bounds = new Rectangle(372, 185, 60, 20) });
            tabLights.Controls.Add(Label75 = new Label { Text = "Colour G", Bounds = new Rectangle(8, 217, 62, 20) });
            tabLights.Controls.Add(txtLightCG = new TextBox { Bounds = new Rectangle(70, 214, 60, 20) });
            tabLights.Controls.Add(Label74 = new Label { Text = "Colour B", Bounds = new Rectangle(138, 217, 62, 20) });
            tabLights.Controls.Add(txtLightCB = new TextBox { Bounds = new Rectangle(200, 214, 60, 20) });
            tabLights.Controls.Add(Label79 = new Label { Text = "Specular R", Bounds = new Rectangle(268, 217, 76, 20) });
            tabLights.Controls.Add(txtLightSR = new TextBox { Bounds = new Rectangle(344, 214, 60, 20) });
            tabLights.Controls.Add(Label78 = new Label { Text = "Specular G", Bounds = new Rectangle(8, 246, 76, 20) });
            tabLights.Controls.Add(txtLightSG = new TextBox { Bounds = new Rectangle(84, 243, 60, 20) });
            tabLights.Controls.Add(Label77 = new Label { Text = "Specular B", Bounds = new Rectangle(152, 246, 76, 20) });
            tabLights.Controls.Add(txtLightSB = new TextBox { Bounds = new Rectangle(228, 243, 60, 20) });
            tabLights.Controls.Add(Label80 = new Label { Text = "Attenuation distance", Bounds = new Rectangle(8, 275, 146, 20) });
            tabLights.Controls.Add(txtLightAttDist = new TextBox { Bounds = new Rectangle(154, 272, 60, 20) });
            tabLights.Controls.Add(Label81 = new Label { Text = "Attenuation", Bounds = new Rectangle(222, 275, 83, 20) });
            tabLights.Controls.Add(cboLightAtt = new ComboBox { Bounds = new Rectangle(305, 272, 180, 21), DropDownStyle = ComboBoxStyle.DropDownList });

            tabStarFields = new TabPageEnteredOnce { Text = "Star Fields", AutoScroll = true };
            tabStarFields.Controls.Add(cstStarFields = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabStarFields.Controls.Add(cmdStarFieldsAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabStarFields.Controls.Add(cmdStarFieldsRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabStarFields.Controls.Add(cmdStarFieldsImport = new Button { Text = "Import", Bounds = new Rectangle(224, 124, 100, 25) });
            tabStarFields.Controls.Add(cmdStarFieldsExport = new Button { Text = "Export", Bounds = new Rectangle(332, 124, 100, 25) });
            tabStarFields.Controls.Add(dgvStarfields = new DataGridView { Bounds = new Rectangle(8, 155, 484, 230), AllowUserToAddRows = false, AllowUserToDeleteRows = false });
            tabStarFields.Controls.Add(cmdStarFieldsAddStar = new Button { Text = "Add Star", Bounds = new Rectangle(8, 391, 100, 25) });
            tabStarFields.Controls.Add(cmdStarFieldsRemoveStar = new Button { Text = "Remove Star", Bounds = new Rectangle(116, 391, 100, 25) });

            tabStarFieldsT = new TabPageEnteredOnce { Text = "Star Fields T", AutoScroll = true };
            tabStarFieldsT.Controls.Add(cstStarFieldsT = new CheckedListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabStarFieldsT.Controls.Add(cmdStarFieldsTAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabStarFieldsT.Controls.Add(cmdStarFieldsTRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabStarFieldsT.Controls.Add(cmdStarFieldsTImport = new Button { Text = "Import", Bounds = new Rectangle(224, 124, 100, 25) });
            tabStarFieldsT.Controls.Add(cmdStarFieldsTExport = new Button { Text = "Export", Bounds = new Rectangle(332, 124, 100, 25) });
            tabStarFieldsT.Controls.Add(Label71 = new Label { Text = "Texture", Bounds = new Rectangle(8, 158, 55, 20) });
            tabStarFieldsT.Controls.Add(txtStarFieldsTStarName = new TextBox { Bounds = new Rectangle(63, 155, 200, 20) });
            tabStarFieldsT.Controls.Add(dgvStarFieldsT = new DataGridView { Bounds = new Rectangle(8, 184, 484, 230), AllowUserToAddRows = false, AllowUserToDeleteRows = false });
            tabStarFieldsT.Controls.Add(cmdStarFieldsTAddStar = new Button { Text = "Add Star", Bounds = new Rectangle(8, 420, 100, 25) });
            tabStarFieldsT.Controls.Add(cmdStarFieldsTRemoveStar = new Button { Text = "Remove Star", Bounds = new Rectangle(116, 420, 100, 25) });

            tabAnimations = new TabPageEnteredOnce { Text = "Animations", AutoScroll = true };
            tabAnimations.Controls.Add(lstAnimations = new ListBox { Bounds = new Rectangle(8, 8, 484, 110) });
            tabAnimations.Controls.Add(cmdAnimationsAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 124, 100, 25) });
            tabAnimations.Controls.Add(cmdAnimationsRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 124, 100, 25) });
            tabAnimations.Controls.Add(cmdAnimationsRename = new Button { Text = "Rename", Bounds = new Rectangle(224, 124, 100, 25) });
            tabAnimations.Controls.Add(Label87 = new Label { Text = "Start time", Bounds = new Rectangle(332, 127, 76, 20) });
            tabAnimations.Controls.Add(txtAnimationsST = new TextBox { Bounds = new Rectangle(408, 124, 60, 20) });
            tabAnimations.Controls.Add(Label90 = new Label { Text = "End time", Bounds = new Rectangle(8, 158, 62, 20) });
            tabAnimations.Controls.Add(txtAnimationsET = new TextBox { Bounds = new Rectangle(70, 155, 60, 20) });
            tabAnimations.Controls.Add(Label89 = new Label { Text = "Loop start", Bounds = new Rectangle(138, 158, 76, 20) });
            tabAnimations.Controls.Add(txtAnimationsLST = new TextBox { Bounds = new Rectangle(214, 155, 60, 20) });
            tabAnimations.Controls.Add(Label88 = new Label { Text = "Loop end", Bounds = new Rectangle(282, 158, 62, 20) });
            tabAnimations.Controls.Add(txtAnimationsLET = new TextBox { Bounds = new Rectangle(344, 155, 60, 20) });
            tabAnimations.Controls.Add(fraAnimationsJoints = new GroupBox { Text = "Joints", Bounds = new Rectangle(8, 184, 484, 311) });
            fraAnimationsJoints.Controls.Add(lstAnimationsJoints = new ListBox { Bounds = new Rectangle(8, 20, 468, 110) });
            fraAnimationsJoints.Controls.Add(cmdAnimationsJointsAdd = new Button { Text = "Add", Bounds = new Rectangle(8, 136, 100, 25) });
            fraAnimationsJoints.Controls.Add(cmdAnimationsJointsRemove = new Button { Text = "Remove", Bounds = new Rectangle(116, 136, 100, 25) });
            fraAnimationsJoints.Controls.Add(cmdAnimationsPlay = new Button { Text = "Play", Bounds = new Rectangle(224, 136, 100, 25) });
            fraAnimationsJoints.Controls.Add(cmdAnimationsJointsAddKeyframe = new Button { Text = "Add Keyframe", Bounds = new Rectangle(332, 136, 104, 25) });
            fraAnimationsJoints.Controls.Add(cmdAnimationsJointsRemoveKeyframe = new Button { Text = "Remove Keyframe", Bounds = new Rectangle(8, 167, 125, 25) });
            fraAnimationsJoints.Controls.Add(Label86 = new Label { Text = "Time", Bounds = new Rectangle(141, 170, 34, 20) });
            fraAnimationsJoints.Controls.Add(txtAnimationsJointsTime = new TextBox { Bounds = new Rectangle(175, 167, 60, 20) });
            fraAnimationsJoints.Controls.Add(Label85 = new Label { Text = "Position X", Bounds = new Rectangle(285, 170, 76, 20) });
            fraAnimationsJoints.Controls.Add(txtAnimationsJointsPX = new TextBox { Bounds = new Rectangle(361, 167, 60, 20) });
            fraAnimationsJoints.Controls.Add(Label84 = new Label { Text = "Position Y", Bounds = new Rectangle(8, 201, 76, 20) });
            fraAnimationsJoints.Controls.Add(txtAnimationsJointsPY = new TextBox { Bounds = new Rectangle(84, 198, 60, 20) });
            fraAnimationsJoints.Controls.Add(Label83 = new Label { Text = "Position Z", Bounds = new Rectangle(152, 201, 76, 20) });
            fraAnimationsJoints.Controls.Add(txtAnimationsJointsPZ = new TextBox { Bounds = new Rectangle(228, 198, 60, 20) });
            fraAnimationsJoints.Controls.Add(Label82 = new Label { Text = "Rotation X", Bounds = new Rectangle(296, 201, 76, 20) });
            fraAnimationsJoints.Controls.Add(txtAnimationsJointsRX = new TextBox { Bounds = new Rectangle(372, 198, 60, 20) });
            fraAnimationsJoints.Controls.Add(Label73 = new Label { Text = "Rotation Y", Bounds = new Rectangle(8, 230, 76, 20) });
            fraAnimationsJoints.Controls.Add(txtAnimationsJointsRY = new TextBox { Bounds = new Rectangle(84, 227, 60, 20) });
            fraAnimationsJoints.Controls.Add(Label72 = new Label { Text = "Rotation Z", Bounds = new Rectangle(152, 230, 76, 20) });
            fraAnimationsJoints.Controls.Add(txtAnimationsJointsRZ = new TextBox { Bounds = new Rectangle(228, 227, 60, 20) });
            fraAnimationsJoints.Controls.Add(sldAnimationsTime = new TrackBar { Bounds = new Rectangle(8, 256, 300, 45), Maximum = 0 });
            dgvStarfields.Columns.AddRange(
                PositionX = new DataGridViewTextBoxColumn { HeaderText = "X" },
                PositionY = new DataGridViewTextBoxColumn { HeaderText = "Y" },
                PositionZ = new DataGridViewTextBoxColumn { HeaderText = "Z" },
                StarSize = new DataGridViewTextBoxColumn { HeaderText = "Size" },
                ColourR = new DataGridViewTextBoxColumn { HeaderText = "R" },
                ColourG = new DataGridViewTextBoxColumn { HeaderText = "G" },
                ColourB = new DataGridViewTextBoxColumn { HeaderText = "B" });
            dgvStarFieldsT.Columns.AddRange(
                DataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn { HeaderText = "X" },
                DataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn { HeaderText = "Y" },
                DataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn { HeaderText = "Z" },
                DataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn { HeaderText = "Size" },
                DataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn { HeaderText = "R" },
                DataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn { HeaderText = "G" },
                DataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn { HeaderText = "B" },
                ColourA = new DataGridViewTextBoxColumn { HeaderText = "A" });
            cboLightType.Items.AddRange(System.Enum.GetNames(typeof(Homeworld2.HOD.Light.LightType)));
            cboLightAtt.Items.AddRange(System.Enum.GetNames(typeof(Homeworld2.HOD.Light.LightAttenuation)));

            Controls.Add(pbxDisplay);
            Controls.Add(tabMain);
            Controls.Add(ToolStrip);
            Controls.Add(MenuStrip);
            MainMenuStrip = MenuStrip;
            Name = "HODEditorA";
            Text = "AlvoVex";
            ClientSize = new Size(1200, 760);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
