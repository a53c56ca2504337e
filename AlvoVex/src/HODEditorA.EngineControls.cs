/*
 * Keeps the form's engine editing controls behind properties that hold each control in a backing
 * field and move its event handlers whenever a different control is assigned. Three groups share
 * the pattern: a checked list of shapes with four action buttons; a checked list of glows with a
 * parent picker, a rename button and the same four actions; and a checked list of burns with a
 * parent picker, a rename button, numbered labels and fifteen coordinate boxes. Each setter
 * detaches its handlers from the control it holds, stores the new reference, then attaches the
 * same handlers to that reference if it is not null. All setters lock on the form instance, while
 * the getters read their fields without taking the lock.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using D3DHelper;
using Homeworld2.HOD;
using Homeworld2.MAD;
using GenericMath;
using GenericMesh;

namespace AlvoVex
{
    internal sealed partial class HODEditorA : Form
    {
        /// <summary>
        /// The setter detaches both handlers from the old list before attaching them to the new
        /// one. Without that, a replaced list would keep calling into this form, and assigning the
        /// same list twice would leave it wired once rather than twice.
        /// </summary>
        internal CheckedListBox cstEngineShapes
        {
            // The getter takes no lock, so a read made during an assignment on another thread does
            // not wait. Because a reference is read atomically, it returns either the old list or
            // the new one.
            get
            {
                return _cstEngineShapes;
            }

            // On an instance member, Synchronized locks on the form itself. Every wired control
            // setter in this class therefore serialises on the same lock as any other synchronized
            // member of the form.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // ItemCheck fires before the checked state changes. The handler has to read the
                // new state from the event args, because the list's CheckedItems still shows the
                // old state at that point.
                ItemCheckEventHandler ItemCheckEventHandler = cstEngineShapes_ItemCheck;
                // Two delegates made from the same method on the same instance compare equal. That
                // lets the -= below remove the handler that was added earlier.
                EventHandler eventHandler = cstEngineShapes_SelectedIndexChanged;
                // Skipped while the field is null, because subscribing or unsubscribing through a
                // null reference throws NullReferenceException.
                if (_cstEngineShapes != null)
                {
                    // Removing a delegate that is not in the event's invocation list does nothing,
                    // so this does not throw when the handler is already gone. If the handler had
                    // been added twice, one removal takes off only the most recently added copy.
                    _cstEngineShapes.ItemCheck -= ItemCheckEventHandler;
                    // The setter only unwires the old list. It does not take it out of any
                    // Controls collection or dispose it, so it stays wherever it was placed and
                    // simply no longer calls these handlers.
                    _cstEngineShapes.SelectedIndexChanged -= eventHandler;
                }

                // Assigning null is allowed. It leaves the field null and the handlers unwired,
                // and the getter then returns null.
                _cstEngineShapes = value;
                if (_cstEngineShapes != null)
                {
                    // CheckedListBox raises ItemCheck when code calls SetItemChecked or
                    // SetItemCheckState, as well as on user clicks. Checking items from code while
                    // filling the list therefore also reaches this handler.
                    _cstEngineShapes.ItemCheck += ItemCheckEventHandler;
                    // ItemCheck and SelectedIndexChanged are separate events. Attaching one before
                    // the other does not decide which handler runs first when a single click both
                    // selects and checks an item.
                    _cstEngineShapes.SelectedIndexChanged += eventHandler;
                }
            }
        }

        /// <summary>
        /// Button setters follow the same pattern with a single Click handler. It is removed from
        /// the old button before the field changes, and added only when the new value is not null.
        /// </summary>
        internal Button cmdEngineShapesExport
        {
            get
            {
                return _cmdEngineShapesExport;
            }

            // The attribute sits on the set accessor only. Each setter therefore holds the form's
            // lock, while the getter above it runs without it.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Click is raised by mouse and keyboard presses and also by PerformClick, so code
                // that calls PerformClick on this button reaches the same handler as a user does.
                EventHandler eventHandler = cmdEngineShapesExport_Click;
                if (_cmdEngineShapesExport != null)
                {
                    _cmdEngineShapesExport.Click -= eventHandler;
                }

                // The property holds one button at a time, so two buttons cannot share this
                // wiring. Assigning a second button unwires the first before wiring the second.
                _cmdEngineShapesExport = value;
                if (_cmdEngineShapesExport != null)
                {
                    _cmdEngineShapesExport.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Each button property binds its own method. Moving a button from one property to another
        /// also changes which action its clicks trigger.
        /// </summary>
        internal Button cmdEngineShapesImport
        {
            get
            {
                return _cmdEngineShapesImport;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This delegate is built from the import handler, a different method from the
                // export one. It therefore never matches, and never removes, an export
                // subscription left on the same button.
                EventHandler eventHandler = cmdEngineShapesImport_Click;
                if (_cmdEngineShapesImport != null)
                {
                    _cmdEngineShapesImport.Click -= eventHandler;
                }

                _cmdEngineShapesImport = value;
                if (_cmdEngineShapesImport != null)
                {
                    _cmdEngineShapesImport.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// The handler stays attached while the button is disabled. A disabled button raises no
        /// Click from mouse or keyboard, so the action is blocked through Enabled rather than by
        /// rewiring.
        /// </summary>
        internal Button cmdEngineShapesRemove
        {
            get
            {
                return _cmdEngineShapesRemove;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The click carries no reference to a shape. Which shape to remove has to come
                // from elsewhere, such as the state of the shape list.
                EventHandler eventHandler = cmdEngineShapesRemove_Click;
                if (_cmdEngineShapesRemove != null)
                {
                    _cmdEngineShapesRemove.Click -= eventHandler;
                }

                _cmdEngineShapesRemove = value;
                if (_cmdEngineShapesRemove != null)
                {
                    _cmdEngineShapesRemove.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Add is wired only through Click. A button also raises events such as MouseDown or
        /// KeyDown, but none of them reach this form through this property.
        /// </summary>
        internal Button cmdEngineShapesAdd
        {
            get
            {
                return _cmdEngineShapesAdd;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Delegates are built as locals on every call rather than kept in fields. The
                // removal and the attachment below therefore always use values made from the same
                // method on this instance.
                EventHandler eventHandler = cmdEngineShapesAdd_Click;
                if (_cmdEngineShapesAdd != null)
                {
                    _cmdEngineShapesAdd.Click -= eventHandler;
                }

                _cmdEngineShapesAdd = value;
                if (_cmdEngineShapesAdd != null)
                {
                    _cmdEngineShapesAdd.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// SelectedIndexChanged also fires when code sets SelectedIndex. Filling this picker while
        /// loading a glow can therefore call the handler as if the user had picked a parent.
        /// </summary>
        internal ComboBox cboEngineGlowsParent
        {
            get
            {
                return _cboEngineGlowsParent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // SelectedIndexChanged is raised after the index has changed, so the handler can
                // read the picker's SelectedIndex and SelectedItem directly.
                EventHandler eventHandler = cboEngineGlowsParent_SelectedIndexChanged;
                if (_cboEngineGlowsParent != null)
                {
                    // Detaching from the old picker leaves its items and selection untouched; only
                    // the handler is removed.
                    _cboEngineGlowsParent.SelectedIndexChanged -= eventHandler;
                }

                _cboEngineGlowsParent = value;
                if (_cboEngineGlowsParent != null)
                {
                    // The glow picker and the burn picker further down bind different methods, so
                    // a change in one never runs the other's handler through this wiring.
                    _cboEngineGlowsParent.SelectedIndexChanged += eventHandler;
                }
            }
        }

        /// <summary>
        /// Labels carry no handlers, so the setter only stores the value. It is still synchronized,
        /// like the wired members.
        /// </summary>
        internal Label Label29
        {
            get
            {
                return _Label29;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Only the reference changes. The new label's text, position and parent are
                // whatever the caller gave it, since nothing is copied from the old label.
                _Label29 = value;
            }
        }

        /// <summary>
        /// The rename button for glows is rewired on every assignment. Null leaves no click handler
        /// attached.
        /// </summary>
        internal Button cmdEngineGlowsRename
        {
            get
            {
                return _cmdEngineGlowsRename;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A rename click reaches the handler whether or not a glow is selected, because
                // nothing in this wiring looks at the list. Any such check has to happen inside
                // the handler.
                EventHandler eventHandler = cmdEngineGlowsRename_Click;
                if (_cmdEngineGlowsRename != null)
                {
                    _cmdEngineGlowsRename.Click -= eventHandler;
                }

                _cmdEngineGlowsRename = value;
                if (_cmdEngineGlowsRename != null)
                {
                    // The button's enabled state is not managed here. Click is wired whether or
                    // not the button starts out enabled.
                    _cmdEngineGlowsRename.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// The glow list follows the same detach-then-attach rule as the shape list. Both its
        /// ItemCheck and SelectedIndexChanged are moved to the new list together.
        /// </summary>
        internal CheckedListBox cstEngineGlows
        {
            get
            {
                return _cstEngineGlows;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // These two locals are the only subscriptions this setter manages. Other handlers
                // added to the list elsewhere are neither removed nor moved to the new list.
                ItemCheckEventHandler ItemCheckEventHandler = cstEngineGlows_ItemCheck;
                EventHandler eventHandler = cstEngineGlows_SelectedIndexChanged;
                if (_cstEngineGlows != null)
                {
                    _cstEngineGlows.ItemCheck -= ItemCheckEventHandler;
                    _cstEngineGlows.SelectedIndexChanged -= eventHandler;
                }

                // Assigning a list that is already wired through another property, such as the
                // shapes list, adds this pair on top of that wiring. Both sets of handlers then
                // run for the same user actions.
                _cstEngineGlows = value;
                if (_cstEngineGlows != null)
                {
                    _cstEngineGlows.ItemCheck += ItemCheckEventHandler;
                    // A click on an item can both change the selection and toggle its check box,
                    // so one user action can reach both handlers on this list.
                    _cstEngineGlows.SelectedIndexChanged += eventHandler;
                }
            }
        }

        /// <summary>
        /// Export for glows binds its own handler, separate from the shape export, so the two
        /// export buttons can be swapped or replaced independently.
        /// </summary>
        internal Button cmdEngineGlowsExport
        {
            get
            {
                return _cmdEngineGlowsExport;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = cmdEngineGlowsExport_Click;
                if (_cmdEngineGlowsExport != null)
                {
                    _cmdEngineGlowsExport.Click -= eventHandler;
                }

                _cmdEngineGlowsExport = value;
                if (_cmdEngineGlowsExport != null)
                {
                    _cmdEngineGlowsExport.Click += eventHandler;
                }
            }
        }

        internal Button cmdEngineGlowsImport
        {
            get
            {
                return _cmdEngineGlowsImport;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = cmdEngineGlowsImport_Click;
                if (_cmdEngineGlowsImport != null)
                {
                    _cmdEngineGlowsImport.Click -= eventHandler;
                }

                _cmdEngineGlowsImport = value;
                if (_cmdEngineGlowsImport != null)
                {
                    _cmdEngineGlowsImport.Click += eventHandler;
                }
            }
        }

        internal Button cmdEngineGlowsRemove
        {
            get
            {
                return _cmdEngineGlowsRemove;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = cmdEngineGlowsRemove_Click;
                if (_cmdEngineGlowsRemove != null)
                {
                    _cmdEngineGlowsRemove.Click -= eventHandler;
                }

                _cmdEngineGlowsRemove = value;
                if (_cmdEngineGlowsRemove != null)
                {
                    _cmdEngineGlowsRemove.Click += eventHandler;
                }
            }
        }

        internal Button cmdEngineGlowsAdd
        {
            get
            {
                return _cmdEngineGlowsAdd;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Add, remove, import and export for glows each bind methods distinct from their
                // shape counterparts, so the two groups of buttons never share a handler through
                // these setters.
                EventHandler eventHandler = cmdEngineGlowsAdd_Click;
                if (_cmdEngineGlowsAdd != null)
                {
                    _cmdEngineGlowsAdd.Click -= eventHandler;
                }

                _cmdEngineGlowsAdd = value;
                if (_cmdEngineGlowsAdd != null)
                {
                    _cmdEngineGlowsAdd.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// All fifteen burn coordinate boxes share the same three handlers. The handlers must use
        /// the sender to tell which burn point and which axis changed, so adding a box means wiring
        /// these same three delegates.
        /// </summary>
        internal TextBox txtEngineBurn5Z
        {
            get
            {
                return _txtEngineBurn5Z;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Validating can set Cancel on its event args. When it does, Validated is not
                // raised for that box and focus stays on it. The value handler therefore only sees
                // text that the decimal check accepted.
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                // TextChanged fires on every keystroke, and also when code assigns Text. It runs
                // before any validation, so it can see partial or non-numeric input such as "-" or
                // "1.".
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                // Validated runs only after Validating finished without cancelling. That is the
                // point where the text can be treated as a decimal.
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                // The three handlers are removed from the old box before the field changes. If the
                // field were reassigned first, the old box would stay wired and still raise events
                // on this form.
                if (_txtEngineBurn5Z != null)
                {
                    _txtEngineBurn5Z.Validating -= CancelEventHandler;
                    _txtEngineBurn5Z.TextChanged -= eventHandler;
                    _txtEngineBurn5Z.Validated -= eventHandler2;
                }

                // From here on the property returns the new box, even if it is null. The old box's
                // text is left as it was and is not read back into anything here.
                _txtEngineBurn5Z = value;
                if (_txtEngineBurn5Z != null)
                {
                    // The order in which events fire is fixed by the control, not by the order of
                    // these subscriptions. Focus leaving the box raises Validating first and then
                    // Validated, while TextChanged is raised on edits.
                    _txtEngineBurn5Z.Validating += CancelEventHandler;
                    _txtEngineBurn5Z.TextChanged += eventHandler;
                    _txtEngineBurn5Z.Validated += eventHandler2;
                }
            }
        }

        internal TextBox txtEngineBurn5Y
        {
            get
            {
                return _txtEngineBurn5Y;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Every burn box builds the same three delegates. One box assigned to two of these
                // properties is wired twice, and each edit reaches the handlers twice. Each
                // setter's removal acts only on the box that property itself held.
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                // TextChanged and Validated both use the EventHandler type. Swapping these two
                // locals would still compile and would quietly send each event to the other
                // handler.
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn5Y != null)
                {
                    _txtEngineBurn5Y.Validating -= CancelEventHandler;
                    _txtEngineBurn5Y.TextChanged -= eventHandler;
                    _txtEngineBurn5Y.Validated -= eventHandler2;
                }

                _txtEngineBurn5Y = value;
                if (_txtEngineBurn5Y != null)
                {
                    // Validating is raised when focus moves to a control whose CausesValidation is
                    // true, or when validation is run explicitly, for example through
                    // ValidateChildren. Moving focus to a control with CausesValidation false
                    // raises neither Validating nor Validated here.
                    _txtEngineBurn5Y.Validating += CancelEventHandler;
                    _txtEngineBurn5Y.TextChanged += eventHandler;
                    _txtEngineBurn5Y.Validated += eventHandler2;
                }
            }
        }

        internal TextBox txtEngineBurn5X
        {
            get
            {
                return _txtEngineBurn5X;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn5X != null)
                {
                    _txtEngineBurn5X.Validating -= CancelEventHandler;
                    _txtEngineBurn5X.TextChanged -= eventHandler;
                    _txtEngineBurn5X.Validated -= eventHandler2;
                }

                _txtEngineBurn5X = value;
                if (_txtEngineBurn5X != null)
                {
                    // Text placed in the box by code is not validated at that moment, because
                    // Validating and Validated come only from focus changes or explicit
                    // validation. Such text reaches these handlers through TextChanged alone until
                    // focus later leaves the box.
                    _txtEngineBurn5X.Validating += CancelEventHandler;
                    _txtEngineBurn5X.TextChanged += eventHandler;
                    _txtEngineBurn5X.Validated += eventHandler2;
                }
            }
        }

        /// <summary>
        /// Burn point 4's boxes repeat the same three-delegate wiring, so a box assigned here
        /// reaches exactly the handlers that the point 5 boxes reach.
        /// </summary>
        internal TextBox txtEngineBurn4Z
        {
            get
            {
                return _txtEngineBurn4Z;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                // Each box's removal block touches only the box this property held. Replacing one
                // coordinate box leaves the other fourteen wired as before.
                if (_txtEngineBurn4Z != null)
                {
                    _txtEngineBurn4Z.Validating -= CancelEventHandler;
                    _txtEngineBurn4Z.TextChanged -= eventHandler;
                    _txtEngineBurn4Z.Validated -= eventHandler2;
                }

                _txtEngineBurn4Z = value;
                if (_txtEngineBurn4Z != null)
                {
                    _txtEngineBurn4Z.Validating += CancelEventHandler;
                    _txtEngineBurn4Z.TextChanged += eventHandler;
                    _txtEngineBurn4Z.Validated += eventHandler2;
                }
            }
        }

        internal TextBox txtEngineBurn4Y
        {
            get
            {
                return _txtEngineBurn4Y;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn4Y != null)
                {
                    _txtEngineBurn4Y.Validating -= CancelEventHandler;
                    _txtEngineBurn4Y.TextChanged -= eventHandler;
                    _txtEngineBurn4Y.Validated -= eventHandler2;
                }

                _txtEngineBurn4Y = value;
                if (_txtEngineBurn4Y != null)
                {
                    _txtEngineBurn4Y.Validating += CancelEventHandler;
                    _txtEngineBurn4Y.TextChanged += eventHandler;
                    _txtEngineBurn4Y.Validated += eventHandler2;
                }
            }
        }

        internal TextBox txtEngineBurn4X
        {
            get
            {
                return _txtEngineBurn4X;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn4X != null)
                {
                    _txtEngineBurn4X.Validating -= CancelEventHandler;
                    _txtEngineBurn4X.TextChanged -= eventHandler;
                    _txtEngineBurn4X.Validated -= eventHandler2;
                }

                _txtEngineBurn4X = value;
                if (_txtEngineBurn4X != null)
                {
                    _txtEngineBurn4X.Validating += CancelEventHandler;
                    _txtEngineBurn4X.TextChanged += eventHandler;
                    _txtEngineBurn4X.Validated += eventHandler2;
                }
            }
        }

        internal TextBox txtEngineBurn3Z
        {
            get
            {
                return _txtEngineBurn3Z;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Whether focus really stays after a cancel depends on the form's AutoValidate
                // setting. With EnableAllowFocusChange, focus moves on, but Validated is still not
                // raised for the cancelled box.
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn3Z != null)
                {
                    _txtEngineBurn3Z.Validating -= CancelEventHandler;
                    _txtEngineBurn3Z.TextChanged -= eventHandler;
                    _txtEngineBurn3Z.Validated -= eventHandler2;
                }

                _txtEngineBurn3Z = value;
                if (_txtEngineBurn3Z != null)
                {
                    _txtEngineBurn3Z.Validating += CancelEventHandler;
                    _txtEngineBurn3Z.TextChanged += eventHandler;
                    _txtEngineBurn3Z.Validated += eventHandler2;
                }
            }
        }

        internal TextBox txtEngineBurn3Y
        {
            get
            {
                return _txtEngineBurn3Y;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn3Y != null)
                {
                    _txtEngineBurn3Y.Validating -= CancelEventHandler;
                    _txtEngineBurn3Y.TextChanged -= eventHandler;
                    _txtEngineBurn3Y.Validated -= eventHandler2;
                }

                _txtEngineBurn3Y = value;
                if (_txtEngineBurn3Y != null)
                {
                    // Validating uses CancelEventHandler, a different delegate type from the other
                    // two, which is why it needs its own local rather than sharing an
                    // EventHandler.
                    _txtEngineBurn3Y.Validating += CancelEventHandler;
                    _txtEngineBurn3Y.TextChanged += eventHandler;
                    _txtEngineBurn3Y.Validated += eventHandler2;
                }
            }
        }

        internal TextBox txtEngineBurn3X
        {
            get
            {
                return _txtEngineBurn3X;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn3X != null)
                {
                    _txtEngineBurn3X.Validating -= CancelEventHandler;
                    _txtEngineBurn3X.TextChanged -= eventHandler;
                    _txtEngineBurn3X.Validated -= eventHandler2;
                }

                _txtEngineBurn3X = value;
                if (_txtEngineBurn3X != null)
                {
                    _txtEngineBurn3X.Validating += CancelEventHandler;
                    _txtEngineBurn3X.TextChanged += eventHandler;
                    _txtEngineBurn3X.Validated += eventHandler2;
                }
            }
        }

        internal TextBox txtEngineBurn2Z
        {
            get
            {
                return _txtEngineBurn2Z;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn2Z != null)
                {
                    _txtEngineBurn2Z.Validating -= CancelEventHandler;
                    _txtEngineBurn2Z.TextChanged -= eventHandler;
                    _txtEngineBurn2Z.Validated -= eventHandler2;
                }

                _txtEngineBurn2Z = value;
                if (_txtEngineBurn2Z != null)
                {
                    _txtEngineBurn2Z.Validating += CancelEventHandler;
                    _txtEngineBurn2Z.TextChanged += eventHandler;
                    _txtEngineBurn2Z.Validated += eventHandler2;
                }
            }
        }

        internal TextBox txtEngineBurn2Y
        {
            // The getter hands out the control itself. A caller that sets Text through it raises
            // TextChanged on the handler wired below, just as typing would.
            get
            {
                return _txtEngineBurn2Y;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn2Y != null)
                {
                    _txtEngineBurn2Y.Validating -= CancelEventHandler;
                    _txtEngineBurn2Y.TextChanged -= eventHandler;
                    _txtEngineBurn2Y.Validated -= eventHandler2;
                }

                _txtEngineBurn2Y = value;
                if (_txtEngineBurn2Y != null)
                {
                    _txtEngineBurn2Y.Validating += CancelEventHandler;
                    _txtEngineBurn2Y.TextChanged += eventHandler;
                    _txtEngineBurn2Y.Validated += eventHandler2;
                }
            }
        }

        internal TextBox txtEngineBurn2X
        {
            get
            {
                return _txtEngineBurn2X;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A box that is hidden or disabled cannot take focus, so it raises no Validating
                // or Validated from focus moves. TextChanged still follows any change made to its
                // Text by code.
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn2X != null)
                {
                    _txtEngineBurn2X.Validating -= CancelEventHandler;
                    _txtEngineBurn2X.TextChanged -= eventHandler;
                    _txtEngineBurn2X.Validated -= eventHandler2;
                }

                _txtEngineBurn2X = value;
                if (_txtEngineBurn2X != null)
                {
                    _txtEngineBurn2X.Validating += CancelEventHandler;
                    _txtEngineBurn2X.TextChanged += eventHandler;
                    _txtEngineBurn2X.Validated += eventHandler2;
                }
            }
        }

        /// <summary>
        /// Boxes for burn point 1 come last but are wired exactly like those for point 5. No setter
        /// depends on another having run first.
        /// </summary>
        internal TextBox txtEngineBurn1Z
        {
            get
            {
                return _txtEngineBurn1Z;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn1Z != null)
                {
                    _txtEngineBurn1Z.Validating -= CancelEventHandler;
                    _txtEngineBurn1Z.TextChanged -= eventHandler;
                    _txtEngineBurn1Z.Validated -= eventHandler2;
                }

                _txtEngineBurn1Z = value;
                if (_txtEngineBurn1Z != null)
                {
                    _txtEngineBurn1Z.Validating += CancelEventHandler;
                    _txtEngineBurn1Z.TextChanged += eventHandler;
                    _txtEngineBurn1Z.Validated += eventHandler2;
                }
            }
        }

        internal TextBox txtEngineBurn1Y
        {
            get
            {
                return _txtEngineBurn1Y;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn1Y != null)
                {
                    _txtEngineBurn1Y.Validating -= CancelEventHandler;
                    _txtEngineBurn1Y.TextChanged -= eventHandler;
                    _txtEngineBurn1Y.Validated -= eventHandler2;
                }

                _txtEngineBurn1Y = value;
                if (_txtEngineBurn1Y != null)
                {
                    _txtEngineBurn1Y.Validating += CancelEventHandler;
                    _txtEngineBurn1Y.TextChanged += eventHandler;
                    _txtEngineBurn1Y.Validated += eventHandler2;
                }
            }
        }

        internal TextBox txtEngineBurn1X
        {
            get
            {
                return _txtEngineBurn1X;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                CancelEventHandler CancelEventHandler = TextBox_Decimal_Validating;
                EventHandler eventHandler = txtEngineBurn_TextChanged;
                EventHandler eventHandler2 = txtEngineBurn_Validated;
                if (_txtEngineBurn1X != null)
                {
                    _txtEngineBurn1X.Validating -= CancelEventHandler;
                    _txtEngineBurn1X.TextChanged -= eventHandler;
                    _txtEngineBurn1X.Validated -= eventHandler2;
                }

                _txtEngineBurn1X = value;
                if (_txtEngineBurn1X != null)
                {
                    _txtEngineBurn1X.Validating += CancelEventHandler;
                    _txtEngineBurn1X.TextChanged += eventHandler;
                    _txtEngineBurn1X.Validated += eventHandler2;
                }
            }
        }

        /// <summary>
        /// This label has no events wired. Replacing it only swaps the stored reference.
        /// </summary>
        internal Label Label39
        {
            get
            {
                return _Label39;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Only a single reference write happens here, yet the setter waits for the form
                // lock. Assigning a label from another thread therefore blocks while any engine
                // control on this form is being rewired.
                _Label39 = value;
            }
        }

        internal Label Label38
        {
            get
            {
                return _Label38;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label38 = value;
            }
        }

        internal Label Label37
        {
            get
            {
                return _Label37;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label37 = value;
            }
        }

        internal Label Label36
        {
            get
            {
                return _Label36;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label36 = value;
            }
        }

        internal Label Label35
        {
            get
            {
                return _Label35;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label35 = value;
            }
        }

        internal Label Label33
        {
            get
            {
                return _Label33;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Label33 is declared between Label35 and Label34. Declaration order sets nothing
                // on the form, since each setter stores only its own field.
                _Label33 = value;
            }
        }

        internal Label Label34
        {
            get
            {
                return _Label34;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label34 = value;
            }
        }

        internal Label Label32
        {
            get
            {
                return _Label32;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label32 = value;
            }
        }

        internal Label Label31
        {
            get
            {
                return _Label31;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label31 = value;
            }
        }

        /// <summary>
        /// Same rule as the glow parent picker: setting SelectedIndex from code also raises this
        /// handler, including a change to -1 when the items are cleared.
        /// </summary>
        internal ComboBox cboEngineBurnsParent
        {
            get
            {
                return _cboEngineBurnsParent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = cboEngineBurnsParent_SelectedIndexChanged;
                if (_cboEngineBurnsParent != null)
                {
                    // The picker's SelectedIndexChanged is the only event this property manages.
                    // SelectionChangeCommitted and TextChanged on the same picker are left
                    // untouched.
                    _cboEngineBurnsParent.SelectedIndexChanged -= eventHandler;
                }

                _cboEngineBurnsParent = value;
                if (_cboEngineBurnsParent != null)
                {
                    _cboEngineBurnsParent.SelectedIndexChanged += eventHandler;
                }
            }
        }

        internal Label Label30
        {
            get
            {
                return _Label30;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Nothing in these properties pairs a label with a coordinate box or a picker.
                // Which control a label sits beside is decided where the controls are laid out.
                _Label30 = value;
            }
        }

        /// <summary>
        /// The rename button is wired like the glow rename button, but to its own handler for
        /// burns.
        /// </summary>
        internal Button cmdEngineBurnsRename
        {
            get
            {
                return _cmdEngineBurnsRename;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The delegate is rebuilt from the burns handler on each assignment. It never
                // equals a delegate made from the glow rename method, so the two rename buttons
                // cannot unwire each other.
                EventHandler eventHandler = cmdEngineBurnsRename_Click;
                if (_cmdEngineBurnsRename != null)
                {
                    _cmdEngineBurnsRename.Click -= eventHandler;
                }

                _cmdEngineBurnsRename = value;
                if (_cmdEngineBurnsRename != null)
                {
                    _cmdEngineBurnsRename.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// The burn list is wired like the shape and glow lists. ItemCheck reports the pending
        /// state, and SelectedIndexChanged drives which burn the coordinate boxes show.
        /// </summary>
        internal CheckedListBox cstEngineBurns
        {
            get
            {
                // Readers get the list control itself, so checking or selecting items through it
                // raises the handlers wired in the setter below.
                return _cstEngineBurns;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Built from the method group on this instance, so it equals the delegate created
                // on any earlier run of this setter and can be removed with -=.
                ItemCheckEventHandler ItemCheckEventHandler = cstEngineBurns_ItemCheck;
                // Like the picker, the burn list raises SelectedIndexChanged when code sets
                // SelectedIndex or SelectedItem. Selecting a burn from code therefore reaches the
                // same handler as a user click.
                EventHandler eventHandler = cstEngineBurns_SelectedIndexChanged;
                if (_cstEngineBurns != null)
                {
                    // The removal uses the same two delegate locals that the attachment uses
                    // below, so whatever this setter once attached is what it takes off here.
                    _cstEngineBurns.ItemCheck -= ItemCheckEventHandler;
                    _cstEngineBurns.SelectedIndexChanged -= eventHandler;
                }

                // Replacing the burn list moves no items or check states. The new list keeps
                // whatever it already holds, and the old list keeps its own.
                _cstEngineBurns = value;
                if (_cstEngineBurns != null)
                {
                    _cstEngineBurns.ItemCheck += ItemCheckEventHandler;
                    // Once attached, both handlers stay on this list until a later assignment to
                    // this property removes them. Nothing else in these properties takes them off.
                    _cstEngineBurns.SelectedIndexChanged += eventHandler;
                }
            }
        }
    }
}
