using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AlvoVex
{
	internal sealed partial class HODEditorA
	{
		private Button _cmdShipMeshesRenormal;

		internal Button cmdShipMeshesRenormal
		{
			get
			{
				return _cmdShipMeshesRenormal;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdShipMeshesRenormal_Click;
				Button temp = _cmdShipMeshesRenormal;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdShipMeshesRenormal = value;
				temp = _cmdShipMeshesRenormal;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private Button _cmdShipMeshesLODRetangent;

		internal Button cmdShipMeshesLODRetangent
		{
			get
			{
				return _cmdShipMeshesLODRetangent;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdShipMeshesLODRetangent_Click;
				Button temp = _cmdShipMeshesLODRetangent;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdShipMeshesLODRetangent = value;
				temp = _cmdShipMeshesLODRetangent;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private Button _cmdGoblinsRetangent;

		internal Button cmdGoblinsRetangent
		{
			get
			{
				return _cmdGoblinsRetangent;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdGoblinsRetangent_Click;
				Button temp = _cmdGoblinsRetangent;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdGoblinsRetangent = value;
				temp = _cmdGoblinsRetangent;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private ToolStripSeparator _mnuToolsSeperator1;

		internal ToolStripSeparator mnuToolsSeperator1
		{
			get
			{
				return _mnuToolsSeperator1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_mnuToolsSeperator1 = value;
			}
		}

		private ToolStripMenuItem _mnuToolsRenormalMeshes;

		internal ToolStripMenuItem mnuToolsRenormalMeshes
		{
			get
			{
				return _mnuToolsRenormalMeshes;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = mnuToolsRenormalMeshes_Click;
				ToolStripMenuItem temp = _mnuToolsRenormalMeshes;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_mnuToolsRenormalMeshes = value;
				temp = _mnuToolsRenormalMeshes;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private ToolStripMenuItem _mnuToolsRetangentMeshes;

		internal ToolStripMenuItem mnuToolsRetangentMeshes
		{
			get
			{
				return _mnuToolsRetangentMeshes;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = mnuToolsRetangentMeshes_Click;
				ToolStripMenuItem temp = _mnuToolsRetangentMeshes;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_mnuToolsRetangentMeshes = value;
				temp = _mnuToolsRetangentMeshes;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private CheckedListBox _cstStarFields;

		internal CheckedListBox cstStarFields
		{
			get
			{
				return _cstStarFields;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ItemCheckEventHandler obj = cstStarFields_ItemCheck;
				EventHandler obj1 = cstStarFields_SelectedIndexChanged;
				CheckedListBox temp = _cstStarFields;
				if (temp != null)
				{
					temp.ItemCheck -= obj;
					temp.SelectedIndexChanged -= obj1;
				}
				_cstStarFields = value;
				temp = _cstStarFields;
				if (temp != null)
				{
					temp.ItemCheck += obj;
					temp.SelectedIndexChanged += obj1;
				}
			}
		}

		private Button _cmdStarFieldsExport;

		internal Button cmdStarFieldsExport
		{
			get
			{
				return _cmdStarFieldsExport;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdStarFieldsExport_Click;
				Button temp = _cmdStarFieldsExport;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdStarFieldsExport = value;
				temp = _cmdStarFieldsExport;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private Button _cmdStarFieldsImport;

		internal Button cmdStarFieldsImport
		{
			get
			{
				return _cmdStarFieldsImport;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdStarFieldsImport_Click;
				Button temp = _cmdStarFieldsImport;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdStarFieldsImport = value;
				temp = _cmdStarFieldsImport;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private Button _cmdStarFieldsRemove;

		internal Button cmdStarFieldsRemove
		{
			get
			{
				return _cmdStarFieldsRemove;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdStarFieldsRemove_Click;
				Button temp = _cmdStarFieldsRemove;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdStarFieldsRemove = value;
				temp = _cmdStarFieldsRemove;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private Button _cmdStarFieldsAdd;

		internal Button cmdStarFieldsAdd
		{
			get
			{
				return _cmdStarFieldsAdd;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdStarFieldsAdd_Click;
				Button temp = _cmdStarFieldsAdd;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdStarFieldsAdd = value;
				temp = _cmdStarFieldsAdd;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private TabPage _tabStarFieldsT;

		internal TabPage tabStarFieldsT
		{
			get
			{
				return _tabStarFieldsT;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = tabStarFieldsT_Enter;
				TabPage temp = _tabStarFieldsT;
				if (temp != null)
				{
					temp.Enter -= obj;
				}
				_tabStarFieldsT = value;
				temp = _tabStarFieldsT;
				if (temp != null)
				{
					temp.Enter += obj;
				}
			}
		}

		private DataGridView _dgvStarfields;

		internal DataGridView dgvStarfields
		{
			get
			{
				return _dgvStarfields;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				DataGridViewCellValidatingEventHandler obj1 = dgvStarfields_CellValidating;
				DataGridViewCellEventHandler obj2 = dgvStarfields_CellValueChanged;
				DataGridViewCellValueEventHandler obj3 = dgvStarfields_CellValueNeeded;
				KeyEventHandler obj4 = dgvStarfields_KeyUp;
				DataGridViewRowsAddedEventHandler obj5 = dgvStarfields_RowsAdded;
				DataGridViewRowsRemovedEventHandler obj6 = dgvStarfields_RowsRemoved;
				DataGridView temp = _dgvStarfields;
				if (temp != null)
				{
					temp.CellValidating -= obj1;
					temp.CellValueChanged -= obj2;
					temp.CellValueNeeded -= obj3;
					temp.KeyUp -= obj4;
					temp.RowsAdded -= obj5;
					temp.RowsRemoved -= obj6;
				}
				_dgvStarfields = value;
				temp = _dgvStarfields;
				if (temp != null)
				{
					temp.CellValidating += obj1;
					temp.CellValueChanged += obj2;
					temp.CellValueNeeded += obj3;
					temp.KeyUp += obj4;
					temp.RowsAdded += obj5;
					temp.RowsRemoved += obj6;
				}
			}
		}

		private DataGridViewTextBoxColumn _PositionX;

		internal DataGridViewTextBoxColumn PositionX
		{
			get
			{
				return _PositionX;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PositionX = value;
			}
		}

		private DataGridViewTextBoxColumn _PositionY;

		internal DataGridViewTextBoxColumn PositionY
		{
			get
			{
				return _PositionY;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PositionY = value;
			}
		}

		private DataGridViewTextBoxColumn _PositionZ;

		internal DataGridViewTextBoxColumn PositionZ
		{
			get
			{
				return _PositionZ;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PositionZ = value;
			}
		}

		private DataGridViewTextBoxColumn _StarSize;

		internal DataGridViewTextBoxColumn StarSize
		{
			get
			{
				return _StarSize;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_StarSize = value;
			}
		}

		private DataGridViewTextBoxColumn _ColourR;

		internal DataGridViewTextBoxColumn ColourR
		{
			get
			{
				return _ColourR;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColourR = value;
			}
		}

		private DataGridViewTextBoxColumn _ColourG;

		internal DataGridViewTextBoxColumn ColourG
		{
			get
			{
				return _ColourG;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColourG = value;
			}
		}

		private DataGridViewTextBoxColumn _ColourB;

		internal DataGridViewTextBoxColumn ColourB
		{
			get
			{
				return _ColourB;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColourB = value;
			}
		}

		private Button _cmdStarFieldsRemoveStar;

		internal Button cmdStarFieldsRemoveStar
		{
			get
			{
				return _cmdStarFieldsRemoveStar;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdStarFieldsRemoveStar_Click;
				Button temp = _cmdStarFieldsRemoveStar;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdStarFieldsRemoveStar = value;
				temp = _cmdStarFieldsRemoveStar;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private Button _cmdStarFieldsAddStar;

		internal Button cmdStarFieldsAddStar
		{
			get
			{
				return _cmdStarFieldsAddStar;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdStarfieldsAddStar_Click;
				Button temp = _cmdStarFieldsAddStar;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdStarFieldsAddStar = value;
				temp = _cmdStarFieldsAddStar;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private TextBox _txtStarFieldsTStarName;

		internal TextBox txtStarFieldsTStarName
		{
			get
			{
				return _txtStarFieldsTStarName;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = txtStarFieldsTStarName_TextChanged;
				TextBox temp = _txtStarFieldsTStarName;
				if (temp != null)
				{
					temp.TextChanged -= obj;
				}
				_txtStarFieldsTStarName = value;
				temp = _txtStarFieldsTStarName;
				if (temp != null)
				{
					temp.TextChanged += obj;
				}
			}
		}

		private Label _Label71;

		internal Label Label71
		{
			get
			{
				return _Label71;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label71 = value;
			}
		}

		private Button _cmdStarFieldsTRemoveStar;

		internal Button cmdStarFieldsTRemoveStar
		{
			get
			{
				return _cmdStarFieldsTRemoveStar;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdStarFieldsTRemoveStar_Click;
				Button temp = _cmdStarFieldsTRemoveStar;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdStarFieldsTRemoveStar = value;
				temp = _cmdStarFieldsTRemoveStar;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private Button _cmdStarFieldsTAddStar;

		internal Button cmdStarFieldsTAddStar
		{
			get
			{
				return _cmdStarFieldsTAddStar;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdStarFieldsTAddStar_Click;
				Button temp = _cmdStarFieldsTAddStar;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdStarFieldsTAddStar = value;
				temp = _cmdStarFieldsTAddStar;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private DataGridView _dgvStarFieldsT;

		internal DataGridView dgvStarFieldsT
		{
			get
			{
				return _dgvStarFieldsT;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				DataGridViewCellValidatingEventHandler obj1 = dgvStarFieldsT_CellValidating;
				DataGridViewCellEventHandler obj2 = dgvStarFieldsT_CellValueChanged;
				DataGridViewCellValueEventHandler obj3 = dgvStarFieldsT_CellValueNeeded;
				KeyEventHandler obj4 = dgvStarFieldsT_KeyUp;
				DataGridViewRowsAddedEventHandler obj5 = dgvStarFieldsT_RowsAdded;
				DataGridViewRowsRemovedEventHandler obj6 = dgvStarFieldsT_RowsRemoved;
				DataGridView temp = _dgvStarFieldsT;
				if (temp != null)
				{
					temp.CellValidating -= obj1;
					temp.CellValueChanged -= obj2;
					temp.CellValueNeeded -= obj3;
					temp.KeyUp -= obj4;
					temp.RowsAdded -= obj5;
					temp.RowsRemoved -= obj6;
				}
				_dgvStarFieldsT = value;
				temp = _dgvStarFieldsT;
				if (temp != null)
				{
					temp.CellValidating += obj1;
					temp.CellValueChanged += obj2;
					temp.CellValueNeeded += obj3;
					temp.KeyUp += obj4;
					temp.RowsAdded += obj5;
					temp.RowsRemoved += obj6;
				}
			}
		}

		private CheckedListBox _cstStarFieldsT;

		internal CheckedListBox cstStarFieldsT
		{
			get
			{
				return _cstStarFieldsT;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ItemCheckEventHandler obj = cstStarFieldsT_ItemCheck;
				EventHandler obj1 = cstStarFieldsT_SelectedIndexChanged;
				CheckedListBox temp = _cstStarFieldsT;
				if (temp != null)
				{
					temp.ItemCheck -= obj;
					temp.SelectedIndexChanged -= obj1;
				}
				_cstStarFieldsT = value;
				temp = _cstStarFieldsT;
				if (temp != null)
				{
					temp.ItemCheck += obj;
					temp.SelectedIndexChanged += obj1;
				}
			}
		}

		private Button _cmdStarFieldsTExport;

		internal Button cmdStarFieldsTExport
		{
			get
			{
				return _cmdStarFieldsTExport;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdStarFieldsTExport_Click;
				Button temp = _cmdStarFieldsTExport;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdStarFieldsTExport = value;
				temp = _cmdStarFieldsTExport;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private Button _cmdStarFieldsTImport;

		internal Button cmdStarFieldsTImport
		{
			get
			{
				return _cmdStarFieldsTImport;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdStarFieldsTImport_Click;
				Button temp = _cmdStarFieldsTImport;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdStarFieldsTImport = value;
				temp = _cmdStarFieldsTImport;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private Button _cmdStarFieldsTRemove;

		internal Button cmdStarFieldsTRemove
		{
			get
			{
				return _cmdStarFieldsTRemove;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdStarFieldsTRemove_Click;
				Button temp = _cmdStarFieldsTRemove;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdStarFieldsTRemove = value;
				temp = _cmdStarFieldsTRemove;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private Button _cmdStarFieldsTAdd;

		internal Button cmdStarFieldsTAdd
		{
			get
			{
				return _cmdStarFieldsTAdd;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = cmdStarFieldsTAdd_Click;
				Button temp = _cmdStarFieldsTAdd;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_cmdStarFieldsTAdd = value;
				temp = _cmdStarFieldsTAdd;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn1;

		internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn1
		{
			get
			{
				return _DataGridViewTextBoxColumn1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DataGridViewTextBoxColumn1 = value;
			}
		}

		private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn2;

		internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn2
		{
			get
			{
				return _DataGridViewTextBoxColumn2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DataGridViewTextBoxColumn2 = value;
			}
		}

		private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn3;

		internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn3
		{
			get
			{
				return _DataGridViewTextBoxColumn3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DataGridViewTextBoxColumn3 = value;
			}
		}

		private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn4;

		internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn4
		{
			get
			{
				return _DataGridViewTextBoxColumn4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DataGridViewTextBoxColumn4 = value;
			}
		}

		private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn5;

		internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn5
		{
			get
			{
				return _DataGridViewTextBoxColumn5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DataGridViewTextBoxColumn5 = value;
			}
		}

		private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn6;

		internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn6
		{
			get
			{
				return _DataGridViewTextBoxColumn6;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DataGridViewTextBoxColumn6 = value;
			}
		}

		private DataGridViewTextBoxColumn _DataGridViewTextBoxColumn7;

		internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn7
		{
			get
			{
				return _DataGridViewTextBoxColumn7;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DataGridViewTextBoxColumn7 = value;
			}
		}

		private DataGridViewTextBoxColumn _ColourA;

		internal DataGridViewTextBoxColumn ColourA
		{
			get
			{
				return _ColourA;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ColourA = value;
			}
		}

		private ToolStripSeparator _mnuToolsSeperator2;

		internal ToolStripSeparator mnuToolsSeperator2
		{
			get
			{
				return _mnuToolsSeperator2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_mnuToolsSeperator2 = value;
			}
		}

		private ToolStripMenuItem _mnuToolsTranslate;

		internal ToolStripMenuItem mnuToolsTranslate
		{
			get
			{
				return _mnuToolsTranslate;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = mnuToolsTranslate_Click;
				ToolStripMenuItem temp = _mnuToolsTranslate;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_mnuToolsTranslate = value;
				temp = _mnuToolsTranslate;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private ToolStripMenuItem _mnuToolsRotate;

		internal ToolStripMenuItem mnuToolsRotate
		{
			get
			{
				return _mnuToolsRotate;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = mnuToolsRotate_Click;
				ToolStripMenuItem temp = _mnuToolsRotate;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_mnuToolsRotate = value;
				temp = _mnuToolsRotate;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private ToolStripMenuItem _mnuToolsScale;

		internal ToolStripMenuItem mnuToolsScale
		{
			get
			{
				return _mnuToolsScale;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = mnuToolsScale_Click;
				ToolStripMenuItem temp = _mnuToolsScale;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_mnuToolsScale = value;
				temp = _mnuToolsScale;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private ToolStripMenuItem _mnuToolsMirror;

		internal ToolStripMenuItem mnuToolsMirror
		{
			get
			{
				return _mnuToolsMirror;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = mnuToolsMirror_Click;
				ToolStripMenuItem temp = _mnuToolsMirror;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_mnuToolsMirror = value;
				temp = _mnuToolsMirror;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}

		private ToolStripSeparator _mnuToolsSeperator3;

		internal ToolStripSeparator mnuToolsSeperator3
		{
			get
			{
				return _mnuToolsSeperator3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_mnuToolsSeperator3 = value;
			}
		}

		private ToolStripMenuItem _mnuToolsVARYToMULT;

		internal ToolStripMenuItem mnuToolsVARYToMULT
		{
			get
			{
				return _mnuToolsVARYToMULT;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = mnuToolsVARYToMULT_Click;
				ToolStripMenuItem temp = _mnuToolsVARYToMULT;
				if (temp != null)
				{
					temp.Click -= obj;
				}
				_mnuToolsVARYToMULT = value;
				temp = _mnuToolsVARYToMULT;
				if (temp != null)
				{
					temp.Click += obj;
				}
			}
		}
	}
}
