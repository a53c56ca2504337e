namespace AlvoVex
{
    internal sealed partial class HODEditorA : global::System.Windows.Forms.Form
    {
        internal global::System.Windows.Forms.Button cmdGoblinsImport
        {
            get { return _cmdGoblinsImport; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdGoblinsImport_Click = new global::System.EventHandler(this.cmdGoblinsImport_Click);
                if (_cmdGoblinsImport != null)
                {
                    _cmdGoblinsImport.Click -= value_cmdGoblinsImport_Click;
                }

                _cmdGoblinsImport = value;
                if (_cmdGoblinsImport != null)
                {
                    _cmdGoblinsImport.Click += value_cmdGoblinsImport_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdGoblinsTransform
        {
            get { return _cmdGoblinsTransform; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdGoblinsTransform_Click = new global::System.EventHandler(this.cmdGoblinsTransform_Click);
                if (_cmdGoblinsTransform != null)
                {
                    _cmdGoblinsTransform.Click -= value_cmdGoblinsTransform_Click;
                }

                _cmdGoblinsTransform = value;
                if (_cmdGoblinsTransform != null)
                {
                    _cmdGoblinsTransform.Click += value_cmdGoblinsTransform_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdGoblinsRemove
        {
            get { return _cmdGoblinsRemove; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdGoblinsRemove_Click = new global::System.EventHandler(this.cmdGoblinsRemove_Click);
                if (_cmdGoblinsRemove != null)
                {
                    _cmdGoblinsRemove.Click -= value_cmdGoblinsRemove_Click;
                }

                _cmdGoblinsRemove = value;
                if (_cmdGoblinsRemove != null)
                {
                    _cmdGoblinsRemove.Click += value_cmdGoblinsRemove_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdGoblinsAdd
        {
            get { return _cmdGoblinsAdd; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdGoblinsAdd_Click = new global::System.EventHandler(this.cmdGoblinsAdd_Click);
                if (_cmdGoblinsAdd != null)
                {
                    _cmdGoblinsAdd.Click -= value_cmdGoblinsAdd_Click;
                }

                _cmdGoblinsAdd = value;
                if (_cmdGoblinsAdd != null)
                {
                    _cmdGoblinsAdd.Click += value_cmdGoblinsAdd_Click;
                }
            }
        }

        internal global::System.Windows.Forms.TabPage tabBGMS
        {
            get { return _tabBGMS; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_tabBGMS_Enter = new global::System.EventHandler(this.tabBGMS_Enter);
                if (_tabBGMS != null)
                {
                    _tabBGMS.Enter -= value_tabBGMS_Enter;
                }

                _tabBGMS = value;
                if (_tabBGMS != null)
                {
                    _tabBGMS.Enter += value_tabBGMS_Enter;
                }
            }
        }

        internal global::System.Windows.Forms.TabPage tabUI
        {
            get { return _tabUI; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_tabUI_Enter = new global::System.EventHandler(this.tabUI_Enter);
                if (_tabUI != null)
                {
                    _tabUI.Enter -= value_tabUI_Enter;
                }

                _tabUI = value;
                if (_tabUI != null)
                {
                    _tabUI.Enter += value_tabUI_Enter;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdUIMeshesRename
        {
            get { return _cmdUIMeshesRename; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdUIMeshesRename_Click = new global::System.EventHandler(this.cstUIMeshesRename_Click);
                if (_cmdUIMeshesRename != null)
                {
                    _cmdUIMeshesRename.Click -= value_cmdUIMeshesRename_Click;
                }

                _cmdUIMeshesRename = value;
                if (_cmdUIMeshesRename != null)
                {
                    _cmdUIMeshesRename.Click += value_cmdUIMeshesRename_Click;
                }
            }
        }

        internal global::System.Windows.Forms.CheckedListBox cstUIMeshes
        {
            get { return _cstUIMeshes; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.Windows.Forms.ItemCheckEventHandler value_cstUIMeshes_ItemCheck = new global::System.Windows.Forms.ItemCheckEventHandler(this.cstUIMeshes_ItemCheck);
                global::System.EventHandler value_cstUIMeshes_SelectedIndexChanged = new global::System.EventHandler(this.cstUIMeshes_SelectedIndexChanged);
                if (_cstUIMeshes != null)
                {
                    _cstUIMeshes.ItemCheck -= value_cstUIMeshes_ItemCheck;
                    _cstUIMeshes.SelectedIndexChanged -= value_cstUIMeshes_SelectedIndexChanged;
                }

                _cstUIMeshes = value;
                if (_cstUIMeshes != null)
                {
                    _cstUIMeshes.ItemCheck += value_cstUIMeshes_ItemCheck;
                    _cstUIMeshes.SelectedIndexChanged += value_cstUIMeshes_SelectedIndexChanged;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdUIMeshesExport
        {
            get { return _cmdUIMeshesExport; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdUIMeshesExport_Click = new global::System.EventHandler(this.cmdUIMeshesExport_Click);
                if (_cmdUIMeshesExport != null)
                {
                    _cmdUIMeshesExport.Click -= value_cmdUIMeshesExport_Click;
                }

                _cmdUIMeshesExport = value;
                if (_cmdUIMeshesExport != null)
                {
                    _cmdUIMeshesExport.Click += value_cmdUIMeshesExport_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdUIMeshesImport
        {
            get { return _cmdUIMeshesImport; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdUIMeshesImport_Click = new global::System.EventHandler(this.cstUIMeshesImport_Click);
                if (_cmdUIMeshesImport != null)
                {
                    _cmdUIMeshesImport.Click -= value_cmdUIMeshesImport_Click;
                }

                _cmdUIMeshesImport = value;
                if (_cmdUIMeshesImport != null)
                {
                    _cmdUIMeshesImport.Click += value_cmdUIMeshesImport_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdUIMeshesRemove
        {
            get { return _cmdUIMeshesRemove; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdUIMeshesRemove_Click = new global::System.EventHandler(this.cstUIMeshesRemove_Click);
                if (_cmdUIMeshesRemove != null)
                {
                    _cmdUIMeshesRemove.Click -= value_cmdUIMeshesRemove_Click;
                }

                _cmdUIMeshesRemove = value;
                if (_cmdUIMeshesRemove != null)
                {
                    _cmdUIMeshesRemove.Click += value_cmdUIMeshesRemove_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdUIMeshesAdd
        {
            get { return _cmdUIMeshesAdd; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdUIMeshesAdd_Click = new global::System.EventHandler(this.cstUIMeshesAdd_Click);
                if (_cmdUIMeshesAdd != null)
                {
                    _cmdUIMeshesAdd.Click -= value_cmdUIMeshesAdd_Click;
                }

                _cmdUIMeshesAdd = value;
                if (_cmdUIMeshesAdd != null)
                {
                    _cmdUIMeshesAdd.Click += value_cmdUIMeshesAdd_Click;
                }
            }
        }

        internal global::System.Windows.Forms.PictureBox pbxDisplay
        {
            get { return _pbxDisplay; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.Windows.Forms.MouseEventHandler value_pbxDisplay_MouseDown = new global::System.Windows.Forms.MouseEventHandler(this.pbxDisplay_MouseDown);
                global::System.Windows.Forms.MouseEventHandler value_pbxDisplay_MouseMove = new global::System.Windows.Forms.MouseEventHandler(this.pbxDisplay_MouseMove);
                global::System.Windows.Forms.MouseEventHandler value_pbxDisplay_MouseUp = new global::System.Windows.Forms.MouseEventHandler(this.pbxDisplay_MouseUp);
                if (_pbxDisplay != null)
                {
                    _pbxDisplay.MouseDown -= value_pbxDisplay_MouseDown;
                    _pbxDisplay.MouseMove -= value_pbxDisplay_MouseMove;
                    _pbxDisplay.MouseUp -= value_pbxDisplay_MouseUp;
                }

                _pbxDisplay = value;
                if (_pbxDisplay != null)
                {
                    _pbxDisplay.MouseDown += value_pbxDisplay_MouseDown;
                    _pbxDisplay.MouseMove += value_pbxDisplay_MouseMove;
                    _pbxDisplay.MouseUp += value_pbxDisplay_MouseUp;
                }
            }
        }

        internal global::System.Windows.Forms.CheckedListBox cstBackgroundMeshes
        {
            get { return _cstBackgroundMeshes; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.Windows.Forms.ItemCheckEventHandler value_cstBackgroundMeshes_ItemCheck = new global::System.Windows.Forms.ItemCheckEventHandler(this.cstBackgroundMeshes_ItemCheck);
                global::System.EventHandler value_cstBackgroundMeshes_SelectedIndexChanged = new global::System.EventHandler(this.cstBackgroundMeshes_SelectedIndexChanged);
                if (_cstBackgroundMeshes != null)
                {
                    _cstBackgroundMeshes.ItemCheck -= value_cstBackgroundMeshes_ItemCheck;
                    _cstBackgroundMeshes.SelectedIndexChanged -= value_cstBackgroundMeshes_SelectedIndexChanged;
                }

                _cstBackgroundMeshes = value;
                if (_cstBackgroundMeshes != null)
                {
                    _cstBackgroundMeshes.ItemCheck += value_cstBackgroundMeshes_ItemCheck;
                    _cstBackgroundMeshes.SelectedIndexChanged += value_cstBackgroundMeshes_SelectedIndexChanged;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdBackgroundMeshesExport
        {
            get { return _cmdBackgroundMeshesExport; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdBackgroundMeshesExport_Click = new global::System.EventHandler(this.cmdBackgroundMeshesExport_Click);
                if (_cmdBackgroundMeshesExport != null)
                {
                    _cmdBackgroundMeshesExport.Click -= value_cmdBackgroundMeshesExport_Click;
                }

                _cmdBackgroundMeshesExport = value;
                if (_cmdBackgroundMeshesExport != null)
                {
                    _cmdBackgroundMeshesExport.Click += value_cmdBackgroundMeshesExport_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdBackgroundMeshesImport
        {
            get { return _cmdBackgroundMeshesImport; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdBackgroundMeshesImport_Click = new global::System.EventHandler(this.cmdBackgroundMeshesImport_Click);
                if (_cmdBackgroundMeshesImport != null)
                {
                    _cmdBackgroundMeshesImport.Click -= value_cmdBackgroundMeshesImport_Click;
                }

                _cmdBackgroundMeshesImport = value;
                if (_cmdBackgroundMeshesImport != null)
                {
                    _cmdBackgroundMeshesImport.Click += value_cmdBackgroundMeshesImport_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdBackgroundMeshesRemove
        {
            get { return _cmdBackgroundMeshesRemove; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdBackgroundMeshesRemove_Click = new global::System.EventHandler(this.cmdBackgroundMeshesRemove_Click);
                if (_cmdBackgroundMeshesRemove != null)
                {
                    _cmdBackgroundMeshesRemove.Click -= value_cmdBackgroundMeshesRemove_Click;
                }

                _cmdBackgroundMeshesRemove = value;
                if (_cmdBackgroundMeshesRemove != null)
                {
                    _cmdBackgroundMeshesRemove.Click += value_cmdBackgroundMeshesRemove_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdBackgroundMeshesAdd
        {
            get { return _cmdBackgroundMeshesAdd; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdBackgroundMeshesAdd_Click = new global::System.EventHandler(this.cmdBackgroundMeshesAdd_Click);
                if (_cmdBackgroundMeshesAdd != null)
                {
                    _cmdBackgroundMeshesAdd.Click -= value_cmdBackgroundMeshesAdd_Click;
                }

                _cmdBackgroundMeshesAdd = value;
                if (_cmdBackgroundMeshesAdd != null)
                {
                    _cmdBackgroundMeshesAdd.Click += value_cmdBackgroundMeshesAdd_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdBackgroundMeshesRecolourize
        {
            get { return _cmdBackgroundMeshesRecolourize; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdBackgroundMeshesRecolourize_Click = new global::System.EventHandler(this.cmdBackgroundMeshesRecolourize_Click);
                if (_cmdBackgroundMeshesRecolourize != null)
                {
                    _cmdBackgroundMeshesRecolourize.Click -= value_cmdBackgroundMeshesRecolourize_Click;
                }

                _cmdBackgroundMeshesRecolourize = value;
                if (_cmdBackgroundMeshesRecolourize != null)
                {
                    _cmdBackgroundMeshesRecolourize.Click += value_cmdBackgroundMeshesRecolourize_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdBackgroundMeshesGenerateTexture
        {
            get { return _cmdBackgroundMeshesGenerateTexture; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdBackgroundMeshesGenerateTexture_Click = new global::System.EventHandler(this.cmdBackgroundMeshesGenerateTexture_Click);
                if (_cmdBackgroundMeshesGenerateTexture != null)
                {
                    _cmdBackgroundMeshesGenerateTexture.Click -= value_cmdBackgroundMeshesGenerateTexture_Click;
                }

                _cmdBackgroundMeshesGenerateTexture = value;
                if (_cmdBackgroundMeshesGenerateTexture != null)
                {
                    _cmdBackgroundMeshesGenerateTexture.Click += value_cmdBackgroundMeshesGenerateTexture_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdBackgroundMeshesRecolourizeAll
        {
            get { return _cmdBackgroundMeshesRecolourizeAll; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdBackgroundMeshesRecolourizeAll_Click = new global::System.EventHandler(this.cmdBackgroundMeshesRecolourizeAll_Click);
                if (_cmdBackgroundMeshesRecolourizeAll != null)
                {
                    _cmdBackgroundMeshesRecolourizeAll.Click -= value_cmdBackgroundMeshesRecolourizeAll_Click;
                }

                _cmdBackgroundMeshesRecolourizeAll = value;
                if (_cmdBackgroundMeshesRecolourizeAll != null)
                {
                    _cmdBackgroundMeshesRecolourizeAll.Click += value_cmdBackgroundMeshesRecolourizeAll_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdShipMeshesLODRenormal
        {
            get { return _cmdShipMeshesLODRenormal; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdShipMeshesLODRenormal_Click = new global::System.EventHandler(this.cmdShipMeshesLODRenormal_Click);
                if (_cmdShipMeshesLODRenormal != null)
                {
                    _cmdShipMeshesLODRenormal.Click -= value_cmdShipMeshesLODRenormal_Click;
                }

                _cmdShipMeshesLODRenormal = value;
                if (_cmdShipMeshesLODRenormal != null)
                {
                    _cmdShipMeshesLODRenormal.Click += value_cmdShipMeshesLODRenormal_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdGoblinsRenormal
        {
            get { return _cmdGoblinsRenormal; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdGoblinsRenormal_Click = new global::System.EventHandler(this.cmdGoblinsRenormal_Click);
                if (_cmdGoblinsRenormal != null)
                {
                    _cmdGoblinsRenormal.Click -= value_cmdGoblinsRenormal_Click;
                }

                _cmdGoblinsRenormal = value;
                if (_cmdGoblinsRenormal != null)
                {
                    _cmdGoblinsRenormal.Click += value_cmdGoblinsRenormal_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdUIMeshesRenormal
        {
            get { return _cmdUIMeshesRenormal; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdUIMeshesRenormal_Click = new global::System.EventHandler(this.cmdUIMeshesRenormal_Click);
                if (_cmdUIMeshesRenormal != null)
                {
                    _cmdUIMeshesRenormal.Click -= value_cmdUIMeshesRenormal_Click;
                }

                _cmdUIMeshesRenormal = value;
                if (_cmdUIMeshesRenormal != null)
                {
                    _cmdUIMeshesRenormal.Click += value_cmdUIMeshesRenormal_Click;
                }
            }
        }

        internal global::System.Windows.Forms.TabPage tabJoints
        {
            get { return _tabJoints; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_tabJoints_Enter = new global::System.EventHandler(this.tabJoints_Enter);
                if (_tabJoints != null)
                {
                    _tabJoints.Enter -= value_tabJoints_Enter;
                }

                _tabJoints = value;
                if (_tabJoints != null)
                {
                    _tabJoints.Enter += value_tabJoints_Enter;
                }
            }
        }

        internal global::System.Windows.Forms.TreeView tvwJoints
        {
            get { return _tvwJoints; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.Windows.Forms.TreeViewEventHandler value_tvwJoints_AfterCheck = new global::System.Windows.Forms.TreeViewEventHandler(this.tvwJoints_AfterCheck);
                global::System.Windows.Forms.NodeLabelEditEventHandler value_tvwJoints_AfterLabelEdit = new global::System.Windows.Forms.NodeLabelEditEventHandler(this.tvwJoints_AfterLabelEdit);
                global::System.Windows.Forms.TreeViewEventHandler value_tvwJoints_AfterSelect = new global::System.Windows.Forms.TreeViewEventHandler(this.tvwJoints_AfterSelect);
                global::System.Windows.Forms.NodeLabelEditEventHandler value_tvwJoints_BeforeLabelEdit = new global::System.Windows.Forms.NodeLabelEditEventHandler(this.tvwJoints_BeforeLabelEdit);
                global::System.Windows.Forms.MouseEventHandler value_tvwJoints_MouseClick = new global::System.Windows.Forms.MouseEventHandler(this.tvwJoints_MouseClick);
                if (_tvwJoints != null)
                {
                    _tvwJoints.AfterCheck -= value_tvwJoints_AfterCheck;
                    _tvwJoints.AfterLabelEdit -= value_tvwJoints_AfterLabelEdit;
                    _tvwJoints.AfterSelect -= value_tvwJoints_AfterSelect;
                    _tvwJoints.BeforeLabelEdit -= value_tvwJoints_BeforeLabelEdit;
                    _tvwJoints.MouseClick -= value_tvwJoints_MouseClick;
                }

                _tvwJoints = value;
                if (_tvwJoints != null)
                {
                    _tvwJoints.AfterCheck += value_tvwJoints_AfterCheck;
                    _tvwJoints.AfterLabelEdit += value_tvwJoints_AfterLabelEdit;
                    _tvwJoints.AfterSelect += value_tvwJoints_AfterSelect;
                    _tvwJoints.BeforeLabelEdit += value_tvwJoints_BeforeLabelEdit;
                    _tvwJoints.MouseClick += value_tvwJoints_MouseClick;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdJointsAddTemplate
        {
            get { return _cmdJointsAddTemplate; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdJointsAddTemplate_Click = new global::System.EventHandler(this.cmdJointsAddTemplate_Click);
                if (_cmdJointsAddTemplate != null)
                {
                    _cmdJointsAddTemplate.Click -= value_cmdJointsAddTemplate_Click;
                }

                _cmdJointsAddTemplate = value;
                if (_cmdJointsAddTemplate != null)
                {
                    _cmdJointsAddTemplate.Click += value_cmdJointsAddTemplate_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdJointsRemove
        {
            get { return _cmdJointsRemove; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdJointsRemove_Click = new global::System.EventHandler(this.cmdJointsRemove_Click);
                if (_cmdJointsRemove != null)
                {
                    _cmdJointsRemove.Click -= value_cmdJointsRemove_Click;
                }

                _cmdJointsRemove = value;
                if (_cmdJointsRemove != null)
                {
                    _cmdJointsRemove.Click += value_cmdJointsRemove_Click;
                }
            }
        }

        internal global::System.Windows.Forms.Button cmdJointsAdd
        {
            get { return _cmdJointsAdd; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_cmdJointsAdd_Click = new global::System.EventHandler(this.cmdJointsAdd_Click);
                if (_cmdJointsAdd != null)
                {
                    _cmdJointsAdd.Click -= value_cmdJointsAdd_Click;
                }

                _cmdJointsAdd = value;
                if (_cmdJointsAdd != null)
                {
                    _cmdJointsAdd.Click += value_cmdJointsAdd_Click;
                }
            }
        }

        internal global::System.Windows.Forms.GroupBox fraJoint
        {
            get { return _fraJoint; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _fraJoint = value;
            }
        }

        internal global::System.Windows.Forms.CheckBox chkJointsDegreeOfFreedomZ
        {
            get { return _chkJointsDegreeOfFreedomZ; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_chkJointsDegreeOfFreedomZ_CheckedChanged = new global::System.EventHandler(this.chkJointsDegreeOfFreedom_CheckedChanged);
                if (_chkJointsDegreeOfFreedomZ != null)
                {
                    _chkJointsDegreeOfFreedomZ.CheckedChanged -= value_chkJointsDegreeOfFreedomZ_CheckedChanged;
                }

                _chkJointsDegreeOfFreedomZ = value;
                if (_chkJointsDegreeOfFreedomZ != null)
                {
                    _chkJointsDegreeOfFreedomZ.CheckedChanged += value_chkJointsDegreeOfFreedomZ_CheckedChanged;
                }
            }
        }

        internal global::System.Windows.Forms.CheckBox chkJointsDegreeOfFreedomY
        {
            get { return _chkJointsDegreeOfFreedomY; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_chkJointsDegreeOfFreedomY_CheckedChanged = new global::System.EventHandler(this.chkJointsDegreeOfFreedom_CheckedChanged);
                if (_chkJointsDegreeOfFreedomY != null)
                {
                    _chkJointsDegreeOfFreedomY.CheckedChanged -= value_chkJointsDegreeOfFreedomY_CheckedChanged;
                }

                _chkJointsDegreeOfFreedomY = value;
                if (_chkJointsDegreeOfFreedomY != null)
                {
                    _chkJointsDegreeOfFreedomY.CheckedChanged += value_chkJointsDegreeOfFreedomY_CheckedChanged;
                }
            }
        }

        internal global::System.Windows.Forms.CheckBox chkJointsDegreeOfFreedomX
        {
            get { return _chkJointsDegreeOfFreedomX; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.EventHandler value_chkJointsDegreeOfFreedomX_CheckedChanged = new global::System.EventHandler(this.chkJointsDegreeOfFreedom_CheckedChanged);
                if (_chkJointsDegreeOfFreedomX != null)
                {
                    _chkJointsDegreeOfFreedomX.CheckedChanged -= value_chkJointsDegreeOfFreedomX_CheckedChanged;
                }

                _chkJointsDegreeOfFreedomX = value;
                if (_chkJointsDegreeOfFreedomX != null)
                {
                    _chkJointsDegreeOfFreedomX.CheckedChanged += value_chkJointsDegreeOfFreedomX_CheckedChanged;
                }
            }
        }

        internal global::System.Windows.Forms.TextBox txtJointsAxisZ
        {
            get { return _txtJointsAxisZ; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.ComponentModel.CancelEventHandler value_txtJointsAxisZ_Validating = new global::System.ComponentModel.CancelEventHandler(this.TextBox_Decimal_Validating);
                global::System.EventHandler value_txtJointsAxisZ_TextChanged = new global::System.EventHandler(this.txtJoints_TextChanged);
                global::System.EventHandler value_txtJointsAxisZ_Validated = new global::System.EventHandler(this.txtJoints_Validated);
                if (_txtJointsAxisZ != null)
                {
                    _txtJointsAxisZ.Validating -= value_txtJointsAxisZ_Validating;
                    _txtJointsAxisZ.TextChanged -= value_txtJointsAxisZ_TextChanged;
                    _txtJointsAxisZ.Validated -= value_txtJointsAxisZ_Validated;
                }

                _txtJointsAxisZ = value;
                if (_txtJointsAxisZ != null)
                {
                    _txtJointsAxisZ.Validating += value_txtJointsAxisZ_Validating;
                    _txtJointsAxisZ.TextChanged += value_txtJointsAxisZ_TextChanged;
                    _txtJointsAxisZ.Validated += value_txtJointsAxisZ_Validated;
                }
            }
        }

        internal global::System.Windows.Forms.Label Label24
        {
            get { return _Label24; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _Label24 = value;
            }
        }

        internal global::System.Windows.Forms.TextBox txtJointsAxisY
        {
            get { return _txtJointsAxisY; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.ComponentModel.CancelEventHandler value_txtJointsAxisY_Validating = new global::System.ComponentModel.CancelEventHandler(this.TextBox_Decimal_Validating);
                global::System.EventHandler value_txtJointsAxisY_TextChanged = new global::System.EventHandler(this.txtJoints_TextChanged);
                global::System.EventHandler value_txtJointsAxisY_Validated = new global::System.EventHandler(this.txtJoints_Validated);
                if (_txtJointsAxisY != null)
                {
                    _txtJointsAxisY.Validating -= value_txtJointsAxisY_Validating;
                    _txtJointsAxisY.TextChanged -= value_txtJointsAxisY_TextChanged;
                    _txtJointsAxisY.Validated -= value_txtJointsAxisY_Validated;
                }

                _txtJointsAxisY = value;
                if (_txtJointsAxisY != null)
                {
                    _txtJointsAxisY.Validating += value_txtJointsAxisY_Validating;
                    _txtJointsAxisY.TextChanged += value_txtJointsAxisY_TextChanged;
                    _txtJointsAxisY.Validated += value_txtJointsAxisY_Validated;
                }
            }
        }

        internal global::System.Windows.Forms.Label Label25
        {
            get { return _Label25; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _Label25 = value;
            }
        }

        internal global::System.Windows.Forms.TextBox txtJointsAxisX
        {
            get { return _txtJointsAxisX; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.ComponentModel.CancelEventHandler value_txtJointsAxisX_Validating = new global::System.ComponentModel.CancelEventHandler(this.TextBox_Decimal_Validating);
                global::System.EventHandler value_txtJointsAxisX_TextChanged = new global::System.EventHandler(this.txtJoints_TextChanged);
                global::System.EventHandler value_txtJointsAxisX_Validated = new global::System.EventHandler(this.txtJoints_Validated);
                if (_txtJointsAxisX != null)
                {
                    _txtJointsAxisX.Validating -= value_txtJointsAxisX_Validating;
                    _txtJointsAxisX.TextChanged -= value_txtJointsAxisX_TextChanged;
                    _txtJointsAxisX.Validated -= value_txtJointsAxisX_Validated;
                }

                _txtJointsAxisX = value;
                if (_txtJointsAxisX != null)
                {
                    _txtJointsAxisX.Validating += value_txtJointsAxisX_Validating;
                    _txtJointsAxisX.TextChanged += value_txtJointsAxisX_TextChanged;
                    _txtJointsAxisX.Validated += value_txtJointsAxisX_Validated;
                }
            }
        }

        internal global::System.Windows.Forms.Label Label26
        {
            get { return _Label26; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _Label26 = value;
            }
        }

        internal global::System.Windows.Forms.TextBox txtJointsScaleZ
        {
            get { return _txtJointsScaleZ; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                global::System.ComponentModel.CancelEventHandler value_txtJointsScaleZ_Validating = new global::System.ComponentModel.CancelEventHandler(this.TextBox_Positive_NonZero_Decimal_Validating);
                global::System.EventHandler value_txtJointsScaleZ_TextChanged = new global::System.EventHandler(this.txtJoints_TextChanged);
                global::System.EventHandler value_txtJointsScaleZ_Validated = new global::System.EventHandler(this.txtJoints_Validated);
                if (_txtJointsScaleZ != null)
                {
                    _txtJointsScaleZ.Validating -= value_txtJointsScaleZ_Validating;
                    _txtJointsScaleZ.TextChanged -= value_txtJointsScaleZ_TextChanged;
                    _txtJointsScaleZ.Validated -= value_txtJointsScaleZ_Validated;
                }

                _txtJointsScaleZ = value;
                if (_txtJointsScaleZ != null)
                {
                    _txtJointsScaleZ.Validating += value_txtJointsScaleZ_Validating;
                    _txtJointsScaleZ.TextChanged += value_txtJointsScaleZ_TextChanged;
                    _txtJointsScaleZ.Validated += value_txtJointsScaleZ_Validated;
                }
            }
        }

        internal global::System.Windows.Forms.Label Label21
        {
            get { return _Label21; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _Label21 = value;
            }
        }
    }
}
