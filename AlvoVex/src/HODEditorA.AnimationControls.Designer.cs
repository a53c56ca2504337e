using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AlvoVex
{
    sealed partial class HODEditorA : Form
    {
        internal TabPage tabAnimations
        {
            get { return _tabAnimations; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_tabAnimations != null)
                    _tabAnimations.Enter -= tabAnimations_Enter;
                _tabAnimations = value;
                if (_tabAnimations != null)
                    _tabAnimations.Enter += tabAnimations_Enter;
            }
        }

        internal GroupBox fraAnimationsJoints
        {
            get { return _fraAnimationsJoints; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _fraAnimationsJoints = value;
            }
        }

        internal ListBox lstAnimationsJoints
        {
            get { return _lstAnimationsJoints; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lstAnimationsJoints != null)
                    _lstAnimationsJoints.SelectedIndexChanged -= lstAnimationsJoints_SelectedIndexChanged;
                _lstAnimationsJoints = value;
                if (_lstAnimationsJoints != null)
                    _lstAnimationsJoints.SelectedIndexChanged += lstAnimationsJoints_SelectedIndexChanged;
            }
        }

        internal Button cmdAnimationsRename
        {
            get { return _cmdAnimationsRename; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cmdAnimationsRename != null)
                    _cmdAnimationsRename.Click -= cmdAnimationsRename_Click;
                _cmdAnimationsRename = value;
                if (_cmdAnimationsRename != null)
                    _cmdAnimationsRename.Click += cmdAnimationsRename_Click;
            }
        }

        internal Button cmdAnimationsRemove
        {
            get { return _cmdAnimationsRemove; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cmdAnimationsRemove != null)
                    _cmdAnimationsRemove.Click -= cmdAnimationsRemove_Click;
                _cmdAnimationsRemove = value;
                if (_cmdAnimationsRemove != null)
                    _cmdAnimationsRemove.Click += cmdAnimationsRemove_Click;
            }
        }

        internal Button cmdAnimationsAdd
        {
            get { return _cmdAnimationsAdd; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cmdAnimationsAdd != null)
                    _cmdAnimationsAdd.Click -= cmdAnimationsAdd_Click;
                _cmdAnimationsAdd = value;
                if (_cmdAnimationsAdd != null)
                    _cmdAnimationsAdd.Click += cmdAnimationsAdd_Click;
            }
        }

        internal ListBox lstAnimations
        {
            get { return _lstAnimations; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lstAnimations != null)
                    _lstAnimations.SelectedIndexChanged -= lstAnimations_SelectedIndexChanged;
                _lstAnimations = value;
                if (_lstAnimations != null)
                    _lstAnimations.SelectedIndexChanged += lstAnimations_SelectedIndexChanged;
            }
        }

        internal Button cmdAnimationsJointsRemove
        {
            get { return _cmdAnimationsJointsRemove; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cmdAnimationsJointsRemove != null)
                    _cmdAnimationsJointsRemove.Click -= cmdAnimationsJointsRemove_Click;
                _cmdAnimationsJointsRemove = value;
                if (_cmdAnimationsJointsRemove != null)
                    _cmdAnimationsJointsRemove.Click += cmdAnimationsJointsRemove_Click;
            }
        }

        internal Button cmdAnimationsJointsAdd
        {
            get { return _cmdAnimationsJointsAdd; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cmdAnimationsJointsAdd != null)
                    _cmdAnimationsJointsAdd.Click -= cmdAnimationsJointsAdd_Click;
                _cmdAnimationsJointsAdd = value;
                if (_cmdAnimationsJointsAdd != null)
                    _cmdAnimationsJointsAdd.Click += cmdAnimationsJointsAdd_Click;
            }
        }

        internal Button cmdAnimationsJointsRemoveKeyframe
        {
            get { return _cmdAnimationsJointsRemoveKeyframe; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cmdAnimationsJointsRemoveKeyframe != null)
                    _cmdAnimationsJointsRemoveKeyframe.Click -= cmdAnimationsJointsRemoveKeyframe_Click;
                _cmdAnimationsJointsRemoveKeyframe = value;
                if (_cmdAnimationsJointsRemoveKeyframe != null)
                    _cmdAnimationsJointsRemoveKeyframe.Click += cmdAnimationsJointsRemoveKeyframe_Click;
            }
        }

        internal Button cmdAnimationsJointsAddKeyframe
        {
            get { return _cmdAnimationsJointsAddKeyframe; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cmdAnimationsJointsAddKeyframe != null)
                    _cmdAnimationsJointsAddKeyframe.Click -= cmdAnimationsJointsAddKeyframe_Click;
                _cmdAnimationsJointsAddKeyframe = value;
                if (_cmdAnimationsJointsAddKeyframe != null)
                    _cmdAnimationsJointsAddKeyframe.Click += cmdAnimationsJointsAddKeyframe_Click;
            }
        }

        internal Button cmdAnimationsPlay
        {
            get { return _cmdAnimationsPlay; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cmdAnimationsPlay != null)
                {
                    _cmdAnimationsPlay.Click -= cmdAnimationsPlay_Click;
                    _cmdAnimationsPlay.LostFocus -= cmdAnimationsPlay_LostFocus;
                }
                _cmdAnimationsPlay = value;
                if (_cmdAnimationsPlay != null)
                {
                    _cmdAnimationsPlay.Click += cmdAnimationsPlay_Click;
                    _cmdAnimationsPlay.LostFocus += cmdAnimationsPlay_LostFocus;
                }
            }
        }

        internal TrackBar sldAnimationsTime
        {
            get { return _sldAnimationsTime; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_sldAnimationsTime != null)
                    _sldAnimationsTime.ValueChanged -= sldAnimationsTime_ValueChanged;
                _sldAnimationsTime = value;
                if (_sldAnimationsTime != null)
                    _sldAnimationsTime.ValueChanged += sldAnimationsTime_ValueChanged;
            }
        }

        internal ToolStripSeparator tspSeparator2
        {
            get { return _tspSeparator2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tspSeparator2 = value;
            }
        }

        internal ToolStripComboBox tspMode
        {
            get { return _tspMode; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_tspMode != null)
                    _tspMode.SelectedIndexChanged -= tspMode_SelectedIndexChanged;
                _tspMode = value;
                if (_tspMode != null)
                    _tspMode.SelectedIndexChanged += tspMode_SelectedIndexChanged;
            }
        }

        internal ToolStripLabel tspLabel1
        {
            get { return _tspLabel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tspLabel1 = value;
            }
        }

        internal TextBox txtAnimationsJointsTime
        {
            get { return _txtAnimationsJointsTime; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtAnimationsJointsTime != null)
                {
                    _txtAnimationsJointsTime.Validating -= TextBox_Positive_Decimal_Validating;
                    _txtAnimationsJointsTime.TextChanged -= txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsTime.Validated -= txtAnimationsJoints_Validated;
                }
                _txtAnimationsJointsTime = value;
                if (_txtAnimationsJointsTime != null)
                {
                    _txtAnimationsJointsTime.Validating += TextBox_Positive_Decimal_Validating;
                    _txtAnimationsJointsTime.TextChanged += txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsTime.Validated += txtAnimationsJoints_Validated;
                }
            }
        }

        internal Label Label86
        {
            get { return _Label86; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label86 = value;
            }
        }

        internal TextBox txtAnimationsJointsRZ
        {
            get { return _txtAnimationsJointsRZ; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtAnimationsJointsRZ != null)
                {
                    _txtAnimationsJointsRZ.Validating -= TextBox_Decimal_Validating;
                    _txtAnimationsJointsRZ.TextChanged -= txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsRZ.Validated -= txtAnimationsJoints_Validated;
                }
                _txtAnimationsJointsRZ = value;
                if (_txtAnimationsJointsRZ != null)
                {
                    _txtAnimationsJointsRZ.Validating += TextBox_Decimal_Validating;
                    _txtAnimationsJointsRZ.TextChanged += txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsRZ.Validated += txtAnimationsJoints_Validated;
                }
            }
        }

        internal Label Label72
        {
            get { return _Label72; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label72 = value;
            }
        }

        internal TextBox txtAnimationsJointsRY
        {
            get { return _txtAnimationsJointsRY; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtAnimationsJointsRY != null)
                {
                    _txtAnimationsJointsRY.Validating -= TextBox_Decimal_Validating;
                    _txtAnimationsJointsRY.TextChanged -= txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsRY.Validated -= txtAnimationsJoints_Validated;
                }
                _txtAnimationsJointsRY = value;
                if (_txtAnimationsJointsRY != null)
                {
                    _txtAnimationsJointsRY.Validating += TextBox_Decimal_Validating;
                    _txtAnimationsJointsRY.TextChanged += txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsRY.Validated += txtAnimationsJoints_Validated;
                }
            }
        }

        internal Label Label73
        {
            get { return _Label73; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label73 = value;
            }
        }

        internal TextBox txtAnimationsJointsRX
        {
            get { return _txtAnimationsJointsRX; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtAnimationsJointsRX != null)
                {
                    _txtAnimationsJointsRX.Validating -= TextBox_Decimal_Validating;
                    _txtAnimationsJointsRX.TextChanged -= txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsRX.Validated -= txtAnimationsJoints_Validated;
                }
                _txtAnimationsJointsRX = value;
                if (_txtAnimationsJointsRX != null)
                {
                    _txtAnimationsJointsRX.Validating += TextBox_Decimal_Validating;
                    _txtAnimationsJointsRX.TextChanged += txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsRX.Validated += txtAnimationsJoints_Validated;
                }
            }
        }

        internal Label Label82
        {
            get { return _Label82; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label82 = value;
            }
        }

        internal TextBox txtAnimationsJointsPZ
        {
            get { return _txtAnimationsJointsPZ; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtAnimationsJointsPZ != null)
                {
                    _txtAnimationsJointsPZ.Validating -= TextBox_Decimal_Validating;
                    _txtAnimationsJointsPZ.TextChanged -= txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsPZ.Validated -= txtAnimationsJoints_Validated;
                }
                _txtAnimationsJointsPZ = value;
                if (_txtAnimationsJointsPZ != null)
                {
                    _txtAnimationsJointsPZ.Validating += TextBox_Decimal_Validating;
                    _txtAnimationsJointsPZ.TextChanged += txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsPZ.Validated += txtAnimationsJoints_Validated;
                }
            }
        }

        internal Label Label83
        {
            get { return _Label83; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label83 = value;
            }
        }

        internal TextBox txtAnimationsJointsPY
        {
            get { return _txtAnimationsJointsPY; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtAnimationsJointsPY != null)
                {
                    _txtAnimationsJointsPY.Validating -= TextBox_Decimal_Validating;
                    _txtAnimationsJointsPY.TextChanged -= txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsPY.Validated -= txtAnimationsJoints_Validated;
                }
                _txtAnimationsJointsPY = value;
                if (_txtAnimationsJointsPY != null)
                {
                    _txtAnimationsJointsPY.Validating += TextBox_Decimal_Validating;
                    _txtAnimationsJointsPY.TextChanged += txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsPY.Validated += txtAnimationsJoints_Validated;
                }
            }
        }

        internal Label Label84
        {
            get { return _Label84; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label84 = value;
            }
        }

        internal TextBox txtAnimationsJointsPX
        {
            get { return _txtAnimationsJointsPX; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtAnimationsJointsPX != null)
                {
                    _txtAnimationsJointsPX.Validating -= TextBox_Decimal_Validating;
                    _txtAnimationsJointsPX.TextChanged -= txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsPX.Validated -= txtAnimationsJoints_Validated;
                }
                _txtAnimationsJointsPX = value;
                if (_txtAnimationsJointsPX != null)
                {
                    _txtAnimationsJointsPX.Validating += TextBox_Decimal_Validating;
                    _txtAnimationsJointsPX.TextChanged += txtAnimationsJoints_TextChanged;
                    _txtAnimationsJointsPX.Validated += txtAnimationsJoints_Validated;
                }
            }
        }

        internal Label Label85
        {
            get { return _Label85; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label85 = value;
            }
        }

        internal TextBox txtAnimationsST
        {
            get { return _txtAnimationsST; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtAnimationsST != null)
                {
                    _txtAnimationsST.Validating -= TextBox_Positive_Decimal_Validating;
                    _txtAnimationsST.TextChanged -= txtAnimations_TextChanged;
                    _txtAnimationsST.Validated -= txtAnimations_Validated;
                }
                _txtAnimationsST = value;
                if (_txtAnimationsST != null)
                {
                    _txtAnimationsST.Validating += TextBox_Positive_Decimal_Validating;
                    _txtAnimationsST.TextChanged += txtAnimations_TextChanged;
                    _txtAnimationsST.Validated += txtAnimations_Validated;
                }
            }
        }

        internal Label Label87
        {
            get { return _Label87; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label87 = value;
            }
        }

        internal TextBox txtAnimationsLET
        {
            get { return _txtAnimationsLET; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtAnimationsLET != null)
                {
                    _txtAnimationsLET.Validating -= TextBox_Positive_Decimal_Validating;
                    _txtAnimationsLET.TextChanged -= txtAnimations_TextChanged;
                    _txtAnimationsLET.Validated -= txtAnimations_Validated;
                }
                _txtAnimationsLET = value;
                if (_txtAnimationsLET != null)
                {
                    _txtAnimationsLET.Validating += TextBox_Positive_Decimal_Validating;
                    _txtAnimationsLET.TextChanged += txtAnimations_TextChanged;
                    _txtAnimationsLET.Validated += txtAnimations_Validated;
                }
            }
        }

        internal Label Label88
        {
            get { return _Label88; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label88 = value;
            }
        }

        internal TextBox txtAnimationsLST
        {
            get { return _txtAnimationsLST; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtAnimationsLST != null)
                {
                    _txtAnimationsLST.Validating -= TextBox_Positive_Decimal_Validating;
                    _txtAnimationsLST.TextChanged -= txtAnimations_TextChanged;
                    _txtAnimationsLST.Validated -= txtAnimations_Validated;
                }
                _txtAnimationsLST = value;
                if (_txtAnimationsLST != null)
                {
                    _txtAnimationsLST.Validating += TextBox_Positive_Decimal_Validating;
                    _txtAnimationsLST.TextChanged += txtAnimations_TextChanged;
                    _txtAnimationsLST.Validated += txtAnimations_Validated;
                }
            }
        }

        internal Label Label89
        {
            get { return _Label89; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label89 = value;
            }
        }

        internal TextBox txtAnimationsET
        {
            get { return _txtAnimationsET; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtAnimationsET != null)
                {
                    _txtAnimationsET.Validating -= TextBox_Positive_Decimal_Validating;
                    _txtAnimationsET.TextChanged -= txtAnimations_TextChanged;
                    _txtAnimationsET.Validated -= txtAnimations_Validated;
                }
                _txtAnimationsET = value;
                if (_txtAnimationsET != null)
                {
                    _txtAnimationsET.Validating += TextBox_Positive_Decimal_Validating;
                    _txtAnimationsET.TextChanged += txtAnimations_TextChanged;
                    _txtAnimationsET.Validated += txtAnimations_Validated;
                }
            }
        }

        internal Label Label90
        {
            get { return _Label90; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label90 = value;
            }
        }

        internal ToolStripSeparator tspSeperator2
        {
            get { return _tspSeperator2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tspSeperator2 = value;
            }
        }

        internal ToolStripLabel tspLabel2
        {
            get { return _tspLabel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tspLabel2 = value;
            }
        }

        internal ToolStripTextBox tspObjectScale
        {
            get { return _tspObjectScale; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_tspObjectScale != null)
                    _tspObjectScale.TextChanged -= tspObjectScale_TextChanged;
                _tspObjectScale = value;
                if (_tspObjectScale != null)
                    _tspObjectScale.TextChanged += tspObjectScale_TextChanged;
            }
        }

        internal ToolStripSeparator tspSeperator3
        {
            get { return _tspSeperator3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tspSeperator3 = value;
            }
        }

        internal ToolStripLabel tspLabel3
        {
            get { return _tspLabel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tspLabel3 = value;
            }
        }

        internal ToolStripTextBox tspCameraSensitivity
        {
            get { return _tspCameraSensitivity; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_tspCameraSensitivity != null)
                    _tspCameraSensitivity.TextChanged -= tspCameraSensitivity_TextChanged;
                _tspCameraSensitivity = value;
                if (_tspCameraSensitivity != null)
                    _tspCameraSensitivity.TextChanged += tspCameraSensitivity_TextChanged;
            }
        }

        internal Button cmdCMRecalc
        {
            get { return _cmdCMRecalc; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cmdCMRecalc != null)
                    _cmdCMRecalc.Click -= cmdCMRecalc_Click;
                _cmdCMRecalc = value;
                if (_cmdCMRecalc != null)
                    _cmdCMRecalc.Click += cmdCMRecalc_Click;
            }
        }

        internal GroupBox fraCMBSPH
        {
            get { return _fraCMBSPH; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _fraCMBSPH = value;
            }
        }

        internal TextBox txtCMCX
        {
            get { return _txtCMCX; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtCMCX != null)
                {
                    _txtCMCX.Validating -= TextBox_Decimal_Validating;
                    _txtCMCX.TextChanged -= txtCM_TextChanged;
                    _txtCMCX.Validated -= txtCM_Validated;
                }
                _txtCMCX = value;
                if (_txtCMCX != null)
                {
                    _txtCMCX.Validating += TextBox_Decimal_Validating;
                    _txtCMCX.TextChanged += txtCM_TextChanged;
                    _txtCMCX.Validated += txtCM_Validated;
                }
            }
        }
    }
}
