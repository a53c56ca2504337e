/*
 * Declares the form's backing fields and wrapper properties for controls used by the engine-glow,
 * nav-light and marker editors, so that event handlers follow whichever control instance is
 * assigned. Each setter with handlers first unsubscribes them from the current control, if any,
 * then stores the new value and subscribes the same handlers to it if it is not null. Label,
 * group-box and colour-dialog properties only store the value. Nav-light text boxes share
 * txtNavLights_TextChanged and txtNavLights_Validated, and marker text boxes share
 * txtMarker_TextChanged and txtMarker_Validated. Each text box also gets a shared Validating check
 * chosen by field: decimal, positive decimal or non-negative integer.
 */
using System.Windows.Forms;
using System.Drawing.Text;
using Microsoft.VisualBasic;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

using GenericMath;


using Homeworld2;

namespace AlvoVex
{
	sealed partial class HODEditorA : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code 

		/// <summary>
		/// Backing field for cmdEngineBurnsRemove; assigning it directly instead of through the
		/// property would leave the Click handler on the old button and none on the new one.
		/// </summary>
		private System.Windows.Forms.Button _cmdEngineBurnsRemove;

		private System.Windows.Forms.Button _cmdEngineBurnsAdd;

		private System.Windows.Forms.TextBox _txtEngineGlowsLOD;

		private System.Windows.Forms.Label _Label40;

		private System.Windows.Forms.GroupBox _fraEngineGlowsMisc;

		private System.Windows.Forms.TrackBar _sldEngineGlowsThrusterPowerFactor;

		private System.Windows.Forms.Label _Label41;

		/// <summary>
		/// Backing field for the menu item whose Click runs pbxDisplay_cmsEditLight_Click once set
		/// through its property.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem _pbxDisplay_cmsEditLight;

		private System.Windows.Forms.TabPage _tabNavLights;

		private System.Windows.Forms.ComboBox _cboNavLightsName;

		private System.Windows.Forms.Label _Label42;

		/// <summary>
		/// Backing field for the nav-light checked list, which carries two handlers (ItemCheck and
		/// SelectedIndexChanged) that its property keeps attached as a pair.
		/// </summary>
		private System.Windows.Forms.CheckedListBox _cstNavLights;

		private System.Windows.Forms.Button _cmdNavLightsRemove;

		private System.Windows.Forms.Button _cmdNavLightsAdd;

		private System.Windows.Forms.PictureBox _pbxNavLightsSample;

		private System.Windows.Forms.CheckBox _chkNavLightsHighEnd;

		private System.Windows.Forms.CheckBox _chkNavLightsVisibleSprite;

		private System.Windows.Forms.TextBox _txtNavlightsColourB;

		private System.Windows.Forms.TextBox _txtNavlightsColourG;

		private System.Windows.Forms.TextBox _txtNavlightsColourR;

		private System.Windows.Forms.TextBox _txtNavLightsDistance;

		private System.Windows.Forms.TextBox _txtNavLightsStyle;

		private System.Windows.Forms.TextBox _txtNavLightsFrequency;

		private System.Windows.Forms.TextBox _txtNavLightsPhase;

		private System.Windows.Forms.TextBox _txtNavLightsSize;

		private System.Windows.Forms.TextBox _txtNavLightsSection;

		private System.Windows.Forms.Label _Label50;

		private System.Windows.Forms.Label _Label51;

		private System.Windows.Forms.Label _Label52;

		private System.Windows.Forms.Label _Label101;

		private System.Windows.Forms.Label _Label47;

		private System.Windows.Forms.Label _Label46;

		private System.Windows.Forms.Label _Label45;

		private System.Windows.Forms.Label _Label44;

		private System.Windows.Forms.Label _Label43;

		/// <summary>
		/// Backing field for the colour dialog; its property attaches no handlers.
		/// </summary>
		private System.Windows.Forms.ColorDialog _ColorDialog;

		private System.Windows.Forms.TabPage _tabMarkers;

		private System.Windows.Forms.GroupBox _fraMarkersTransform;

		private System.Windows.Forms.TextBox _txtMarkerRotationZ;

		private System.Windows.Forms.Label _Label58;

		private System.Windows.Forms.TextBox _txtMarkerRotationY;

		private System.Windows.Forms.Label _Label59;

