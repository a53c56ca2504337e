using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace AlvoVex
{
	internal sealed partial class HODEditorA : System.Windows.Forms.Form
	{
        internal System.Windows.Forms.RadioButton optMaterialParameterColour
		{
			get { return _optMaterialParameterColour; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_optMaterialParameterColour != null)
                    _optMaterialParameterColour.CheckedChanged -= optMaterialParameterType_CheckedChanged;
				_optMaterialParameterColour = value;
				if (_optMaterialParameterColour != null)
                    _optMaterialParameterColour.CheckedChanged += optMaterialParameterType_CheckedChanged;
            }
		}
        internal System.Windows.Forms.RadioButton optMaterialParameterTexture
		{
			get { return _optMaterialParameterTexture; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_optMaterialParameterTexture != null)
                    _optMaterialParameterTexture.CheckedChanged -= optMaterialParameterType_CheckedChanged;
				_optMaterialParameterTexture = value;
				if (_optMaterialParameterTexture != null)
                    _optMaterialParameterTexture.CheckedChanged += optMaterialParameterType_CheckedChanged;
            }
		}
        internal System.Windows.Forms.Label Label12
		{
			get { return _Label12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label12 = value; }
		}
        internal System.Windows.Forms.Button cmdMaterialNoTexture
		{
			get { return _cmdMaterialNoTexture; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdMaterialNoTexture != null)
                    _cmdMaterialNoTexture.Click -= cmdMaterialNoTexture_Click;
				_cmdMaterialNoTexture = value;
				if (_cmdMaterialNoTexture != null)
                    _cmdMaterialNoTexture.Click += cmdMaterialNoTexture_Click;
            }
		}
        internal System.Windows.Forms.ComboBox cboMaterialTextureIndex
		{
			get { return _cboMaterialTextureIndex; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboMaterialTextureIndex != null)
                    _cboMaterialTextureIndex.SelectedIndexChanged -= cboMaterialTextureIndex_SelectedIndexChanged;
				_cboMaterialTextureIndex = value;
				if (_cboMaterialTextureIndex != null)
                    _cboMaterialTextureIndex.SelectedIndexChanged += cboMaterialTextureIndex_SelectedIndexChanged;
            }
		}
        internal System.Windows.Forms.TextBox txtMaterialColourA
		{
			get { return _txtMaterialColourA; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtMaterialColourA != null)
				{
                    _txtMaterialColourA.Validating -= TextBox_Decimal_Validating;
                    _txtMaterialColourA.Validated -= txtMaterialColour_Validated;
				}
				_txtMaterialColourA = value;
				if (_txtMaterialColourA != null)
				{
                    _txtMaterialColourA.Validating += TextBox_Decimal_Validating;
                    _txtMaterialColourA.Validated += txtMaterialColour_Validated;
				}
            }
		}
        internal System.Windows.Forms.TextBox txtMaterialColourB
		{
			get { return _txtMaterialColourB; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtMaterialColourB != null)
				{
                    _txtMaterialColourB.Validating -= TextBox_Decimal_Validating;
                    _txtMaterialColourB.Validated -= txtMaterialColour_Validated;
				}
				_txtMaterialColourB = value;
				if (_txtMaterialColourB != null)
				{
                    _txtMaterialColourB.Validating += TextBox_Decimal_Validating;
                    _txtMaterialColourB.Validated += txtMaterialColour_Validated;
				}
            }
		}
        internal System.Windows.Forms.TextBox txtMaterialColourG
		{
			get { return _txtMaterialColourG; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtMaterialColourG != null)
				{
                    _txtMaterialColourG.Validating -= TextBox_Decimal_Validating;
                    _txtMaterialColourG.Validated -= txtMaterialColour_Validated;
				}
				_txtMaterialColourG = value;
				if (_txtMaterialColourG != null)
				{
                    _txtMaterialColourG.Validating += TextBox_Decimal_Validating;
                    _txtMaterialColourG.Validated += txtMaterialColour_Validated;
				}
            }
		}
        internal System.Windows.Forms.TextBox txtMaterialColourR
		{
			get { return _txtMaterialColourR; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtMaterialColourR != null)
				{
                    _txtMaterialColourR.Validating -= TextBox_Decimal_Validating;
                    _txtMaterialColourR.Validated -= txtMaterialColour_Validated;
				}
				_txtMaterialColourR = value;
				if (_txtMaterialColourR != null)
				{
                    _txtMaterialColourR.Validating += TextBox_Decimal_Validating;
                    _txtMaterialColourR.Validated += txtMaterialColour_Validated;
				}
            }
		}
        internal System.Windows.Forms.Label Label11
		{
			get { return _Label11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label11 = value; }
		}
        internal System.Windows.Forms.Label Label10
		{
			get { return _Label10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label10 = value; }
		}
        internal System.Windows.Forms.Label Label9
		{
			get { return _Label9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label9 = value; }
		}
        internal System.Windows.Forms.Label Label8
		{
			get { return _Label8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label8 = value; }
		}
        internal System.Windows.Forms.Label Label7
		{
			get { return _Label7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label7 = value; }
		}
        internal System.Windows.Forms.Button cmdMaterialParameterRename
		{
			get { return _cmdMaterialParameterRename; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdMaterialParameterRename != null)
                    _cmdMaterialParameterRename.Click -= cmdMaterialParameterRename_Click;
				_cmdMaterialParameterRename = value;
				if (_cmdMaterialParameterRename != null)
                    _cmdMaterialParameterRename.Click += cmdMaterialParameterRename_Click;
            }
		}
        internal System.Windows.Forms.Button cmdMaterialParameterRemove
		{
			get { return _cmdMaterialParameterRemove; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdMaterialParameterRemove != null)
                    _cmdMaterialParameterRemove.Click -= cmdMaterialParameterRemove_Click;
				_cmdMaterialParameterRemove = value;
				if (_cmdMaterialParameterRemove != null)
                    _cmdMaterialParameterRemove.Click += cmdMaterialParameterRemove_Click;
            }
		}
        internal System.Windows.Forms.Button cmdMaterialParameterAdd
		{
			get { return _cmdMaterialParameterAdd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdMaterialParameterAdd != null)
                    _cmdMaterialParameterAdd.Click -= cmdMaterialParameterAdd_Click;
				_cmdMaterialParameterAdd = value;
				if (_cmdMaterialParameterAdd != null)
                    _cmdMaterialParameterAdd.Click += cmdMaterialParameterAdd_Click;
            }
		}
        internal System.Windows.Forms.ListBox lstMaterialParameters
		{
			get { return _lstMaterialParameters; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lstMaterialParameters != null)
                    _lstMaterialParameters.SelectedIndexChanged -= lstMaterialParameters_SelectedIndexChanged;
				_lstMaterialParameters = value;
				if (_lstMaterialParameters != null)
                    _lstMaterialParameters.SelectedIndexChanged += lstMaterialParameters_SelectedIndexChanged;
            }
		}
        internal System.Windows.Forms.Button cmdMaterialParametersFromFile
		{
			get { return _cmdMaterialParametersFromFile; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdMaterialParametersFromFile != null)
                    _cmdMaterialParametersFromFile.Click -= cmdMaterialParametersFromFile_Click;
				_cmdMaterialParametersFromFile = value;
				if (_cmdMaterialParametersFromFile != null)
                    _cmdMaterialParametersFromFile.Click += cmdMaterialParametersFromFile_Click;
            }
		}
        internal System.Windows.Forms.Label lblMaterialShaderName
		{
			get { return _lblMaterialShaderName; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblMaterialShaderName = value; }
		}
        internal System.Windows.Forms.Label lblMaterialName
		{
			get { return _lblMaterialName; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblMaterialName = value; }
		}
        internal System.Windows.Forms.Label Label6
		{
			get { return _Label6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label6 = value; }
		}
        internal System.Windows.Forms.Label Label5
		{
			get { return _Label5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}
        internal System.Windows.Forms.Button cmdMaterialRename
		{
			get { return _cmdMaterialRename; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdMaterialRename != null)
                    _cmdMaterialRename.Click -= cmdMaterialRename_Click;
				_cmdMaterialRename = value;
				if (_cmdMaterialRename != null)
                    _cmdMaterialRename.Click += cmdMaterialRename_Click;
            }
		}
        internal System.Windows.Forms.Button cmdMaterialRemove
		{
			get { return _cmdMaterialRemove; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdMaterialRemove != null)
                    _cmdMaterialRemove.Click -= cmdMaterialRemove_Click;
				_cmdMaterialRemove = value;
				if (_cmdMaterialRemove != null)
                    _cmdMaterialRemove.Click += cmdMaterialRemove_Click;
            }
		}
        internal System.Windows.Forms.Button cmdMaterialAdd
		{
			get { return _cmdMaterialAdd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdMaterialAdd != null)
                    _cmdMaterialAdd.Click -= cmdMaterialAdd_Click;
				_cmdMaterialAdd = value;
				if (_cmdMaterialAdd != null)
                    _cmdMaterialAdd.Click += cmdMaterialAdd_Click;
            }
		}
        internal System.Windows.Forms.TabPage tabMultiMeshes
		{
			get { return _tabMultiMeshes; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tabMultiMeshes != null)
                    _tabMultiMeshes.Enter -= tabMultiMeshes_Enter;
				_tabMultiMeshes = value;
				if (_tabMultiMeshes != null)
                    _tabMultiMeshes.Enter += tabMultiMeshes_Enter;
            }
		}
        internal System.Windows.Forms.ListBox lstShipMeshes
		{
			get { return _lstShipMeshes; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lstShipMeshes != null)
                    _lstShipMeshes.SelectedIndexChanged -= lstShipMeshes_SelectedIndexChanged;
				_lstShipMeshes = value;
				if (_lstShipMeshes != null)
                    _lstShipMeshes.SelectedIndexChanged += lstShipMeshes_SelectedIndexChanged;
            }
		}
        internal System.Windows.Forms.ComboBox cboShipMeshesParent
		{
			get { return _cboShipMeshesParent; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboShipMeshesParent != null)
                    _cboShipMeshesParent.SelectedIndexChanged -= cboShipMeshesParent_SelectedIndexChanged;
				_cboShipMeshesParent = value;
				if (_cboShipMeshesParent != null)
                    _cboShipMeshesParent.SelectedIndexChanged += cboShipMeshesParent_SelectedIndexChanged;
            }
		}
        internal System.Windows.Forms.Label Label13
		{
			get { return _Label13; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label13 = value; }
		}
        internal System.Windows.Forms.Button cmdShipMeshesRename
		{
			get { return _cmdShipMeshesRename; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdShipMeshesRename != null)
                    _cmdShipMeshesRename.Click -= cmdShipMeshesRename_Click;
				_cmdShipMeshesRename = value;
				if (_cmdShipMeshesRename != null)
                    _cmdShipMeshesRename.Click += cmdShipMeshesRename_Click;
            }
		}
        internal System.Windows.Forms.GroupBox fraShipMeshes
		{
			get { return _fraShipMeshes; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _fraShipMeshes = value; }
		}
        internal System.Windows.Forms.CheckedListBox cstShipMeshesLODs
		{
			get { return _cstShipMeshesLODs; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cstShipMeshesLODs != null)
				{
                    _cstShipMeshesLODs.ItemCheck -= cstShipMeshesLODs_ItemCheck;
                    _cstShipMeshesLODs.SelectedIndexChanged -= cstShipMeshesLODs_SelectedIndexChanged;
				}
				_cstShipMeshesLODs = value;
				if (_cstShipMeshesLODs != null)
				{
                    _cstShipMeshesLODs.ItemCheck += cstShipMeshesLODs_ItemCheck;
                    _cstShipMeshesLODs.SelectedIndexChanged += cstShipMeshesLODs_SelectedIndexChanged;
				}
            }
		}
        internal System.Windows.Forms.Button cmdShipMeshesLODReMaterial
		{
			get { return _cmdShipMeshesLODReMaterial; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdShipMeshesLODReMaterial != null)
                    _cmdShipMeshesLODReMaterial.Click -= cmdShipMeshesLODReMaterial_Click;
				_cmdShipMeshesLODReMaterial = value;
				if (_cmdShipMeshesLODReMaterial != null)
                    _cmdShipMeshesLODReMaterial.Click += cmdShipMeshesLODReMaterial_Click;
            }
		}
        internal System.Windows.Forms.Button cmdShipMeshesLODExport
		{
			get { return _cmdShipMeshesLODExport; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdShipMeshesLODExport != null)
                    _cmdShipMeshesLODExport.Click -= cmdShipMeshesLODExport_Click;
				_cmdShipMeshesLODExport = value;
				if (_cmdShipMeshesLODExport != null)
                    _cmdShipMeshesLODExport.Click += cmdShipMeshesLODExport_Click;
            }
		}
        internal System.Windows.Forms.Button cmdShipMeshesLODImport
		{
			get { return _cmdShipMeshesLODImport; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdShipMeshesLODImport != null)
                    _cmdShipMeshesLODImport.Click -= cmdShipMeshesLODImport_Click;
				_cmdShipMeshesLODImport = value;
				if (_cmdShipMeshesLODImport != null)
                    _cmdShipMeshesLODImport.Click += cmdShipMeshesLODImport_Click;
            }
		}
        internal System.Windows.Forms.Button cmdShipMeshesLODTransform
		{
			get { return _cmdShipMeshesLODTransform; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdShipMeshesLODTransform != null)
                    _cmdShipMeshesLODTransform.Click -= cmdShipMeshesLODTransform_Click;
				_cmdShipMeshesLODTransform = value;
				if (_cmdShipMeshesLODTransform != null)
                    _cmdShipMeshesLODTransform.Click += cmdShipMeshesLODTransform_Click;
            }
		}
        internal System.Windows.Forms.Button cmdShipMeshesLODRemove
		{
			get { return _cmdShipMeshesLODRemove; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdShipMeshesLODRemove != null)
                    _cmdShipMeshesLODRemove.Click -= cmdShipMeshesLODRemove_Click;
				_cmdShipMeshesLODRemove = value;
				if (_cmdShipMeshesLODRemove != null)
                    _cmdShipMeshesLODRemove.Click += cmdShipMeshesLODRemove_Click;
            }
		}
        internal System.Windows.Forms.Button cmdShipMeshesLODAdd
		{
			get { return _cmdShipMeshesLODAdd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdShipMeshesLODAdd != null)
                    _cmdShipMeshesLODAdd.Click -= cmdShipMeshesLODAdd_Click;
				_cmdShipMeshesLODAdd = value;
				if (_cmdShipMeshesLODAdd != null)
                    _cmdShipMeshesLODAdd.Click += cmdShipMeshesLODAdd_Click;
            }
		}
        internal System.Windows.Forms.Button cmdShipMeshesRemove
		{
			get { return _cmdShipMeshesRemove; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdShipMeshesRemove != null)
                    _cmdShipMeshesRemove.Click -= cmdShipMeshesRemove_Click;
				_cmdShipMeshesRemove = value;
				if (_cmdShipMeshesRemove != null)
                    _cmdShipMeshesRemove.Click += cmdShipMeshesRemove_Click;
            }
		}
        internal System.Windows.Forms.Button cmdShipMeshesAdd
		{
			get { return _cmdShipMeshesAdd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdShipMeshesAdd != null)
                    _cmdShipMeshesAdd.Click -= cmdShipMeshesAdd_Click;
				_cmdShipMeshesAdd = value;
				if (_cmdShipMeshesAdd != null)
                    _cmdShipMeshesAdd.Click += cmdShipMeshesAdd_Click;
            }
		}
        internal System.Windows.Forms.TabPage tabGoblins
		{
			get { return _tabGoblins; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_tabGoblins != null)
                    _tabGoblins.Enter -= tabGoblins_Enter;
				_tabGoblins = value;
				if (_tabGoblins != null)
                    _tabGoblins.Enter += tabGoblins_Enter;
            }
		}
        internal System.Windows.Forms.ComboBox cboGoblinsParent
		{
			get { return _cboGoblinsParent; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboGoblinsParent != null)
                    _cboGoblinsParent.SelectedIndexChanged -= cboGoblinsParent_SelectedIndexChanged;
				_cboGoblinsParent = value;
				if (_cboGoblinsParent != null)
                    _cboGoblinsParent.SelectedIndexChanged += cboGoblinsParent_SelectedIndexChanged;
            }
		}
        internal System.Windows.Forms.Label Label14
		{
			get { return _Label14; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label14 = value; }
		}
        internal System.Windows.Forms.Button cmdGoblinsRename
		{
			get { return _cmdGoblinsRename; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdGoblinsRename != null)
                    _cmdGoblinsRename.Click -= cmdGoblinsRename_Click;
				_cmdGoblinsRename = value;
				if (_cmdGoblinsRename != null)
                    _cmdGoblinsRename.Click += cmdGoblinsRename_Click;
            }
		}
        internal System.Windows.Forms.CheckedListBox cstGoblins
		{
			get { return _cstGoblins; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cstGoblins != null)
				{
                    _cstGoblins.ItemCheck -= cstGoblins_ItemCheck;
                    _cstGoblins.SelectedIndexChanged -= cstGoblins_SelectedIndexChanged;
				}
				_cstGoblins = value;
				if (_cstGoblins != null)
				{
                    _cstGoblins.ItemCheck += cstGoblins_ItemCheck;
                    _cstGoblins.SelectedIndexChanged += cstGoblins_SelectedIndexChanged;
				}
            }
		}
        internal System.Windows.Forms.Button cmdGoblinsRematerial
		{
			get { return _cmdGoblinsRematerial; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdGoblinsRematerial != null)
                    _cmdGoblinsRematerial.Click -= cmdGoblinsRematerial_Click;
				_cmdGoblinsRematerial = value;
				if (_cmdGoblinsRematerial != null)
                    _cmdGoblinsRematerial.Click += cmdGoblinsRematerial_Click;
            }
		}
        internal System.Windows.Forms.Button cmdGoblinsExport
		{
			get { return _cmdGoblinsExport; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdGoblinsExport != null)
                    _cmdGoblinsExport.Click -= cmdGoblinsExport_Click;
				_cmdGoblinsExport = value;
				if (_cmdGoblinsExport != null)
                    _cmdGoblinsExport.Click += cmdGoblinsExport_Click;
            }
		}
	}
}
