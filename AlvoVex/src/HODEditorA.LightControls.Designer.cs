using Microsoft.VisualBasic.CompilerServices;
namespace AlvoVex
{
	internal sealed partial class HODEditorA : System.Windows.Forms.Form
	{
		internal System.Windows.Forms.TextBox txtDockpathsKeyframePositionY
		{
			get { return _txtDockpathsKeyframePositionY; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Decimal_Validating;
				System.EventHandler obj2 = txtPositionRotationToleranceMaxSpeed_TextChanged;
				System.EventHandler obj3 = txtPositionRotationToleranceMaxSpeed_Validated;
				var txtDockpathsKeyframePositionY = _txtDockpathsKeyframePositionY;
				if (txtDockpathsKeyframePositionY != null)
				{
					txtDockpathsKeyframePositionY.Validating -= obj;
					txtDockpathsKeyframePositionY.TextChanged -= obj2;
					txtDockpathsKeyframePositionY.Validated -= obj3;
				}
				_txtDockpathsKeyframePositionY = value;
				txtDockpathsKeyframePositionY = _txtDockpathsKeyframePositionY;
				if (txtDockpathsKeyframePositionY != null)
				{
					txtDockpathsKeyframePositionY.Validating += obj;
					txtDockpathsKeyframePositionY.TextChanged += obj2;
					txtDockpathsKeyframePositionY.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label Label57
		{
			get { return _Label57; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label57 = value; }
		}

		internal System.Windows.Forms.TextBox txtDockpathsKeyframePositionX
		{
			get { return _txtDockpathsKeyframePositionX; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Decimal_Validating;
				System.EventHandler obj2 = txtPositionRotationToleranceMaxSpeed_TextChanged;
				System.EventHandler obj3 = txtPositionRotationToleranceMaxSpeed_Validated;
				var txtDockpathsKeyframePositionX = _txtDockpathsKeyframePositionX;
				if (txtDockpathsKeyframePositionX != null)
				{
					txtDockpathsKeyframePositionX.Validating -= obj;
					txtDockpathsKeyframePositionX.TextChanged -= obj2;
					txtDockpathsKeyframePositionX.Validated -= obj3;
				}
				_txtDockpathsKeyframePositionX = value;
				txtDockpathsKeyframePositionX = _txtDockpathsKeyframePositionX;
				if (txtDockpathsKeyframePositionX != null)
				{
					txtDockpathsKeyframePositionX.Validating += obj;
					txtDockpathsKeyframePositionX.TextChanged += obj2;
					txtDockpathsKeyframePositionX.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label Label64
		{
			get { return _Label64; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label64 = value; }
		}

		internal System.Windows.Forms.Button cmdDockpathsKeyframesInsert
		{
			get { return _cmdDockpathsKeyframesInsert; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = cmdDockpathsKeyframesInsert_Click;
				var cmdDockpathsKeyframesInsert = _cmdDockpathsKeyframesInsert;
				if (cmdDockpathsKeyframesInsert != null)
				{
					cmdDockpathsKeyframesInsert.Click -= obj;
				}
				_cmdDockpathsKeyframesInsert = value;
				cmdDockpathsKeyframesInsert = _cmdDockpathsKeyframesInsert;
				if (cmdDockpathsKeyframesInsert != null)
				{
					cmdDockpathsKeyframesInsert.Click += obj;
				}
			}
		}

		internal System.Windows.Forms.Button cmdDockpathsKeyframesAdd
		{
			get { return _cmdDockpathsKeyframesAdd; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = cmdDockpathsKeyframesAdd_Click;
				var cmdDockpathsKeyframesAdd = _cmdDockpathsKeyframesAdd;
				if (cmdDockpathsKeyframesAdd != null)
				{
					cmdDockpathsKeyframesAdd.Click -= obj;
				}
				_cmdDockpathsKeyframesAdd = value;
				cmdDockpathsKeyframesAdd = _cmdDockpathsKeyframesAdd;
				if (cmdDockpathsKeyframesAdd != null)
				{
					cmdDockpathsKeyframesAdd.Click += obj;
				}
			}
		}

		internal System.Windows.Forms.Button cmdDockpathsKeyframesRemove
		{
			get { return _cmdDockpathsKeyframesRemove; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = cmdDockpathsKeyframesRemove_Click;
				var cmdDockpathsKeyframesRemove = _cmdDockpathsKeyframesRemove;
				if (cmdDockpathsKeyframesRemove != null)
				{
					cmdDockpathsKeyframesRemove.Click -= obj;
				}
				_cmdDockpathsKeyframesRemove = value;
				cmdDockpathsKeyframesRemove = _cmdDockpathsKeyframesRemove;
				if (cmdDockpathsKeyframesRemove != null)
				{
					cmdDockpathsKeyframesRemove.Click += obj;
				}
			}
		}

		internal System.Windows.Forms.CheckBox chkDockpathsUseAnim
		{
			get { return _chkDockpathsUseAnim; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = chkDockpaths_CheckedChanged;
				var chkDockpathsUseAnim = _chkDockpathsUseAnim;
				if (chkDockpathsUseAnim != null)
				{
					chkDockpathsUseAnim.CheckedChanged -= obj;
				}
				_chkDockpathsUseAnim = value;
				chkDockpathsUseAnim = _chkDockpathsUseAnim;
				if (chkDockpathsUseAnim != null)
				{
					chkDockpathsUseAnim.CheckedChanged += obj;
				}
			}
		}

		internal System.Windows.Forms.CheckBox chkDockpathsLatchPath
		{
			get { return _chkDockpathsLatchPath; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = chkDockpaths_CheckedChanged;
				var chkDockpathsLatchPath = _chkDockpathsLatchPath;
				if (chkDockpathsLatchPath != null)
				{
					chkDockpathsLatchPath.CheckedChanged -= obj;
				}
				_chkDockpathsLatchPath = value;
				chkDockpathsLatchPath = _chkDockpathsLatchPath;
				if (chkDockpathsLatchPath != null)
				{
					chkDockpathsLatchPath.CheckedChanged += obj;
				}
			}
		}

		internal System.Windows.Forms.CheckBox chkDockpathsExitPath
		{
			get { return _chkDockpathsExitPath; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = chkDockpaths_CheckedChanged;
				var chkDockpathsExitPath = _chkDockpathsExitPath;
				if (chkDockpathsExitPath != null)
				{
					chkDockpathsExitPath.CheckedChanged -= obj;
				}
				_chkDockpathsExitPath = value;
				chkDockpathsExitPath = _chkDockpathsExitPath;
				if (chkDockpathsExitPath != null)
				{
					chkDockpathsExitPath.CheckedChanged += obj;
				}
			}
		}

		internal System.Windows.Forms.TextBox txtDockpathsLinkedPaths
		{
			get { return _txtDockpathsLinkedPaths; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = txtDockpathsString_TextChanged;
				System.EventHandler obj2 = txtDockpathsString_Validated;
				var txtDockpathsLinkedPaths = _txtDockpathsLinkedPaths;
				if (txtDockpathsLinkedPaths != null)
				{
					txtDockpathsLinkedPaths.TextChanged -= obj;
					txtDockpathsLinkedPaths.Validated -= obj2;
				}
				_txtDockpathsLinkedPaths = value;
				txtDockpathsLinkedPaths = _txtDockpathsLinkedPaths;
				if (txtDockpathsLinkedPaths != null)
				{
					txtDockpathsLinkedPaths.TextChanged += obj;
					txtDockpathsLinkedPaths.Validated += obj2;
				}
			}
		}

		internal System.Windows.Forms.Label Label67
		{
			get { return _Label67; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label67 = value; }
		}

		internal System.Windows.Forms.TextBox txtDockpathsDockFamilies
		{
			get { return _txtDockpathsDockFamilies; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = txtDockpathsString_TextChanged;
				System.EventHandler obj2 = txtDockpathsString_Validated;
				var txtDockpathsDockFamilies = _txtDockpathsDockFamilies;
				if (txtDockpathsDockFamilies != null)
				{
					txtDockpathsDockFamilies.TextChanged -= obj;
					txtDockpathsDockFamilies.Validated -= obj2;
				}
				_txtDockpathsDockFamilies = value;
				txtDockpathsDockFamilies = _txtDockpathsDockFamilies;
				if (txtDockpathsDockFamilies != null)
				{
					txtDockpathsDockFamilies.TextChanged += obj;
					txtDockpathsDockFamilies.Validated += obj2;
				}
			}
		}

		internal System.Windows.Forms.Label Label68
		{
			get { return _Label68; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label68 = value; }
		}

		internal System.Windows.Forms.TextBox txtDockpathsGlobalTolerance
		{
			get { return _txtDockpathsGlobalTolerance; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Positive_Decimal_Validating;
				System.EventHandler obj2 = txtDockpathsGlobalTolerance_TextChanged;
				System.EventHandler obj3 = txtDockpathsString_Validated;
				var txtDockpathsGlobalTolerance = _txtDockpathsGlobalTolerance;
				if (txtDockpathsGlobalTolerance != null)
				{
					txtDockpathsGlobalTolerance.Validating -= obj;
					txtDockpathsGlobalTolerance.TextChanged -= obj2;
					txtDockpathsGlobalTolerance.Validated -= obj3;
				}
				_txtDockpathsGlobalTolerance = value;
				txtDockpathsGlobalTolerance = _txtDockpathsGlobalTolerance;
				if (txtDockpathsGlobalTolerance != null)
				{
					txtDockpathsGlobalTolerance.Validating += obj;
					txtDockpathsGlobalTolerance.TextChanged += obj2;
					txtDockpathsGlobalTolerance.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label Label69
		{
			get { return _Label69; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label69 = value; }
		}

		internal System.Windows.Forms.TabPage tabStarFields
		{
			get { return _tabStarFields; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = tabStarFields_Enter;
				var tabStarFields = _tabStarFields;
				if (tabStarFields != null)
				{
					tabStarFields.Enter -= obj;
				}
				_tabStarFields = value;
				tabStarFields = _tabStarFields;
				if (tabStarFields != null)
				{
					tabStarFields.Enter += obj;
				}
			}
		}

		internal System.Windows.Forms.ComboBox cboLightAtt
		{
			get { return _cboLightAtt; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = cboLight_SelectedIndexChanged;
				var cboLightAtt = _cboLightAtt;
				if (cboLightAtt != null)
				{
					cboLightAtt.SelectedIndexChanged -= obj;
				}
				_cboLightAtt = value;
				cboLightAtt = _cboLightAtt;
				if (cboLightAtt != null)
				{
					cboLightAtt.SelectedIndexChanged += obj;
				}
			}
		}

		internal System.Windows.Forms.Label Label81
		{
			get { return _Label81; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label81 = value; }
		}

		internal System.Windows.Forms.TextBox txtLightAttDist
		{
			get { return _txtLightAttDist; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Positive_Decimal_Validating;
				System.EventHandler obj2 = txtLight_TextChanged;
				System.EventHandler obj3 = txtLight_Validated;
				var txtLightAttDist = _txtLightAttDist;
				if (txtLightAttDist != null)
				{
					txtLightAttDist.Validating -= obj;
					txtLightAttDist.TextChanged -= obj2;
					txtLightAttDist.Validated -= obj3;
				}
				_txtLightAttDist = value;
				txtLightAttDist = _txtLightAttDist;
				if (txtLightAttDist != null)
				{
					txtLightAttDist.Validating += obj;
					txtLightAttDist.TextChanged += obj2;
					txtLightAttDist.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label Label80
		{
			get { return _Label80; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label80 = value; }
		}

		internal System.Windows.Forms.TextBox txtLightSB
		{
			get { return _txtLightSB; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Decimal_Validating;
				System.EventHandler obj2 = txtLight_TextChanged;
				System.EventHandler obj3 = txtLight_Validated;
				var txtLightSB = _txtLightSB;
				if (txtLightSB != null)
				{
					txtLightSB.Validating -= obj;
					txtLightSB.TextChanged -= obj2;
					txtLightSB.Validated -= obj3;
				}
				_txtLightSB = value;
				txtLightSB = _txtLightSB;
				if (txtLightSB != null)
				{
					txtLightSB.Validating += obj;
					txtLightSB.TextChanged += obj2;
					txtLightSB.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label Label77
		{
			get { return _Label77; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label77 = value; }
		}

		internal System.Windows.Forms.TextBox txtLightSG
		{
			get { return _txtLightSG; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Decimal_Validating;
				System.EventHandler obj2 = txtLight_TextChanged;
				System.EventHandler obj3 = txtLight_Validated;
				var txtLightSG = _txtLightSG;
				if (txtLightSG != null)
				{
					txtLightSG.Validating -= obj;
					txtLightSG.TextChanged -= obj2;
					txtLightSG.Validated -= obj3;
				}
				_txtLightSG = value;
				txtLightSG = _txtLightSG;
				if (txtLightSG != null)
				{
					txtLightSG.Validating += obj;
					txtLightSG.TextChanged += obj2;
					txtLightSG.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label Label78
		{
			get { return _Label78; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label78 = value; }
		}

		internal System.Windows.Forms.TextBox txtLightSR
		{
			get { return _txtLightSR; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Decimal_Validating;
				System.EventHandler obj2 = txtLight_TextChanged;
				System.EventHandler obj3 = txtLight_Validated;
				var txtLightSR = _txtLightSR;
				if (txtLightSR != null)
				{
					txtLightSR.Validating -= obj;
					txtLightSR.TextChanged -= obj2;
					txtLightSR.Validated -= obj3;
				}
				_txtLightSR = value;
				txtLightSR = _txtLightSR;
				if (txtLightSR != null)
				{
					txtLightSR.Validating += obj;
					txtLightSR.TextChanged += obj2;
					txtLightSR.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label Label79
		{
			get { return _Label79; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label79 = value; }
		}

		internal System.Windows.Forms.TextBox txtLightCB
		{
			get { return _txtLightCB; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Decimal_Validating;
				System.EventHandler obj2 = txtLight_TextChanged;
				System.EventHandler obj3 = txtLight_Validated;
				var txtLightCB = _txtLightCB;
				if (txtLightCB != null)
				{
					txtLightCB.Validating -= obj;
					txtLightCB.TextChanged -= obj2;
					txtLightCB.Validated -= obj3;
				}
				_txtLightCB = value;
				txtLightCB = _txtLightCB;
				if (txtLightCB != null)
				{
					txtLightCB.Validating += obj;
					txtLightCB.TextChanged += obj2;
					txtLightCB.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label Label74
		{
			get { return _Label74; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label74 = value; }
		}

		internal System.Windows.Forms.TextBox txtLightCG
		{
			get { return _txtLightCG; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Decimal_Validating;
				System.EventHandler obj2 = txtLight_TextChanged;
				System.EventHandler obj3 = txtLight_Validated;
				var txtLightCG = _txtLightCG;
				if (txtLightCG != null)
				{
					txtLightCG.Validating -= obj;
					txtLightCG.TextChanged -= obj2;
					txtLightCG.Validated -= obj3;
				}
				_txtLightCG = value;
				txtLightCG = _txtLightCG;
				if (txtLightCG != null)
				{
					txtLightCG.Validating += obj;
					txtLightCG.TextChanged += obj2;
					txtLightCG.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label Label75
		{
			get { return _Label75; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label75 = value; }
		}

		internal System.Windows.Forms.TextBox txtLightCR
		{
			get { return _txtLightCR; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Decimal_Validating;
				System.EventHandler obj2 = txtLight_TextChanged;
				System.EventHandler obj3 = txtLight_Validated;
				var txtLightCR = _txtLightCR;
				if (txtLightCR != null)
				{
					txtLightCR.Validating -= obj;
					txtLightCR.TextChanged -= obj2;
					txtLightCR.Validated -= obj3;
				}
				_txtLightCR = value;
				txtLightCR = _txtLightCR;
				if (txtLightCR != null)
				{
					txtLightCR.Validating += obj;
					txtLightCR.TextChanged += obj2;
					txtLightCR.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label Label76
		{
			get { return _Label76; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label76 = value; }
		}

		internal System.Windows.Forms.TextBox txtLightTZ
		{
			get { return _txtLightTZ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Decimal_Validating;
				System.EventHandler obj2 = txtLight_TextChanged;
				System.EventHandler obj3 = txtLight_Validated;
				var txtLightTZ = _txtLightTZ;
				if (txtLightTZ != null)
				{
					txtLightTZ.Validating -= obj;
					txtLightTZ.TextChanged -= obj2;
					txtLightTZ.Validated -= obj3;
				}
				_txtLightTZ = value;
				txtLightTZ = _txtLightTZ;
				if (txtLightTZ != null)
				{
					txtLightTZ.Validating += obj;
					txtLightTZ.TextChanged += obj2;
					txtLightTZ.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label lblLightTZ
		{
			get { return _lblLightTZ; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _lblLightTZ = value; }
		}

		internal System.Windows.Forms.TextBox txtLightTY
		{
			get { return _txtLightTY; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Decimal_Validating;
				System.EventHandler obj2 = txtLight_TextChanged;
				System.EventHandler obj3 = txtLight_Validated;
				var txtLightTY = _txtLightTY;
				if (txtLightTY != null)
				{
					txtLightTY.Validating -= obj;
					txtLightTY.TextChanged -= obj2;
					txtLightTY.Validated -= obj3;
				}
				_txtLightTY = value;
				txtLightTY = _txtLightTY;
				if (txtLightTY != null)
				{
					txtLightTY.Validating += obj;
					txtLightTY.TextChanged += obj2;
					txtLightTY.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label lblLightTY
		{
			get { return _lblLightTY; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _lblLightTY = value; }
		}

		internal System.Windows.Forms.TextBox txtLightTX
		{
			get { return _txtLightTX; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.ComponentModel.CancelEventHandler obj = TextBox_Decimal_Validating;
				System.EventHandler obj2 = txtLight_TextChanged;
				System.EventHandler obj3 = txtLight_Validated;
				var txtLightTX = _txtLightTX;
				if (txtLightTX != null)
				{
					txtLightTX.Validating -= obj;
					txtLightTX.TextChanged -= obj2;
					txtLightTX.Validated -= obj3;
				}
				_txtLightTX = value;
				txtLightTX = _txtLightTX;
				if (txtLightTX != null)
				{
					txtLightTX.Validating += obj;
					txtLightTX.TextChanged += obj2;
					txtLightTX.Validated += obj3;
				}
			}
		}

		internal System.Windows.Forms.Label lblLightTX
		{
			get { return _lblLightTX; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _lblLightTX = value; }
		}

		internal System.Windows.Forms.ComboBox cboLightType
		{
			get { return _cboLightType; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = cboLight_SelectedIndexChanged;
				var cboLightType = _cboLightType;
				if (cboLightType != null)
				{
					cboLightType.SelectedIndexChanged -= obj;
				}
				_cboLightType = value;
				cboLightType = _cboLightType;
				if (cboLightType != null)
				{
					cboLightType.SelectedIndexChanged += obj;
				}
			}
		}

		internal System.Windows.Forms.Label Label70
		{
			get { return _Label70; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _Label70 = value; }
		}

		internal System.Windows.Forms.Button cmdLightsRename
		{
			get { return _cmdLightsRename; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = cmdLightsRename_Click;
				var cmdLightsRename = _cmdLightsRename;
				if (cmdLightsRename != null)
				{
					cmdLightsRename.Click -= obj;
				}
				_cmdLightsRename = value;
				cmdLightsRename = _cmdLightsRename;
				if (cmdLightsRename != null)
				{
					cmdLightsRename.Click += obj;
				}
			}
		}

		internal System.Windows.Forms.CheckedListBox cstLights
		{
			get { return _cstLights; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.Windows.Forms.ItemCheckEventHandler obj = cstLights_ItemCheck;
				System.EventHandler obj2 = cstLights_SelectedIndexChanged;
				var cstLights = _cstLights;
				if (cstLights != null)
				{
					cstLights.ItemCheck -= obj;
					cstLights.SelectedIndexChanged -= obj2;
				}
				_cstLights = value;
				cstLights = _cstLights;
				if (cstLights != null)
				{
					cstLights.ItemCheck += obj;
					cstLights.SelectedIndexChanged += obj2;
				}
			}
		}

		internal System.Windows.Forms.Button cmdLightsRemove
		{
			get { return _cmdLightsRemove; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = cmdLightsRemove_Click;
				var cmdLightsRemove = _cmdLightsRemove;
				if (cmdLightsRemove != null)
				{
					cmdLightsRemove.Click -= obj;
				}
				_cmdLightsRemove = value;
				cmdLightsRemove = _cmdLightsRemove;
				if (cmdLightsRemove != null)
				{
					cmdLightsRemove.Click += obj;
				}
			}
		}

		internal System.Windows.Forms.Button cmdLightsAdd
		{
			get { return _cmdLightsAdd; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = cmdLightsAdd_Click;
				var cmdLightsAdd = _cmdLightsAdd;
				if (cmdLightsAdd != null)
				{
					cmdLightsAdd.Click -= obj;
				}
				_cmdLightsAdd = value;
				cmdLightsAdd = _cmdLightsAdd;
				if (cmdLightsAdd != null)
				{
					cmdLightsAdd.Click += obj;
				}
			}
		}

		internal System.Windows.Forms.Button cmdShipMeshesRetangent
		{
			get { return _cmdShipMeshesRetangent; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				System.EventHandler obj = cmdShipMeshesRetangent_Click;
				var cmdShipMeshesRetangent = _cmdShipMeshesRetangent;
				if (cmdShipMeshesRetangent != null)
				{
					cmdShipMeshesRetangent.Click -= obj;
				}
				_cmdShipMeshesRetangent = value;
				cmdShipMeshesRetangent = _cmdShipMeshesRetangent;
				if (cmdShipMeshesRetangent != null)
				{
					cmdShipMeshesRetangent.Click += obj;
				}
			}
		}
	}
}
