/*
 * Exposes the form's marker, dockpath and tab controls as properties whose setters keep event
 * handlers attached to whichever control instance the backing field holds. Each setter that wires
 * events follows one sequence: build delegates for the handler methods, detach them from the old
 * control if there is one, store the new reference, then attach them to the new control if it is
 * non-null. Several controls share a handler, so one handler can see input from many sources: the
 * marker X and Y boxes share one trio, the keyframe flag checkboxes share one CheckedChanged
 * handler, and the keyframe position, rotation, tolerance and speed boxes share one
 * TextChanged/Validated pair. Setters are synchronized and getters only return the field.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AlvoVex
{
	internal sealed partial class HODEditorA : Form
	{
		/// <summary>
		/// Y box for the marker position; it shares all three handlers with txtMarkerPositionX, so
		/// a change to how one box is validated or applied also changes the other.
		/// </summary>
		internal TextBox txtMarkerPositionY
		{
			get
			{
				return _txtMarkerPositionY;
			}
            // Synchronized on an instance member locks on the form object for the whole setter,
            // which serializes it against every other synchronized setter on this form; the getter
            // takes no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The delegates are created anew on every call; detaching still works because
				// delegate equality compares target object and method, not the delegate instance.
				CancelEventHandler value2 = TextBox_Decimal_Validating;
				EventHandler value3 = txtMarker_TextChanged;
				EventHandler value4 = txtMarker_Validated;
				// The old control must be read before the field is overwritten; otherwise its
				// handlers could not be detached and the old box would keep calling into this
				// form.
				var textBox = _txtMarkerPositionY;
                if (textBox != null)
                {
                    // Detaching before attaching means assigning the same box twice leaves one
                    // subscription per event rather than two, which would run each handler twice
                    // per edit.
                    textBox.Validating -= value2;
                    textBox.TextChanged -= value3;
                    textBox.Validated -= value4;
                }
				// Assigning null leaves the old box fully unhooked and the null check below skips
				// attaching.
				_txtMarkerPositionY = value;
                textBox = _txtMarkerPositionY;
                if (textBox != null)

                {
                    // Validating is raised before Validated when focus leaves the box; if
                    // TextBox_Decimal_Validating sets Cancel, Validated is not raised for that
                    // attempt, so the commit handler sees only text the check let through.
                    textBox.Validating += value2;
                    // TextChanged is raised on every keystroke and on any code assignment to Text,
                    // so the handler also runs when the form itself fills this box.
                    textBox.TextChanged += value3;
                    textBox.Validated += value4;
                }

            }
		}
		/// <summary>
		/// Plain label with no events; the setter only stores the reference, so replacing it
		/// changes no wiring.
		/// </summary>
		internal Label Label62
		{
			get
			{
				return _Label62;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label62 = value;
			}
		}
		/// <summary>
		/// Wired exactly like txtMarkerPositionY with the same three handlers; keep the two setters
		/// in step when changing either, since both feed the same validation and commit path.
		/// </summary>
		internal TextBox txtMarkerPositionX
		{
			get
			{
				return _txtMarkerPositionX;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				CancelEventHandler value2 = TextBox_Decimal_Validating;
				EventHandler value3 = txtMarker_TextChanged;
				EventHandler value4 = txtMarker_Validated;
				var textBox = _txtMarkerPositionX;
                if (textBox != null)
                {
                    textBox.Validating -= value2;
                    textBox.TextChanged -= value3;
                    textBox.Validated -= value4;
                }
				_txtMarkerPositionX = value;
                textBox = _txtMarkerPositionX;
                if (textBox != null)

                {
                    textBox.Validating += value2;
                    textBox.TextChanged += value3;
                    textBox.Validated += value4;
                }

            }
		}
		internal Label Label63
		{
			get
			{
				return _Label63;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label63 = value;
			}
		}
		/// <summary>
		/// SelectedIndexChanged is raised for user picks and for code that sets SelectedIndex, so
		/// refilling or reselecting this box from code also runs
		/// cboMarkersParent_SelectedIndexChanged.
		/// </summary>
		internal ComboBox cboMarkersParent
		{
			get
			{
				return _cboMarkersParent;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = cboMarkersParent_SelectedIndexChanged;
				// Same detach, store, attach sequence as the text boxes, with a single
				// SelectedIndexChanged handler.
				var comboBox = _cboMarkersParent;
                if (comboBox != null)
                {
					comboBox.SelectedIndexChanged -= value2;
                }
				_cboMarkersParent = value;
                comboBox = _cboMarkersParent;
                if (comboBox != null)

                {
					comboBox.SelectedIndexChanged += value2;
                }

            }
		}
		internal Label Label48
		{
			get
			{
				return _Label48;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label48 = value;
			}
		}
		/// <summary>
		/// Rename has its own Click handler; none of the marker buttons share one.
		/// </summary>
		internal Button cmdMarkersRename
		{
			get
			{
				return _cmdMarkersRename;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = cmdMarkersRename_Click;
				var button = _cmdMarkersRename;
                if (button != null)
                {
					button.Click -= value2;
                }
				_cmdMarkersRename = value;
                button = _cmdMarkersRename;
                if (button != null)

                {
					button.Click += value2;
                }

            }
		}
		/// <summary>
		/// ItemCheck is raised before the item's checked state changes, so cstMarkers_ItemCheck can
		/// learn the new state only from the event's NewValue, not from CheckedItems;
		/// SelectedIndexChanged is separate and follows which item is highlighted.
		/// </summary>
		internal CheckedListBox cstMarkers
		{
			get
			{
				return _cstMarkers;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Two delegate types are needed because ItemCheck uses ItemCheckEventHandler while
				// SelectedIndexChanged uses the plain EventHandler.
				ItemCheckEventHandler value2 = cstMarkers_ItemCheck;
				EventHandler value3 = cstMarkers_SelectedIndexChanged;
				var checkedListBox = _cstMarkers;
                if (checkedListBox != null)
                {
					// Both events are detached from the old list before the field changes, so a
					// replaced list cannot keep reporting checks into this form.
					checkedListBox.ItemCheck -= value2;
					checkedListBox.SelectedIndexChanged -= value3;
                }
				_cstMarkers = value;
                checkedListBox = _cstMarkers;
                if (checkedListBox != null)

                {
					checkedListBox.ItemCheck += value2;
					checkedListBox.SelectedIndexChanged += value3;
                }

            }
		}
		/// <summary>
		/// Remove gets its own Click handler, wired with the same sequence as Rename.
		/// </summary>
		internal Button cmdMarkersRemove
		{
			get
			{
				return _cmdMarkersRemove;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = cmdMarkersRemove_Click;
				var button = _cmdMarkersRemove;
                if (button != null)
                {
					button.Click -= value2;
                }
				_cmdMarkersRemove = value;
                button = _cmdMarkersRemove;
                if (button != null)

                {
					button.Click += value2;
                }

            }
		}
		/// <summary>
		/// Add gets its own Click handler too; reassigning any of these buttons never stacks a
		/// second Click subscription.
		/// </summary>
		internal Button cmdMarkersAdd
		{
			get
			{
				return _cmdMarkersAdd;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = cmdMarkersAdd_Click;
				var button = _cmdMarkersAdd;
                if (button != null)
                {
					button.Click -= value2;
                }
				_cmdMarkersAdd = value;
                button = _cmdMarkersAdd;
                if (button != null)

                {
					button.Click += value2;
                }

            }
		}
		/// <summary>
		/// Menu item wired only through Click, like the buttons; there is no validation step, so
		/// its handler acts as soon as the item is chosen.
		/// </summary>
		internal ToolStripMenuItem pbxDisplay_cmsWireframeOverlay
		{
			get
			{
				return _pbxDisplay_cmsWireframeOverlay;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = pbxDisplay_cmsWireframeOverlay_Click;
				var toolStripMenuItem = _pbxDisplay_cmsWireframeOverlay;
                if (toolStripMenuItem != null)
                {
					toolStripMenuItem.Click -= value2;
                }
				_pbxDisplay_cmsWireframeOverlay = value;
                toolStripMenuItem = _pbxDisplay_cmsWireframeOverlay;
                if (toolStripMenuItem != null)

                {
					toolStripMenuItem.Click += value2;
                }

            }
		}
		/// <summary>
		/// Separator carries no events, so only the reference is stored.
		/// </summary>
		internal ToolStripSeparator pbxDisplay_cmsSeparator3
		{
			get
			{
				return _pbxDisplay_cmsSeparator3;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pbxDisplay_cmsSeparator3 = value;
			}
		}
		/// <summary>
		/// Enter is a focus event from Control, raised when focus moves into the page or one of its
		/// child controls, so tabDockpaths_Enter is tied to focus arriving there.
		/// </summary>
		internal TabPage tabDockpaths
		{
			get
			{
				return _tabDockpaths;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = tabDockpaths_Enter;
				var tabPage = _tabDockpaths;
                if (tabPage != null)
                {
					tabPage.Enter -= value2;
                }
				_tabDockpaths = value;
                tabPage = _tabDockpaths;
                if (tabPage != null)

                {
					tabPage.Enter += value2;
                }

            }
		}
		/// <summary>
		/// Same Enter wiring as tabDockpaths, with a handler of its own.
		/// </summary>
		internal TabPage tabLights
		{
			get
			{
				return _tabLights;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = tabLights_Enter;
				var tabPage = _tabLights;
                if (tabPage != null)
                {
					tabPage.Enter -= value2;
                }
				_tabLights = value;
                tabPage = _tabLights;
                if (tabPage != null)

                {
					tabPage.Enter += value2;
                }

            }
		}
		/// <summary>
		/// ValueChanged is raised for dragging, keyboard moves and code that assigns Value, so
		/// stepping through keyframes from code also runs sldDockpathsKeyframe_ValueChanged;
		/// assigning the value the bar already holds raises nothing, and a value outside Minimum to
		/// Maximum throws.
		/// </summary>
		internal TrackBar sldDockpathsKeyframe
		{
			get
			{
				return _sldDockpathsKeyframe;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = sldDockpathsKeyframe_ValueChanged;
				var trackBar = _sldDockpathsKeyframe;
                if (trackBar != null)
                {
					trackBar.ValueChanged -= value2;
                }
				_sldDockpathsKeyframe = value;
                trackBar = _sldDockpathsKeyframe;
                if (trackBar != null)

                {
					trackBar.ValueChanged += value2;
                }

            }
		}
		/// <summary>
		/// Unlike the numeric boxes this one has no Validating handler, so any text, including an
		/// empty string, reaches txtDockpathsString_Validated unchecked.
		/// </summary>
		internal TextBox txtDockpathsParentName
		{
			get
			{
				return _txtDockpathsParentName;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Only two delegates are built here because this box skips the Validating step.
				EventHandler value3 = txtDockpathsString_TextChanged;
				EventHandler value4 = txtDockpathsString_Validated;
				var textBox = _txtDockpathsParentName;
                if (textBox != null)
                {
					textBox.TextChanged -= value3;
					textBox.Validated -= value4;
                }
				_txtDockpathsParentName = value;
                textBox = _txtDockpathsParentName;
                if (textBox != null)

                {
					textBox.TextChanged += value3;
					textBox.Validated += value4;
                }

            }
		}
		internal Label Label49
		{
			get
			{
				return _Label49;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label49 = value;
			}
		}
		/// <summary>
		/// Dockpath rename button with its own Click handler, separate from the marker rename
		/// button.
		/// </summary>
		internal Button cmdDockpathsRename
		{
			get
			{
				return _cmdDockpathsRename;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = cmdDockpathsRename_Click;
				var button = _cmdDockpathsRename;
                if (button != null)
                {
					button.Click -= value2;
                }
				_cmdDockpathsRename = value;
                button = _cmdDockpathsRename;
                if (button != null)

                {
					button.Click += value2;
                }

            }
		}
		/// <summary>
		/// Wired like cstMarkers: ItemCheck is raised before the checked state changes and
		/// SelectedIndexChanged tracks the highlighted item, each with a dockpath handler.
		/// </summary>
		internal CheckedListBox cstDockpaths
		{
			get
			{
				return _cstDockpaths;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ItemCheckEventHandler value2 = cstDockpaths_ItemCheck;
				EventHandler value3 = cstDockpaths_SelectedIndexChanged;
				var checkedListBox = _cstDockpaths;
                if (checkedListBox != null)
                {
					checkedListBox.ItemCheck -= value2;
					checkedListBox.SelectedIndexChanged -= value3;
                }
				_cstDockpaths = value;
                checkedListBox = _cstDockpaths;
                if (checkedListBox != null)

                {
					checkedListBox.ItemCheck += value2;
					checkedListBox.SelectedIndexChanged += value3;
                }

            }
		}
		/// <summary>
		/// Dockpath remove button; detaching first keeps reassignment from running
		/// cmdDockpathsRemove_Click twice per click.
		/// </summary>
		internal Button cmdDockpathsRemove
		{
			get
			{
				return _cmdDockpathsRemove;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = cmdDockpathsRemove_Click;
				var button = _cmdDockpathsRemove;
                if (button != null)
                {
					button.Click -= value2;
                }
				_cmdDockpathsRemove = value;
                button = _cmdDockpathsRemove;
                if (button != null)

                {
					button.Click += value2;
                }

            }
		}
		/// <summary>
		/// Dockpath add button, wired with the same single-handler sequence.
		/// </summary>
		internal Button cmdDockpathsAdd
		{
			get
			{
				return _cmdDockpathsAdd;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = cmdDockpathsAdd_Click;
				var button = _cmdDockpathsAdd;
                if (button != null)
                {
					button.Click -= value2;
                }
				_cmdDockpathsAdd = value;
                button = _cmdDockpathsAdd;
                if (button != null)

                {
					button.Click += value2;
                }

            }
		}
		/// <summary>
		/// Container only; it raises no handled events, so the setter just stores it.
		/// </summary>
		internal GroupBox fraDockpathsKeyframes
		{
			get
			{
				return _fraDockpathsKeyframes;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_fraDockpathsKeyframes = value;
			}
		}
		/// <summary>
		/// First of the keyframe flag boxes that all route CheckedChanged into
		/// chkDockpathsKeyframe_CheckedChanged; the handler gets the box that changed as sender,
		/// and code that sets Checked raises it too, once for each box whose state actually
		/// changes.
		/// </summary>
		internal CheckBox chkDockpathsKeyframeClearReservation
		{
			get
			{
				return _chkDockpathsKeyframeClearReservation;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = chkDockpathsKeyframe_CheckedChanged;
				var checkBox = _chkDockpathsKeyframeClearReservation;
                if (checkBox != null)
                {
					checkBox.CheckedChanged -= value2;
                }
				_chkDockpathsKeyframeClearReservation = value;
                checkBox = _chkDockpathsKeyframeClearReservation;
                if (checkBox != null)

                {
					checkBox.CheckedChanged += value2;
                }

            }
		}
		/// <summary>
		/// Shares chkDockpathsKeyframe_CheckedChanged with the other flag boxes; no handler here is
		/// specific to this box.
		/// </summary>
		internal CheckBox chkDockpathsKeyframeUseClipPlane
		{
			get
			{
				return _chkDockpathsKeyframeUseClipPlane;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = chkDockpathsKeyframe_CheckedChanged;
				var checkBox = _chkDockpathsKeyframeUseClipPlane;
                if (checkBox != null)
                {
					checkBox.CheckedChanged -= value2;
                }
				_chkDockpathsKeyframeUseClipPlane = value;
                checkBox = _chkDockpathsKeyframeUseClipPlane;
                if (checkBox != null)

                {
					checkBox.CheckedChanged += value2;
                }

            }
		}
		/// <summary>
		/// Same shared CheckedChanged wiring; loading a keyframe that flips this box runs the
		/// shared handler again.
		/// </summary>
		internal CheckBox chkDockpathsKeyframeQueueOrigin
		{
			get
			{
				return _chkDockpathsKeyframeQueueOrigin;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = chkDockpathsKeyframe_CheckedChanged;
				var checkBox = _chkDockpathsKeyframeQueueOrigin;
                if (checkBox != null)
                {
					checkBox.CheckedChanged -= value2;
                }
				_chkDockpathsKeyframeQueueOrigin = value;
                checkBox = _chkDockpathsKeyframeQueueOrigin;
                if (checkBox != null)

                {
					checkBox.CheckedChanged += value2;
                }

            }
		}
		/// <summary>
		/// Shares the flag handler, so a change to that handler affects this box and every other
		/// flag box at once.
		/// </summary>
		internal CheckBox chkDockpathsKeyframePlayerInControl
		{
			get
			{
				return _chkDockpathsKeyframePlayerInControl;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = chkDockpathsKeyframe_CheckedChanged;
				var checkBox = _chkDockpathsKeyframePlayerInControl;
                if (checkBox != null)
                {
					checkBox.CheckedChanged -= value2;
                }
				_chkDockpathsKeyframePlayerInControl = value;
                checkBox = _chkDockpathsKeyframePlayerInControl;
                if (checkBox != null)

                {
					checkBox.CheckedChanged += value2;
                }

            }
		}
		/// <summary>
		/// Same shared CheckedChanged wiring as the other keyframe flags.
		/// </summary>
		internal CheckBox chkDockpathsKeyframeForceCloseBehaviour
		{
			get
			{
				return _chkDockpathsKeyframeForceCloseBehaviour;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = chkDockpathsKeyframe_CheckedChanged;
				var checkBox = _chkDockpathsKeyframeForceCloseBehaviour;
                if (checkBox != null)
                {
					checkBox.CheckedChanged -= value2;
                }
				_chkDockpathsKeyframeForceCloseBehaviour = value;
                checkBox = _chkDockpathsKeyframeForceCloseBehaviour;
                if (checkBox != null)

                {
					checkBox.CheckedChanged += value2;
                }

            }
		}
		/// <summary>
		/// Shares the flag handler with chkDockpathsKeyframeUseRotation and the rest; each toggle
		/// is reported separately.
		/// </summary>
		internal CheckBox chkDockpathsKeyframeCheckRotation
		{
			get
			{
				return _chkDockpathsKeyframeCheckRotation;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = chkDockpathsKeyframe_CheckedChanged;
				var checkBox = _chkDockpathsKeyframeCheckRotation;
                if (checkBox != null)
                {
					checkBox.CheckedChanged -= value2;
                }
				_chkDockpathsKeyframeCheckRotation = value;
                checkBox = _chkDockpathsKeyframeCheckRotation;
                if (checkBox != null)

                {
					checkBox.CheckedChanged += value2;
                }

            }
		}
		/// <summary>
		/// Same shared wiring; setting Checked to the value it already has raises no
		/// CheckedChanged.
		/// </summary>
		internal CheckBox chkDockpathsKeyframeDropFocus
		{
			get
			{
				return _chkDockpathsKeyframeDropFocus;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = chkDockpathsKeyframe_CheckedChanged;
				var checkBox = _chkDockpathsKeyframeDropFocus;
                if (checkBox != null)
                {
					checkBox.CheckedChanged -= value2;
                }
				_chkDockpathsKeyframeDropFocus = value;
                checkBox = _chkDockpathsKeyframeDropFocus;
                if (checkBox != null)

                {
					checkBox.CheckedChanged += value2;
                }

            }
		}
		/// <summary>
		/// Last flag box wired to the shared CheckedChanged handler.
		/// </summary>
		internal CheckBox chkDockpathsKeyframeUseRotation
		{
			get
			{
				return _chkDockpathsKeyframeUseRotation;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = chkDockpathsKeyframe_CheckedChanged;
				var checkBox = _chkDockpathsKeyframeUseRotation;
                if (checkBox != null)
                {
					checkBox.CheckedChanged -= value2;
                }
				_chkDockpathsKeyframeUseRotation = value;
                checkBox = _chkDockpathsKeyframeUseRotation;
                if (checkBox != null)

                {
					checkBox.CheckedChanged += value2;
                }

            }
		}
		/// <summary>
		/// Uses TextBox_Positive_Decimal_Validating rather than the signed decimal check, yet
		/// shares its TextChanged/Validated pair with the position and rotation boxes, so that
		/// shared pair receives both positive-only and signed inputs.
		/// </summary>
		internal TextBox txtDockpathsKeyframeMaxSpeed
		{
			get
			{
				return _txtDockpathsKeyframeMaxSpeed;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The Validating delegate is a CancelEventHandler because that event carries a
				// Cancel flag; the other two are plain EventHandler.
				CancelEventHandler value2 = TextBox_Positive_Decimal_Validating;
				EventHandler value3 = txtPositionRotationToleranceMaxSpeed_TextChanged;
				EventHandler value4 = txtPositionRotationToleranceMaxSpeed_Validated;
				var textBox = _txtDockpathsKeyframeMaxSpeed;
                if (textBox != null)
                {
                    textBox.Validating -= value2;
                    textBox.TextChanged -= value3;
                    textBox.Validated -= value4;
                }
				_txtDockpathsKeyframeMaxSpeed = value;
                textBox = _txtDockpathsKeyframeMaxSpeed;
                if (textBox != null)

                {
                    textBox.Validating += value2;
                    textBox.TextChanged += value3;
                    textBox.Validated += value4;
                }

            }
		}
		internal Label Label65
		{
			get
			{
				return _Label65;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label65 = value;
			}
		}
		/// <summary>
		/// Also checked by TextBox_Positive_Decimal_Validating, the same as the speed box, and
		/// committed through the shared pair.
		/// </summary>
		internal TextBox txtDockpathsKeyframeTolerance
		{
			get
			{
				return _txtDockpathsKeyframeTolerance;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				CancelEventHandler value2 = TextBox_Positive_Decimal_Validating;
				EventHandler value3 = txtPositionRotationToleranceMaxSpeed_TextChanged;
				EventHandler value4 = txtPositionRotationToleranceMaxSpeed_Validated;
				var textBox = _txtDockpathsKeyframeTolerance;
                if (textBox != null)
                {
                    textBox.Validating -= value2;
                    textBox.TextChanged -= value3;
                    textBox.Validated -= value4;
                }
				_txtDockpathsKeyframeTolerance = value;
                textBox = _txtDockpathsKeyframeTolerance;
                if (textBox != null)

                {
                    textBox.Validating += value2;
                    textBox.TextChanged += value3;
                    textBox.Validated += value4;
                }

            }
		}
		/// <summary>
		/// Plain label; the setter only stores it.
		/// </summary>
		internal Label Label66
		{
			get
			{
				return _Label66;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label66 = value;
			}
		}
		/// <summary>
		/// Rotation boxes use the signed TextBox_Decimal_Validating check, so negative values can
		/// reach the shared commit handler.
		/// </summary>
		internal TextBox txtDockpathsKeyframeRotationZ
		{
			get
			{
				return _txtDockpathsKeyframeRotationZ;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				CancelEventHandler value2 = TextBox_Decimal_Validating;
				EventHandler value3 = txtPositionRotationToleranceMaxSpeed_TextChanged;
				EventHandler value4 = txtPositionRotationToleranceMaxSpeed_Validated;
				var textBox = _txtDockpathsKeyframeRotationZ;
                if (textBox != null)
                {
                    textBox.Validating -= value2;
                    textBox.TextChanged -= value3;
                    textBox.Validated -= value4;
                }
				_txtDockpathsKeyframeRotationZ = value;
                textBox = _txtDockpathsKeyframeRotationZ;
                if (textBox != null)

                {
                    textBox.Validating += value2;
                    textBox.TextChanged += value3;
                    textBox.Validated += value4;
                }

            }
		}
		internal Label Label53
		{
			get
			{
				return _Label53;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label53 = value;
			}
		}
		/// <summary>
		/// Same signed check and shared handlers as the other rotation boxes.
		/// </summary>
		internal TextBox txtDockpathsKeyframeRotationY
		{
			get
			{
				return _txtDockpathsKeyframeRotationY;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				CancelEventHandler value2 = TextBox_Decimal_Validating;
				EventHandler value3 = txtPositionRotationToleranceMaxSpeed_TextChanged;
				EventHandler value4 = txtPositionRotationToleranceMaxSpeed_Validated;
				var textBox = _txtDockpathsKeyframeRotationY;
                if (textBox != null)
                {
                    textBox.Validating -= value2;
                    textBox.TextChanged -= value3;
                    textBox.Validated -= value4;
                }
				_txtDockpathsKeyframeRotationY = value;
                textBox = _txtDockpathsKeyframeRotationY;
                if (textBox != null)

                {
                    textBox.Validating += value2;
                    textBox.TextChanged += value3;
                    textBox.Validated += value4;
                }

            }
		}
		internal Label Label54
		{
			get
			{
				return _Label54;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label54 = value;
			}
		}
		/// <summary>
		/// Same wiring as the other two rotation boxes; all of them feed one TextChanged/Validated
		/// pair.
		/// </summary>
		internal TextBox txtDockpathsKeyframeRotationX
		{
			get
			{
				return _txtDockpathsKeyframeRotationX;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				CancelEventHandler value2 = TextBox_Decimal_Validating;
				EventHandler value3 = txtPositionRotationToleranceMaxSpeed_TextChanged;
				EventHandler value4 = txtPositionRotationToleranceMaxSpeed_Validated;
				var textBox = _txtDockpathsKeyframeRotationX;
                if (textBox != null)
                {
                    textBox.Validating -= value2;
                    textBox.TextChanged -= value3;
                    textBox.Validated -= value4;
                }
				_txtDockpathsKeyframeRotationX = value;
                textBox = _txtDockpathsKeyframeRotationX;
                if (textBox != null)

                {
                    textBox.Validating += value2;
                    textBox.TextChanged += value3;
                    textBox.Validated += value4;
                }

            }
		}
		internal Label Label55
		{
			get
			{
				return _Label55;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label55 = value;
			}
		}
		/// <summary>
		/// Position box with the signed check, committed through the same shared pair as rotation,
		/// tolerance and speed.
		/// </summary>
		internal TextBox txtDockpathsKeyframePositionZ
		{
			get
			{
				return _txtDockpathsKeyframePositionZ;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				CancelEventHandler value2 = TextBox_Decimal_Validating;
				EventHandler value3 = txtPositionRotationToleranceMaxSpeed_TextChanged;
				EventHandler value4 = txtPositionRotationToleranceMaxSpeed_Validated;
				var textBox = _txtDockpathsKeyframePositionZ;
                if (textBox != null)
                {
                    textBox.Validating -= value2;
                    textBox.TextChanged -= value3;
                    textBox.Validated -= value4;
                }
				_txtDockpathsKeyframePositionZ = value;
                textBox = _txtDockpathsKeyframePositionZ;
                if (textBox != null)

                {
                    textBox.Validating += value2;
                    textBox.TextChanged += value3;
                    textBox.Validated += value4;
                }

            }
		}
		/// <summary>
		/// Plain label; no events are wired, so replacing it changes nothing else.
		/// </summary>
		internal Label Label56
		{
			get
			{
				return _Label56;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label56 = value;
			}
		}
    }
}