		private System.Windows.Forms.TextBox _txtMarkerRotationX;

		private System.Windows.Forms.Label _Label60;

		private System.Windows.Forms.TextBox _txtMarkerPositionZ;

		private System.Windows.Forms.Label _Label61;

		/// <summary>
		/// Moves the Click subscription with the field: the old button loses
		/// cmdEngineBurnsRemove_Click before the field changes, and the new one gains it
		/// afterwards. Assigning null only detaches. Reassigning the same button removes and
		/// re-adds the handler, so it still fires once per click.
		/// </summary>
		internal System.Windows.Forms.Button cmdEngineBurnsRemove {
			get { return _cmdEngineBurnsRemove; }
			set {
				if (_cmdEngineBurnsRemove != null) {
					_cmdEngineBurnsRemove.Click -= cmdEngineBurnsRemove_Click;
				}
				_cmdEngineBurnsRemove = value;
				if (_cmdEngineBurnsRemove != null) {
					_cmdEngineBurnsRemove.Click += cmdEngineBurnsRemove_Click;
				}
			}
		}
		/// <summary>
		/// Same detach-then-attach pattern as the remove button, here for cmdEngineBurnsAdd_Click.
		/// </summary>
		internal System.Windows.Forms.Button cmdEngineBurnsAdd {
			get { return _cmdEngineBurnsAdd; }
			set {
				if (_cmdEngineBurnsAdd != null) {
					_cmdEngineBurnsAdd.Click -= cmdEngineBurnsAdd_Click;
				}
				_cmdEngineBurnsAdd = value;
				if (_cmdEngineBurnsAdd != null) {
					_cmdEngineBurnsAdd.Click += cmdEngineBurnsAdd_Click;
				}
			}
		}
		/// <summary>
		/// Wires two handlers in a fixed pairing: TextBox_NonNegative_Integer_Validating runs on
		/// Validating and txtEngineGlowsLOD_Validated on Validated. WinForms raises Validated only
		/// if no Validating handler set e.Cancel, so the LOD handler runs only for text the shared
		/// check let through. Both are removed together and added together.
		/// </summary>
		internal System.Windows.Forms.TextBox txtEngineGlowsLOD {
			get { return _txtEngineGlowsLOD; }
			set {
				if (_txtEngineGlowsLOD != null) {
					_txtEngineGlowsLOD.Validating -= TextBox_NonNegative_Integer_Validating;
					_txtEngineGlowsLOD.Validated -= txtEngineGlowsLOD_Validated;
				}
				_txtEngineGlowsLOD = value;
				if (_txtEngineGlowsLOD != null) {
					_txtEngineGlowsLOD.Validating += TextBox_NonNegative_Integer_Validating;
					_txtEngineGlowsLOD.Validated += txtEngineGlowsLOD_Validated;
				}
			}
		}
		/// <summary>
		/// Plain storage: labels carry no handlers, so the setter only replaces the field.
		/// </summary>
		internal System.Windows.Forms.Label Label40 {
			get { return _Label40; }
			set {
				_Label40 = value;
			}
		}
		internal System.Windows.Forms.GroupBox fraEngineGlowsMisc {
			get { return _fraEngineGlowsMisc; }
			set {
				_fraEngineGlowsMisc = value;
			}
		}
		/// <summary>
		/// Keeps sldEngineGlowsThrusterPowerFactor_ValueChanged on the current slider. TrackBar
		/// raises ValueChanged both when the user moves it and when code sets Value, so loading a
		/// value into the slider also runs the handler.
		/// </summary>
		internal System.Windows.Forms.TrackBar sldEngineGlowsThrusterPowerFactor {
			get { return _sldEngineGlowsThrusterPowerFactor; }
			set {
				if (_sldEngineGlowsThrusterPowerFactor != null) {
					_sldEngineGlowsThrusterPowerFactor.ValueChanged -= sldEngineGlowsThrusterPowerFactor_ValueChanged;
				}
				_sldEngineGlowsThrusterPowerFactor = value;
				if (_sldEngineGlowsThrusterPowerFactor != null) {
					_sldEngineGlowsThrusterPowerFactor.ValueChanged += sldEngineGlowsThrusterPowerFactor_ValueChanged;
				}
			}
		}
		internal System.Windows.Forms.Label Label41 {
			get { return _Label41; }
			set {
				_Label41 = value;
			}
		}
		/// <summary>
		/// Attaches pbxDisplay_cmsEditLight_Click to the menu item using the same unsubscribe,
		/// store, subscribe order.
		/// </summary>
		internal System.Windows.Forms.ToolStripMenuItem pbxDisplay_cmsEditLight {
			get { return _pbxDisplay_cmsEditLight; }
			set {
				if (_pbxDisplay_cmsEditLight != null) {
					_pbxDisplay_cmsEditLight.Click -= pbxDisplay_cmsEditLight_Click;
				}
				_pbxDisplay_cmsEditLight = value;
				if (_pbxDisplay_cmsEditLight != null) {
					_pbxDisplay_cmsEditLight.Click += pbxDisplay_cmsEditLight_Click;
				}
			}
		}
		/// <summary>
		/// Subscribes tabNavLights_Enter to the tab page's Enter event, which WinForms raises when
		/// focus moves into the page or one of its child controls.
		/// </summary>
		internal System.Windows.Forms.TabPage tabNavLights {
			get { return _tabNavLights; }
			set {
				if (_tabNavLights != null) {
					_tabNavLights.Enter -= tabNavLights_Enter;
				}
				_tabNavLights = value;
				if (_tabNavLights != null) {
					_tabNavLights.Enter += tabNavLights_Enter;
				}
			}
		}
		/// <summary>
		/// Keeps cboNavLightsName_SelectedIndexChanged on the current combo box. ComboBox raises
		/// SelectedIndexChanged for selections made by code as well as by the user.
		/// </summary>
		internal System.Windows.Forms.ComboBox cboNavLightsName {
			get { return _cboNavLightsName; }
			set {
				if (_cboNavLightsName != null) {
					_cboNavLightsName.SelectedIndexChanged -= cboNavLightsName_SelectedIndexChanged;
				}
				_cboNavLightsName = value;
				if (_cboNavLightsName != null) {
					_cboNavLightsName.SelectedIndexChanged += cboNavLightsName_SelectedIndexChanged;
				}
			}
		}
		internal System.Windows.Forms.Label Label42 {
			get { return _Label42; }
			set {
				_Label42 = value;
			}
		}
		/// <summary>
		/// Both handlers are detached before the field changes and attached after, so the list
		/// never holds just one of them. CheckedListBox raises ItemCheck before the item's check
		/// state is updated; the handler must read the new state from the event arguments, not from
		/// the list.
		/// </summary>
		internal System.Windows.Forms.CheckedListBox cstNavLights {
			get { return _cstNavLights; }
			set {
				if (_cstNavLights != null) {
					_cstNavLights.ItemCheck -= cstNavLights_ItemCheck;
					_cstNavLights.SelectedIndexChanged -= cstNavLights_SelectedIndexChanged;
				}
				_cstNavLights = value;
				if (_cstNavLights != null) {
					_cstNavLights.ItemCheck += cstNavLights_ItemCheck;
					_cstNavLights.SelectedIndexChanged += cstNavLights_SelectedIndexChanged;
				}
			}
		}
		/// <summary>
		/// Attaches cmdNavLightsRemove_Click to the current remove button; a null assignment leaves
		/// no handler.
		/// </summary>
		internal System.Windows.Forms.Button cmdNavLightsRemove {
			get { return _cmdNavLightsRemove; }
			set {
				if (_cmdNavLightsRemove != null) {
					_cmdNavLightsRemove.Click -= cmdNavLightsRemove_Click;
				}
				_cmdNavLightsRemove = value;
				if (_cmdNavLightsRemove != null) {
					_cmdNavLightsRemove.Click += cmdNavLightsRemove_Click;
				}
			}
		}
		/// <summary>
		/// Attaches cmdNavLightsAdd_Click to the current add button with the same detach-first
		/// order.
		/// </summary>
		internal System.Windows.Forms.Button cmdNavLightsAdd {
			get { return _cmdNavLightsAdd; }
			set {
				if (_cmdNavLightsAdd != null) {
					_cmdNavLightsAdd.Click -= cmdNavLightsAdd_Click;
				}
				_cmdNavLightsAdd = value;
				if (_cmdNavLightsAdd != null) {
					_cmdNavLightsAdd.Click += cmdNavLightsAdd_Click;
				}
			}
		}
		/// <summary>
		/// Subscribes pbxNavLightsSample_Click to the sample picture box's Click event.
		/// </summary>
		internal System.Windows.Forms.PictureBox pbxNavLightsSample {
			get { return _pbxNavLightsSample; }
			set {
				if (_pbxNavLightsSample != null) {
					_pbxNavLightsSample.Click -= pbxNavLightsSample_Click;
				}
				_pbxNavLightsSample = value;
				if (_pbxNavLightsSample != null) {
					_pbxNavLightsSample.Click += pbxNavLightsSample_Click;
				}
			}
		}
		/// <summary>
		/// Shares chkNavLights_CheckedChanged with chkNavLightsVisibleSprite, so the handler
		/// receives either check box as sender. CheckedChanged is also raised when code sets
		/// Checked.
		/// </summary>
		internal System.Windows.Forms.CheckBox chkNavLightsHighEnd {
			get { return _chkNavLightsHighEnd; }
			set {
				if (_chkNavLightsHighEnd != null) {
					_chkNavLightsHighEnd.CheckedChanged -= chkNavLights_CheckedChanged;
				}
				_chkNavLightsHighEnd = value;
				if (_chkNavLightsHighEnd != null) {
					_chkNavLightsHighEnd.CheckedChanged += chkNavLights_CheckedChanged;
				}
			}
		}
		/// <summary>
		/// Second subscriber to chkNavLights_CheckedChanged; replacing this box does not affect the
		/// subscription on chkNavLightsHighEnd.
		/// </summary>
		internal System.Windows.Forms.CheckBox chkNavLightsVisibleSprite {
			get { return _chkNavLightsVisibleSprite; }
			set {
				if (_chkNavLightsVisibleSprite != null) {
					_chkNavLightsVisibleSprite.CheckedChanged -= chkNavLights_CheckedChanged;
				}
				_chkNavLightsVisibleSprite = value;
				if (_chkNavLightsVisibleSprite != null) {
					_chkNavLightsVisibleSprite.CheckedChanged += chkNavLights_CheckedChanged;
				}
			}
		}
		/// <summary>
		/// Blue component box: TextBox_Decimal_Validating checks the text, txtNavLights_TextChanged
		/// runs on every change including text set by code, and txtNavLights_Validated runs after
		/// validation succeeds.
		/// </summary>
		internal System.Windows.Forms.TextBox txtNavlightsColourB {
			get { return _txtNavlightsColourB; }
			set {
				if (_txtNavlightsColourB != null) {
					_txtNavlightsColourB.Validating -= TextBox_Decimal_Validating;
					_txtNavlightsColourB.TextChanged -= txtNavLights_TextChanged;
					_txtNavlightsColourB.Validated -= txtNavLights_Validated;
				}
				_txtNavlightsColourB = value;
				if (_txtNavlightsColourB != null) {
					_txtNavlightsColourB.Validating += TextBox_Decimal_Validating;
					_txtNavlightsColourB.TextChanged += txtNavLights_TextChanged;
					_txtNavlightsColourB.Validated += txtNavLights_Validated;
				}
			}
		}
		/// <summary>
		/// Green component box, wired identically to the blue and red boxes so all three colour
		/// fields share one set of handlers.
		/// </summary>
		internal System.Windows.Forms.TextBox txtNavlightsColourG {
			get { return _txtNavlightsColourG; }
			set {
				if (_txtNavlightsColourG != null) {
					_txtNavlightsColourG.Validating -= TextBox_Decimal_Validating;
					_txtNavlightsColourG.TextChanged -= txtNavLights_TextChanged;
					_txtNavlightsColourG.Validated -= txtNavLights_Validated;
				}
				_txtNavlightsColourG = value;
				if (_txtNavlightsColourG != null) {
					_txtNavlightsColourG.Validating += TextBox_Decimal_Validating;
					_txtNavlightsColourG.TextChanged += txtNavLights_TextChanged;
					_txtNavlightsColourG.Validated += txtNavLights_Validated;
				}
			}
		}
		/// <summary>
		/// Red component box; like its siblings it uses the plain decimal check, not the positive
		/// one used for distance, frequency, phase and size.
		/// </summary>
		internal System.Windows.Forms.TextBox txtNavlightsColourR {
			get { return _txtNavlightsColourR; }
			set {
				if (_txtNavlightsColourR != null) {
					_txtNavlightsColourR.Validating -= TextBox_Decimal_Validating;
					_txtNavlightsColourR.TextChanged -= txtNavLights_TextChanged;
					_txtNavlightsColourR.Validated -= txtNavLights_Validated;
				}
				_txtNavlightsColourR = value;
				if (_txtNavlightsColourR != null) {
					_txtNavlightsColourR.Validating += TextBox_Decimal_Validating;
					_txtNavlightsColourR.TextChanged += txtNavLights_TextChanged;
					_txtNavlightsColourR.Validated += txtNavLights_Validated;
				}
			}
		}
		/// <summary>
		/// Distance uses TextBox_Positive_Decimal_Validating, unlike the colour boxes; it shares
		/// the same TextChanged and Validated handlers as the other nav-light fields.
		/// </summary>
		internal System.Windows.Forms.TextBox txtNavLightsDistance {
			get { return _txtNavLightsDistance; }
			set {
				if (_txtNavLightsDistance != null) {
					_txtNavLightsDistance.Validating -= TextBox_Positive_Decimal_Validating;
					_txtNavLightsDistance.TextChanged -= txtNavLights_TextChanged;
					_txtNavLightsDistance.Validated -= txtNavLights_Validated;
				}
				_txtNavLightsDistance = value;
				if (_txtNavLightsDistance != null) {
					_txtNavLightsDistance.Validating += TextBox_Positive_Decimal_Validating;
					_txtNavLightsDistance.TextChanged += txtNavLights_TextChanged;
					_txtNavLightsDistance.Validated += txtNavLights_Validated;
				}
			}
		}
		/// <summary>
		/// Style is the only nav-light text box with no Validating handler. Nothing here can cancel
		/// its validation, so txtNavLights_Validated runs whenever the box is validated.
		/// </summary>
		internal System.Windows.Forms.TextBox txtNavLightsStyle {
			get { return _txtNavLightsStyle; }
			set {
				if (_txtNavLightsStyle != null) {
					_txtNavLightsStyle.TextChanged -= txtNavLights_TextChanged;
					_txtNavLightsStyle.Validated -= txtNavLights_Validated;
				}
				_txtNavLightsStyle = value;
				if (_txtNavLightsStyle != null) {
					_txtNavLightsStyle.TextChanged += txtNavLights_TextChanged;
					_txtNavLightsStyle.Validated += txtNavLights_Validated;
				}
			}
		}
		/// <summary>
		/// Frequency takes the positive-decimal check plus the shared nav-light TextChanged and
		/// Validated handlers.
		/// </summary>
		internal System.Windows.Forms.TextBox txtNavLightsFrequency {
			get { return _txtNavLightsFrequency; }
			set {
				if (_txtNavLightsFrequency != null) {
					_txtNavLightsFrequency.Validating -= TextBox_Positive_Decimal_Validating;
					_txtNavLightsFrequency.TextChanged -= txtNavLights_TextChanged;
					_txtNavLightsFrequency.Validated -= txtNavLights_Validated;
				}
				_txtNavLightsFrequency = value;
				if (_txtNavLightsFrequency != null) {
					_txtNavLightsFrequency.Validating += TextBox_Positive_Decimal_Validating;
					_txtNavLightsFrequency.TextChanged += txtNavLights_TextChanged;
					_txtNavLightsFrequency.Validated += txtNavLights_Validated;
				}
			}
		}
		/// <summary>
		/// Phase is wired exactly like frequency, with the positive-decimal check and the shared
		/// handlers.
		/// </summary>
		internal System.Windows.Forms.TextBox txtNavLightsPhase {
			get { return _txtNavLightsPhase; }
			set {
				if (_txtNavLightsPhase != null) {
					_txtNavLightsPhase.Validating -= TextBox_Positive_Decimal_Validating;
					_txtNavLightsPhase.TextChanged -= txtNavLights_TextChanged;
					_txtNavLightsPhase.Validated -= txtNavLights_Validated;
				}
				_txtNavLightsPhase = value;
				if (_txtNavLightsPhase != null) {
					_txtNavLightsPhase.Validating += TextBox_Positive_Decimal_Validating;
					_txtNavLightsPhase.TextChanged += txtNavLights_TextChanged;
					_txtNavLightsPhase.Validated += txtNavLights_Validated;
				}
			}
		}
		/// <summary>
		/// Size follows the same three-handler pattern with the positive-decimal check.
		/// </summary>
		internal System.Windows.Forms.TextBox txtNavLightsSize {
			get { return _txtNavLightsSize; }
			set {
				if (_txtNavLightsSize != null) {
					_txtNavLightsSize.Validating -= TextBox_Positive_Decimal_Validating;
					_txtNavLightsSize.TextChanged -= txtNavLights_TextChanged;
					_txtNavLightsSize.Validated -= txtNavLights_Validated;
				}
				_txtNavLightsSize = value;
				if (_txtNavLightsSize != null) {
					_txtNavLightsSize.Validating += TextBox_Positive_Decimal_Validating;
					_txtNavLightsSize.TextChanged += txtNavLights_TextChanged;
					_txtNavLightsSize.Validated += txtNavLights_Validated;
				}
			}
		}
		/// <summary>
		/// Section uses the non-negative integer check, the same one used by txtEngineGlowsLOD,
		/// alongside the shared nav-light handlers.
		/// </summary>
		internal System.Windows.Forms.TextBox txtNavLightsSection {
			get { return _txtNavLightsSection; }
			set {
				if (_txtNavLightsSection != null) {
					_txtNavLightsSection.Validating -= TextBox_NonNegative_Integer_Validating;
					_txtNavLightsSection.TextChanged -= txtNavLights_TextChanged;
					_txtNavLightsSection.Validated -= txtNavLights_Validated;
				}
				_txtNavLightsSection = value;
				if (_txtNavLightsSection != null) {
					_txtNavLightsSection.Validating += TextBox_NonNegative_Integer_Validating;
					_txtNavLightsSection.TextChanged += txtNavLights_TextChanged;
					_txtNavLightsSection.Validated += txtNavLights_Validated;
				}
			}
		}
		/// <summary>
		/// Label properties from here on only store their control; there is nothing to detach or
		/// attach.
		/// </summary>
		internal System.Windows.Forms.Label Label50 {
			get { return _Label50; }
			set {
				_Label50 = value;
			}
		}
		internal System.Windows.Forms.Label Label51 {
			get { return _Label51; }
			set {
				_Label51 = value;
			}
		}
		internal System.Windows.Forms.Label Label52 {
			get { return _Label52; }
			set {
				_Label52 = value;
			}
		}
		internal System.Windows.Forms.Label Label101 {
			get { return _Label101; }
			set {
				_Label101 = value;
			}
		}
		internal System.Windows.Forms.Label Label47 {
			get { return _Label47; }
			set {
				_Label47 = value;
			}
		}
		internal System.Windows.Forms.Label Label46 {
			get { return _Label46; }
			set {
				_Label46 = value;
			}
		}
		internal System.Windows.Forms.Label Label45 {
			get { return _Label45; }
			set {
				_Label45 = value;
			}
		}
		internal System.Windows.Forms.Label Label44 {
			get { return _Label44; }
			set {
				_Label44 = value;
			}
		}
		internal System.Windows.Forms.Label Label43 {
			get { return _Label43; }
			set {
				_Label43 = value;
			}
		}
		/// <summary>
		/// Stores the colour dialog without subscribing any events; the dialog reports its result
		/// through its return value when shown.
		/// </summary>
		internal System.Windows.Forms.ColorDialog ColorDialog {
			get { return _ColorDialog; }
			set {
				_ColorDialog = value;
			}
		}
		/// <summary>
		/// Subscribes tabMarkers_Enter to the markers tab page's Enter event, mirroring the
		/// nav-lights tab.
		/// </summary>
		internal System.Windows.Forms.TabPage tabMarkers {
			get { return _tabMarkers; }
			set {
				if (_tabMarkers != null) {
					_tabMarkers.Enter -= tabMarkers_Enter;
				}
				_tabMarkers = value;
				if (_tabMarkers != null) {
					_tabMarkers.Enter += tabMarkers_Enter;
				}
			}
		}
		/// <summary>
		/// Group box for the marker transform fields; stored only.
		/// </summary>
		internal System.Windows.Forms.GroupBox fraMarkersTransform {
			get { return _fraMarkersTransform; }
			set {
				_fraMarkersTransform = value;
			}
		}
		/// <summary>
		/// Rotation Z box: TextBox_Decimal_Validating, then txtMarker_TextChanged and
		/// txtMarker_Validated, which every marker rotation and position box shares.
		/// </summary>
		internal System.Windows.Forms.TextBox txtMarkerRotationZ {
			get { return _txtMarkerRotationZ; }
			set {
				if (_txtMarkerRotationZ != null) {
					_txtMarkerRotationZ.Validating -= TextBox_Decimal_Validating;
					_txtMarkerRotationZ.TextChanged -= txtMarker_TextChanged;
					_txtMarkerRotationZ.Validated -= txtMarker_Validated;
				}
				_txtMarkerRotationZ = value;
				if (_txtMarkerRotationZ != null) {
					_txtMarkerRotationZ.Validating += TextBox_Decimal_Validating;
					_txtMarkerRotationZ.TextChanged += txtMarker_TextChanged;
					_txtMarkerRotationZ.Validated += txtMarker_Validated;
				}
			}
		}
		internal System.Windows.Forms.Label Label58 {
			get { return _Label58; }
			set {
				_Label58 = value;
			}
		}
		/// <summary>
		/// Rotation Y box, with the same three handlers as the other marker boxes; they are removed
		/// and added together.
		/// </summary>
		internal System.Windows.Forms.TextBox txtMarkerRotationY {
			get { return _txtMarkerRotationY; }
			set {
				if (_txtMarkerRotationY != null) {
					_txtMarkerRotationY.Validating -= TextBox_Decimal_Validating;
					_txtMarkerRotationY.TextChanged -= txtMarker_TextChanged;
					_txtMarkerRotationY.Validated -= txtMarker_Validated;
				}
				_txtMarkerRotationY = value;
				if (_txtMarkerRotationY != null) {
					_txtMarkerRotationY.Validating += TextBox_Decimal_Validating;
					_txtMarkerRotationY.TextChanged += txtMarker_TextChanged;
					_txtMarkerRotationY.Validated += txtMarker_Validated;
				}
			}
		}
		internal System.Windows.Forms.Label Label59 {
			get { return _Label59; }
			set {
				_Label59 = value;
			}
		}
		/// <summary>
		/// Rotation X box, wired the same way; any sign is allowed because it uses the plain
		/// decimal check.
		/// </summary>
		internal System.Windows.Forms.TextBox txtMarkerRotationX {
			get { return _txtMarkerRotationX; }
			set {
				if (_txtMarkerRotationX != null) {
					_txtMarkerRotationX.Validating -= TextBox_Decimal_Validating;
					_txtMarkerRotationX.TextChanged -= txtMarker_TextChanged;
					_txtMarkerRotationX.Validated -= txtMarker_Validated;
				}
				_txtMarkerRotationX = value;
				if (_txtMarkerRotationX != null) {
					_txtMarkerRotationX.Validating += TextBox_Decimal_Validating;
					_txtMarkerRotationX.TextChanged += txtMarker_TextChanged;
					_txtMarkerRotationX.Validated += txtMarker_Validated;
				}
			}
		}
		internal System.Windows.Forms.Label Label60 {
			get { return _Label60; }
			set {
				_Label60 = value;
			}
		}
		/// <summary>
		/// Position Z box joins the shared marker handlers, so txtMarker_Validated runs for
		/// position as well as rotation edits.
		/// </summary>
		internal System.Windows.Forms.TextBox txtMarkerPositionZ {
			get { return _txtMarkerPositionZ; }
			set {
				if (_txtMarkerPositionZ != null) {
					_txtMarkerPositionZ.Validating -= TextBox_Decimal_Validating;
					_txtMarkerPositionZ.TextChanged -= txtMarker_TextChanged;
					_txtMarkerPositionZ.Validated -= txtMarker_Validated;
				}
				_txtMarkerPositionZ = value;
				if (_txtMarkerPositionZ != null) {
					_txtMarkerPositionZ.Validating += TextBox_Decimal_Validating;
					_txtMarkerPositionZ.TextChanged += txtMarker_TextChanged;
					_txtMarkerPositionZ.Validated += txtMarker_Validated;
				}
			}
		}
		/// <summary>
		/// Label storage only, like the other labels.
		/// </summary>
		internal System.Windows.Forms.Label Label61 {
			get { return _Label61; }
			set {
				_Label61 = value;
			}
		}
		#endregion 
	}
}
