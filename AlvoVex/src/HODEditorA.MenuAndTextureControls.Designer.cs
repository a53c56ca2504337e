namespace AlvoVex
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	sealed partial class HODEditorA : global::System.Windows.Forms.Form
	{
		internal global::System.Windows.Forms.MenuStrip MenuStrip {
			get {
				return _MenuStrip;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_MenuStrip = value;
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuFile {
			get {
				return _mnuFile;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_mnuFile = value;
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuFileNew {
			get {
				return _mnuFileNew;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(mnuFileNew_Click);
				if (_mnuFileNew != null) {
					_mnuFileNew.Click -= value_Click;
				}

				_mnuFileNew = value;
				if (_mnuFileNew != null) {
					_mnuFileNew.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuFileOpen {
			get {
				return _mnuFileOpen;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(mnuFileOpen_Click);
				if (_mnuFileOpen != null) {
					_mnuFileOpen.Click -= value_Click;
				}

				_mnuFileOpen = value;
				if (_mnuFileOpen != null) {
					_mnuFileOpen.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripSeparator mnuFileSepr1 {
			get {
				return _mnuFileSepr1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_mnuFileSepr1 = value;
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuFileSave {
			get {
				return _mnuFileSave;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(mnuFileSave_Click);
				if (_mnuFileSave != null) {
					_mnuFileSave.Click -= value_Click;
				}

				_mnuFileSave = value;
				if (_mnuFileSave != null) {
					_mnuFileSave.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuFileSaveAs {
			get {
				return _mnuFileSaveAs;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(mnuFileSaveAs_Click);
				if (_mnuFileSaveAs != null) {
					_mnuFileSaveAs.Click -= value_Click;
				}

				_mnuFileSaveAs = value;
				if (_mnuFileSaveAs != null) {
					_mnuFileSaveAs.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripSeparator mnuFileSepr2 {
			get {
				return _mnuFileSepr2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_mnuFileSepr2 = value;
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuFileExit {
			get {
				return _mnuFileExit;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(mnuFileExit_Click);
				if (_mnuFileExit != null) {
					_mnuFileExit.Click -= value_Click;
				}

				_mnuFileExit = value;
				if (_mnuFileExit != null) {
					_mnuFileExit.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuEdit {
			get {
				return _mnuEdit;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_mnuEdit = value;
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuEditCut {
			get {
				return _mnuEditCut;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(mnuEditCut_Click);
				if (_mnuEditCut != null) {
					_mnuEditCut.Click -= value_Click;
				}

				_mnuEditCut = value;
				if (_mnuEditCut != null) {
					_mnuEditCut.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuEditCopy {
			get {
				return _mnuEditCopy;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(mnuEditCopy_Click);
				if (_mnuEditCopy != null) {
					_mnuEditCopy.Click -= value_Click;
				}

				_mnuEditCopy = value;
				if (_mnuEditCopy != null) {
					_mnuEditCopy.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuEditPaste {
			get {
				return _mnuEditPaste;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(mnuEditPaste_Click);
				if (_mnuEditPaste != null) {
					_mnuEditPaste.Click -= value_Click;
				}

				_mnuEditPaste = value;
				if (_mnuEditPaste != null) {
					_mnuEditPaste.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuTools {
			get {
				return _mnuTools;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_mnuTools = value;
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuToolsOptions {
			get {
				return _mnuToolsOptions;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(mnuToolsOptions_Click);
				if (_mnuToolsOptions != null) {
					_mnuToolsOptions.Click -= value_Click;
				}

				_mnuToolsOptions = value;
				if (_mnuToolsOptions != null) {
					_mnuToolsOptions.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuHelp {
			get {
				return _mnuHelp;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_mnuHelp = value;
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem mnuHelpAbout {
			get {
				return _mnuHelpAbout;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(mnuHelpAbout_Click);
				if (_mnuHelpAbout != null) {
					_mnuHelpAbout.Click -= value_Click;
				}

				_mnuHelpAbout = value;
				if (_mnuHelpAbout != null) {
					_mnuHelpAbout.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStrip ToolStrip {
			get {
				return _ToolStrip;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_ToolStrip = value;
			}
		}

		internal global::System.Windows.Forms.ToolStripButton tspNew {
			get {
				return _tspNew;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(tspNew_Click);
				if (_tspNew != null) {
					_tspNew.Click -= value_Click;
				}

				_tspNew = value;
				if (_tspNew != null) {
					_tspNew.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripButton tspOpen {
			get {
				return _tspOpen;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(tspOpen_Click);
				if (_tspOpen != null) {
					_tspOpen.Click -= value_Click;
				}

				_tspOpen = value;
				if (_tspOpen != null) {
					_tspOpen.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripButton tspSave {
			get {
				return _tspSave;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(tspSave_Click);
				if (_tspSave != null) {
					_tspSave.Click -= value_Click;
				}

				_tspSave = value;
				if (_tspSave != null) {
					_tspSave.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripSeparator tspSeperator1 {
			get {
				return _tspSeperator1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_tspSeperator1 = value;
			}
		}

		internal global::System.Windows.Forms.ToolStripButton tspCut {
			get {
				return _tspCut;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(tspCut_Click);
				if (_tspCut != null) {
					_tspCut.Click -= value_Click;
				}

				_tspCut = value;
				if (_tspCut != null) {
					_tspCut.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripButton tspCopy {
			get {
				return _tspCopy;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(tspCopy_Click);
				if (_tspCopy != null) {
					_tspCopy.Click -= value_Click;
				}

				_tspCopy = value;
				if (_tspCopy != null) {
					_tspCopy.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripButton tspPaste {
			get {
				return _tspPaste;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(tspPaste_Click);
				if (_tspPaste != null) {
					_tspPaste.Click -= value_Click;
				}

				_tspPaste = value;
				if (_tspPaste != null) {
					_tspPaste.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.OpenFileDialog OpenHODFileDialog {
			get {
				return _OpenHODFileDialog;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_OpenHODFileDialog = value;
			}
		}

		internal global::System.Windows.Forms.SaveFileDialog SaveHODFileDialog {
			get {
				return _SaveHODFileDialog;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_SaveHODFileDialog = value;
			}
		}

		internal global::System.Windows.Forms.OpenFileDialog OpenTextureFileDialog {
			get {
				return _OpenTextureFileDialog;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_OpenTextureFileDialog = value;
			}
		}

		internal global::System.Windows.Forms.SaveFileDialog SaveTextureFileDialog {
			get {
				return _SaveTextureFileDialog;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_SaveTextureFileDialog = value;
			}
		}

		internal global::System.Windows.Forms.OpenFileDialog OpenShaderFileDialog {
			get {
				return _OpenShaderFileDialog;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_OpenShaderFileDialog = value;
			}
		}

		internal global::System.Windows.Forms.ErrorProvider ErrorProvider {
			get {
				return _ErrorProvider;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_ErrorProvider = value;
			}
		}

		internal global::System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog {
			get {
				return _FolderBrowserDialog;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_FolderBrowserDialog = value;
			}
		}

		internal global::System.Windows.Forms.OpenFileDialog OpenOBJFileDialog {
			get {
				return _OpenOBJFileDialog;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_OpenOBJFileDialog = value;
			}
		}

		internal global::System.Windows.Forms.SaveFileDialog SaveOBJFileDialog {
			get {
				return _SaveOBJFileDialog;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_SaveOBJFileDialog = value;
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem pbxDisplay_cmsReset {
			get {
				return _pbxDisplay_cmsReset;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(pbxDisplay_cmsReset_Click);
				if (_pbxDisplay_cmsReset != null) {
					_pbxDisplay_cmsReset.Click -= value_Click;
				}

				_pbxDisplay_cmsReset = value;
				if (_pbxDisplay_cmsReset != null) {
					_pbxDisplay_cmsReset.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ToolStripMenuItem pbxDisplay_cmsLights {
			get {
				return _pbxDisplay_cmsLights;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(pbxDisplay_cmsLights_Click);
				if (_pbxDisplay_cmsLights != null) {
					_pbxDisplay_cmsLights.Click -= value_Click;
				}

				_pbxDisplay_cmsLights = value;
				if (_pbxDisplay_cmsLights != null) {
					_pbxDisplay_cmsLights.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ContextMenuStrip pbxDisplay_cms {
			get {
				return _pbxDisplay_cms;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.Windows.Forms.ToolStripDropDownClosedEventHandler value_Closed = new global::System.Windows.Forms.ToolStripDropDownClosedEventHandler(pbxDisplay_cms_Closed);
				if (_pbxDisplay_cms != null) {
					_pbxDisplay_cms.Closed -= value_Closed;
				}

				_pbxDisplay_cms = value;
				if (_pbxDisplay_cms != null) {
					_pbxDisplay_cms.Closed += value_Closed;
				}
			}
		}

		internal global::System.Windows.Forms.TabControl tabMain {
			get {
				return _tabMain;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_tabMain = value;
			}
		}

		internal global::System.Windows.Forms.TabPage tabTextures {
			get {
				return _tabTextures;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Enter = new global::System.EventHandler(tabTextures_Enter);
				if (_tabTextures != null) {
					_tabTextures.Enter -= value_Enter;
				}

				_tabTextures = value;
				if (_tabTextures != null) {
					_tabTextures.Enter += value_Enter;
				}
			}
		}

		internal global::System.Windows.Forms.Button cmdTexturesExportAll {
			get {
				return _cmdTexturesExportAll;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(cmdTexturesExportAll_Click);
				if (_cmdTexturesExportAll != null) {
					_cmdTexturesExportAll.Click -= value_Click;
				}

				_cmdTexturesExportAll = value;
				if (_cmdTexturesExportAll != null) {
					_cmdTexturesExportAll.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.Label lblTextureMipCount {
			get {
				return _lblTextureMipCount;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_lblTextureMipCount = value;
			}
		}

		internal global::System.Windows.Forms.Label Label4 {
			get {
				return _Label4;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label4 = value;
			}
		}

		internal global::System.Windows.Forms.Label lblTextureDimensions {
			get {
				return _lblTextureDimensions;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_lblTextureDimensions = value;
			}
		}

		internal global::System.Windows.Forms.Label lblTextureFormat {
			get {
				return _lblTextureFormat;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_lblTextureFormat = value;
			}
		}

		internal global::System.Windows.Forms.Label Label1 {
			get {
				return _Label1;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label1 = value;
			}
		}

		internal global::System.Windows.Forms.Label lblTexturePath {
			get {
				return _lblTexturePath;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_lblTexturePath = value;
			}
		}

		internal global::System.Windows.Forms.Label Label3 {
			get {
				return _Label3;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label3 = value;
			}
		}

		internal global::System.Windows.Forms.Label Label2 {
			get {
				return _Label2;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label2 = value;
			}
		}

		internal global::System.Windows.Forms.Button cmdTexturePreview {
			get {
				return _cmdTexturePreview;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(cmdTexturePreview_Click);
				if (_cmdTexturePreview != null) {
					_cmdTexturePreview.Click -= value_Click;
				}

				_cmdTexturePreview = value;
				if (_cmdTexturePreview != null) {
					_cmdTexturePreview.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.Button cmdTextureExport {
			get {
				return _cmdTextureExport;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(cmdTextureExport_Click);
				if (_cmdTextureExport != null) {
					_cmdTextureExport.Click -= value_Click;
				}

				_cmdTextureExport = value;
				if (_cmdTextureExport != null) {
					_cmdTextureExport.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.Button cmdTextureRemove {
			get {
				return _cmdTextureRemove;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(cmdTextureRemove_Click);
				if (_cmdTextureRemove != null) {
					_cmdTextureRemove.Click -= value_Click;
				}

				_cmdTextureRemove = value;
				if (_cmdTextureRemove != null) {
					_cmdTextureRemove.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.Button cmdTextureImport {
			get {
				return _cmdTextureImport;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(cmdTextureImport_Click);
				if (_cmdTextureImport != null) {
					_cmdTextureImport.Click -= value_Click;
				}

				_cmdTextureImport = value;
				if (_cmdTextureImport != null) {
					_cmdTextureImport.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.Button cmdTextureAdd {
			get {
				return _cmdTextureAdd;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(cmdTextureAdd_Click);
				if (_cmdTextureAdd != null) {
					_cmdTextureAdd.Click -= value_Click;
				}

				_cmdTextureAdd = value;
				if (_cmdTextureAdd != null) {
					_cmdTextureAdd.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ListBox lstTextures {
			get {
				return _lstTextures;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_SelectedIndexChanged = new global::System.EventHandler(lstTextures_SelectedIndexChanged);
				if (_lstTextures != null) {
					_lstTextures.SelectedIndexChanged -= value_SelectedIndexChanged;
				}

				_lstTextures = value;
				if (_lstTextures != null) {
					_lstTextures.SelectedIndexChanged += value_SelectedIndexChanged;
				}
			}
		}

		internal global::System.Windows.Forms.TabPage tabMaterials {
			get {
				return _tabMaterials;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Enter = new global::System.EventHandler(tabMaterials_Enter);
				if (_tabMaterials != null) {
					_tabMaterials.Enter -= value_Enter;
				}

				_tabMaterials = value;
				if (_tabMaterials != null) {
					_tabMaterials.Enter += value_Enter;
				}
			}
		}

		internal global::System.Windows.Forms.Button cmdMaterialShaderRename {
			get {
				return _cmdMaterialShaderRename;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_Click = new global::System.EventHandler(cmdMaterialShaderRename_Click);
				if (_cmdMaterialShaderRename != null) {
					_cmdMaterialShaderRename.Click -= value_Click;
				}

				_cmdMaterialShaderRename = value;
				if (_cmdMaterialShaderRename != null) {
					_cmdMaterialShaderRename.Click += value_Click;
				}
			}
		}

		internal global::System.Windows.Forms.ListBox lstMaterials {
			get {
				return _lstMaterials;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler value_SelectedIndexChanged = new global::System.EventHandler(lstMaterials_SelectedIndexChanged);
				if (_lstMaterials != null) {
					_lstMaterials.SelectedIndexChanged -= value_SelectedIndexChanged;
				}

				_lstMaterials = value;
				if (_lstMaterials != null) {
					_lstMaterials.SelectedIndexChanged += value_SelectedIndexChanged;
				}
			}
		}

		internal global::System.Windows.Forms.GroupBox fraMaterialParameters {
			get {
				return _fraMaterialParameters;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_fraMaterialParameters = value;
			}
		}
	}
}
