/*
 * Builds the editor's small fixed-size modal dialogs in code: a generic dialog of X/Y/Z rows, two
 * subclasses of it that edit a light and ask for a mesh transform, a form for the model's type,
 * version and one saved setting, an about box, and a material chooser for one mesh part.
 * VectorDialog stacks rows and labels downward in 28-pixel steps. It moves OK and Cancel below the
 * last line after every addition. Subclasses add their rows in the constructor and read them back
 * by the order they were added, so GetRow(0) is the first AddRow. Changes reach the model only on
 * OK: LightEditor and MaterialSubstitute apply them in OnFormClosed, and Options applies them in
 * its OK handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using AlvoVex.My;
using Homeworld2.HOD;
using Microsoft.DirectX;

namespace AlvoVex
{
    // A dialog of lines, each a caption with X, Y and Z boxes or a line of text, then OK and
    // Cancel. OK closes it only when every box holds a number its row accepts; the values stay
    // readable after Dispose.
    internal class VectorDialog : Form
    {
        /// <summary>
        /// One row's three boxes in X, Y, Z order, and the sign rules that cmdOK_Click checks them
        /// against.
        /// </summary>
        private class Row
        {
            public TextBox[] Boxes;
            public bool AllowNegative, AllowZero;
        }

        /// <summary>
        /// m_Rows and m_Values are parallel: index n in both is the nth AddRow call. Labels take a
        /// line but get no index.
        /// </summary>
        private readonly List<Row> m_Rows = new List<Row>();
        /// <summary>
        /// Replaced as a whole only when every box passes, so an OK that fails validation leaves
        /// the earlier values.
        /// </summary>
        private readonly List<Vector3> m_Values = new List<Vector3>();
        private readonly Button cmdOK, cmdCancel;
        /// <summary>
        /// Counts rows and labels together. It sets the height of the next line and of the buttons.
        /// </summary>
        private int m_Lines;

        public VectorDialog(string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // OK has no DialogResult of its own, so cmdOK_Click decides whether the form closes.
            // Cancel closes it directly.
            Controls.Add(cmdOK = new Button { Text = "OK", Size = new Size(75, 25) });
            Controls.Add(cmdCancel = new Button { Text = "Cancel", Size = new Size(75, 25), DialogResult = DialogResult.Cancel });
            cmdOK.Click += cmdOK_Click;
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            // With no lines yet, the buttons sit at y = 20 and the client area is 57 pixels high.
            _PlaceButtons();
        }

        // Adds a row of boxes under the other lines.
        public void AddRow(string caption, Vector3 value, bool allowNegative, bool allowZero)
        {
            // The post-increment uses the current count and then advances it. For example, with
            // two lines already present the new row gets y = 12 + 56 = 68, and m_Lines becomes 3.
            int y = 12 + 28 * m_Lines++;
            Controls.Add(new Label { Text = caption, Bounds = new Rectangle(12, y + 3, 120, 20) });
            var row = new Row { Boxes = new TextBox[3], AllowNegative = allowNegative, AllowZero = allowZero };
            // The components are taken in the same order as the boxes, so box i shows component i.
            // The boxes are placed at x = 135, 205 and 275.
            float[] xyz = { value.X, value.Y, value.Z };
            for (int i = 0; i < 3; i++)
                Controls.Add(row.Boxes[i] = new TextBox { Text = Conversions.ToString(xyz[i]), Bounds = new Rectangle(135 + 70 * i, y, 62, 20) });
            m_Rows.Add(row);
            // The initial value is stored so that GetRow returns it if the dialog is cancelled.
            m_Values.Add(value);
            _PlaceButtons();
        }

        public void AddLabel(string text)
        {
            // A label's top is 15 + 28n, three pixels below the row boxes' top, which matches the
            // y + 3 offset of a row caption.
            Controls.Add(new Label { Text = text, Bounds = new Rectangle(12, 15 + 28 * m_Lines++, 330, 20) });
            _PlaceButtons();
        }

        // The row's values as last accepted by OK, else as given to AddRow.
        public Vector3 GetRow(int row)
        {
            // The index counts rows only, not labels.
            return m_Values[row];
        }

        private void _PlaceButtons()
        {
            // For example, with three rows y = 104, the buttons go to y = 104, and the client
            // height becomes 141.
            int y = 20 + 28 * m_Lines;
            cmdOK.Location = new Point(186, y);
            cmdCancel.Location = new Point(267, y);
            ClientSize = new Size(354, y + 37);
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Collected apart from m_Values so that nothing changes until every row has passed.
            var values = new List<Vector3>();
            foreach (Row row in m_Rows)
            {
                var xyz = new float[3];
                for (int i = 0; i < 3; i++)
                {
                    string message = null;
                    // The text is checked before ToSingle converts it, so text that is not a
                    // number gives a message instead of a conversion error.
                    if (!Versioned.IsNumeric(row.Boxes[i].Text))
                        message = "Please enter a numeric value.";
                    else
                    {
                        xyz[i] = Conversions.ToSingle(row.Boxes[i].Text);
                        // Zero passes the negative test, so only AllowZero decides whether zero is
                        // accepted.
                        if (xyz[i] < 0 && !row.AllowNegative)
                            message = "Please enter a positive value.";
                        else if (xyz[i] == 0 && !row.AllowZero)
                            message = "Please enter a non-zero value.";
                    }
                    if (message != null)
                    {
                        // The first failing box stops the check. Its message is shown, the box
                        // gets focus, and returning without setting DialogResult keeps the dialog
                        // open.
                        Interaction.MsgBox(message, MsgBoxStyle.Exclamation, Text);
                        row.Boxes[i].Focus();
                        return;
                    }
                }
                values.Add(new Vector3(xyz[0], xyz[1], xyz[2]));
            }
            m_Values.Clear();
            m_Values.AddRange(values);
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }

    // Edits the viewer light: its colour, specular colour and direction.
    internal class LightEditor : VectorDialog
    {
        /// <summary>
        /// This Light object is changed in place, and only when the dialog ends with OK.
        /// </summary>
        private readonly Light m_Light;

        public LightEditor(Light light) : base("Edit Light")
        {
            m_Light = light;
            // The two colours may be zero but not negative. The direction row accepts any value.
            AddRow("Colour", light.Colour, false, true);
            AddRow("Specular", light.Specular, false, true);
            AddRow("Direction", light.Transform, true, true);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // OnFormClosed runs on every close, so the DialogResult test keeps Cancel from
            // changing the light.
            if (DialogResult == DialogResult.OK)
            {
                m_Light.Colour = GetRow(0);
                m_Light.Specular = GetRow(1);
                m_Light.Transform = GetRow(2);
            }
            base.OnFormClosed(e);
        }
    }

    // Asks for a translation, a rotation in degrees and a scale of a mesh. Cancel leaves the
    // identity transform.
    internal class MeshTransformer : VectorDialog
    {
        public MeshTransformer() : base("Transform Mesh")
        {
            // The defaults are the identity: zero translation, zero rotation and unit scale. The
            // scale row refuses zero but allows negative factors.
            AddRow("Translation", new Vector3(0, 0, 0), true, true);
            AddRow("Rotation (degrees)", new Vector3(0, 0, 0), true, true);
            AddRow("Scale", new Vector3(1, 1, 1), true, false);
        }

        // Shows the mesh's extents to size the transform by.
        public void SetMesh(BasicMesh mesh)
        {
            Vector3 min = new Vector3(), max = new Vector3();
            // The label is added only when GetMeshExtents returns true. It goes after the three
            // rows and pushes the buttons down.
            if (mesh.GetMeshExtents(ref min, ref max))
                AddLabel("Extents: " + min.ToString() + " to " + max.ToString());
        }

        // Scale, then rotation about X, Y and Z, then translation.
        public Matrix GetTransform()
        {
            // Converts degrees to radians. For example, 90 becomes about 1.5708.
            Vector3 r = GetRow(1) * (float)(Math.PI / 180);
            // Managed DirectX multiplies vertices as row vectors on the left, so the leftmost
            // factor in this product acts first.
            return Matrix.Scaling(GetRow(2)) * Matrix.RotationX(r.X) * Matrix.RotationY(r.Y) * Matrix.RotationZ(r.Z) * Matrix.Translation(GetRow(0));
        }

        // An odd number of negative scale factors mirrors the mesh, which turns its faces inside out.
        public bool GetReverseFaces()
        {
            Vector3 s = GetRow(2);
            // The XOR is true when one or three factors are negative. For example, (-1, 1, 1)
            // gives true and (-1, -1, 1) gives false.
            return (s.X < 0) ^ (s.Y < 0) ^ (s.Z < 0);
        }
    }

    // The model's type (its HOD name) and version, and the program's settings.
    internal class Options : Form
    {
        /// <summary>
        /// The HOD object is written only by cmdOK_Click.
        /// </summary>
        private readonly HOD m_HOD;
        private readonly ComboBox cboName;
        private readonly TextBox txtVersion;
        private readonly CheckBox chkProcessBGLighting;

        public Options(HOD hod)
        {
            m_HOD = hod;
            Text = "Options";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(354, 140);
            Controls.Add(new Label { Text = "Type", Bounds = new Rectangle(12, 15, 60, 20) });
            // The combo box keeps its default editable style, so the name may be any text, not
            // only the three listed entries.
            Controls.Add(cboName = new ComboBox { Text = hod.Name, Bounds = new Rectangle(75, 12, 267, 21) });
            cboName.Items.AddRange(new object[] { "Homeworld2 Multi Mesh File", "Homeworld2 Simple Mesh File", "Homeworld2 Wireframe Mesh File" });
            Controls.Add(new Label { Text = "Version", Bounds = new Rectangle(12, 43, 60, 20) });
            Controls.Add(txtVersion = new TextBox { Text = Conversions.ToString(hod.Version), Bounds = new Rectangle(75, 40, 80, 20) });
            // The checkbox starts from the stored user setting. The setting is written back only
            // on OK.
            Controls.Add(chkProcessBGLighting = new CheckBox { Text = "Light background models", Bounds = new Rectangle(12, 70, 330, 20), Checked = MySettingsProperty.Settings.HOD_ProcessBGLighting });
            var cmdOK = new Button { Text = "OK", Bounds = new Rectangle(186, 103, 75, 25) };
            var cmdCancel = new Button { Text = "Cancel", Bounds = new Rectangle(267, 103, 75, 25), DialogResult = DialogResult.Cancel };
            cmdOK.Click += cmdOK_Click;
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            int version;
            // TryParse refuses text that is not an integer or is out of Int32 range. The form then
            // stays open with nothing written.
            if (!int.TryParse(txtVersion.Text, out version))
            {
                Interaction.MsgBox("Please enter a numeric, integral value.", MsgBoxStyle.Exclamation, Text);
                return;
            }
            m_HOD.Name = cboName.Text;
            m_HOD.Version = version;
            MySettingsProperty.Settings.HOD_ProcessBGLighting = chkProcessBGLighting.Checked;
            // Save persists the setting beyond this run of the program.
            MySettingsProperty.Settings.Save();
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Shows the executing assembly's name and version with one line of description.
    /// </summary>
    internal class AboutBox : Form
    {
        public AboutBox()
        {
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            Text = "About " + name.Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(354, 110);
            // The bold font is derived from the form's own font.
            Controls.Add(new Label { Text = name.Name + " " + name.Version.ToString(), Font = new Font(Font, FontStyle.Bold), Bounds = new Rectangle(12, 12, 330, 20) });
            Controls.Add(new Label { Text = "An editor of model files (.hod) and their animations (.mad).", Bounds = new Rectangle(12, 40, 330, 20) });
            // One button is both AcceptButton and CancelButton, so Enter and Esc both close the
            // box.
            var cmdOK = new Button { Text = "OK", Bounds = new Rectangle(267, 73, 75, 25), DialogResult = DialogResult.OK };
            Controls.Add(cmdOK);
            AcceptButton = cmdOK;
            CancelButton = cmdOK;
        }
    }

    // Lets the user pick which of the model's materials a mesh part uses, showing the name the
    // part came with.
    internal class MaterialSubstitute : Form
    {
        /// <summary>
        /// The index of the part whose material is replaced through set_Material.
        /// </summary>
        private readonly int m_Part;
        private readonly BasicMesh m_Mesh;
        private readonly HOD m_HOD;
        private readonly ComboBox cboMaterial;

        public MaterialSubstitute(int part, BasicMesh mesh, HOD hod, string name)
        {
            m_Part = part;
            m_Mesh = mesh;
            m_HOD = hod;
            Text = "Material Substitute";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(354, 110);
            Controls.Add(new Label { Text = "Part " + Conversions.ToString(part) + " has the material \"" + name + "\".", Bounds = new Rectangle(12, 12, 330, 20) });
            Controls.Add(new Label { Text = "Use", Bounds = new Rectangle(12, 43, 60, 20) });
            Controls.Add(cboMaterial = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(75, 40, 267, 21) });
            // Items are added in the order of hod.Materials, so the selected index is also the
            // material's index.
            foreach (Material material in hod.Materials)
                cboMaterial.Items.Add(material.Name);
            // The name match ignores case. FindIndex gives -1 when no material has that name,
            // which leaves nothing selected.
            cboMaterial.SelectedIndex = hod.Materials.FindIndex(m => string.Compare(m.Name, name, true) == 0);
            var cmdOK = new Button { Text = "OK", Bounds = new Rectangle(186, 73, 75, 25), DialogResult = DialogResult.OK };
            var cmdCancel = new Button { Text = "Cancel", Bounds = new Rectangle(267, 73, 75, 25), DialogResult = DialogResult.Cancel };
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The selection is read before base.OnFormClosed. When the user presses OK with
            // nothing selected, the mesh is left unchanged.
            int i = cboMaterial.SelectedIndex;
            if (DialogResult == DialogResult.OK && i != -1)
                m_Mesh.set_Material(m_Part, new Material.Reference { Index = i, Name = m_HOD.Materials[i].Name });
            base.OnFormClosed(e);
        }
    }
}
