using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlvoVex;
using Xunit;

namespace Tests
{
    // Every test that opens a form is in this collection, so none run side by side.
    [CollectionDefinition("Form")]
    public class FormCollection { }

    // Drives the main form as Program.Main makes it, on the test's own thread, under Xvfb.
    //
    // Modal boxes are answered from a WinForms timer: Answer queues a button caption and the
    // texts for the box's text inputs, and the timer finds the newest modal form that has such a
    // button. Under mono, Interaction.InputBox is a plain form with a TextBox and OK/Cancel,
    // MsgBox a MessageBoxForm whose buttons carry their captions (Yes, No, OK, Cancel), and the
    // file dialogs are managed forms too: their one editable ComboBox is the file name, so a file
    // is chosen with Answer("Open", path) or Answer("Save", path) giving a full path. The dialogs
    // start in the temp folder, not in the folder mono remembers, which may be gone.
    internal sealed class FormDriver : IDisposable
    {
        public readonly HODEditorA Form;
        private readonly Queue<Tuple<string, string[]>> m_Answers = new Queue<Tuple<string, string[]>>();
        private readonly List<string> m_Unexpected = new List<string>();
        private readonly Timer m_Timer = new Timer { Interval = 50 };
        private int m_Waited;

        public FormDriver()
        {
            Application.EnableVisualStyles();
            Form = new HODEditorA();
            Form.Show();
            foreach (PropertyInfo dialog in typeof(HODEditorA).GetProperties(BindingFlags.Instance | BindingFlags.NonPublic).Where(p => typeof(FileDialog).IsAssignableFrom(p.PropertyType)))
                ((FileDialog)dialog.GetValue(Form)).InitialDirectory = Path.GetTempPath();
            Application.DoEvents();
            m_Timer.Tick += _Tick;
            m_Timer.Start();
            Application.ThreadException += _Thrown;
        }

        // An exception in a handler run from the message loop, which mono would only print.
        private void _Thrown(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            m_Unexpected.Add(e.Exception.GetType().Name + " " + e.Exception.Message);
        }

        // A private field of the form, such as m_HOD or m_MAD.
        public T Get<T>(string field)
        {
            return (T)typeof(HODEditorA).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        // Queues the answer to the next modal box: its text inputs, in the order they were added,
        // get the texts (null leaves one as it is), then the button of that caption is clicked.
        public void Answer(string button, params string[] texts)
        {
            m_Answers.Enqueue(Tuple.Create(button, texts));
        }

        // Shows a tab and puts the focus in it, as a user's click would: the tab's Enter handler
        // fills its controls from the model then, and not again when a box in it gets the focus.
        public void ShowTab(TabPage tab)
        {
            Form.tabMain.SelectedTab = tab;
            tab.Controls[0].Select();
            Application.DoEvents();
        }

        // Types into a box as the user does: the handlers take text only from the focused box.
        public void Type(TextBox box, string text)
        {
            // Select alone leaves the focus where it was after a modal box has closed.
            box.Select();
            box.Focus();
            Application.DoEvents();
            box.Text = text;
        }

        // The text of the newest result window an import or export opened.
        public string LastResult()
        {
            Form result = Application.OpenForms.Cast<Form>().Last(f => f.Text == "Result");
            return result.Controls[0].Text;
        }

        private static string _Caption(Control control)
        {
            return control.Text.Replace("&", "");
        }

        private static IEnumerable<Control> _All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in _All(child))
                    yield return grandChild;
            }
        }

        private void _Tick(object sender, EventArgs e)
        {
            Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (box == null) return;
            var answer = m_Answers.Count == 0 ? null : m_Answers.Peek();
            Button button = answer == null ? null : _All(box).OfType<Button>().FirstOrDefault(b => _Caption(b) == answer.Item1);
            if (button == null)
            {
                // A box no answer fits would wait for ever: after two seconds it is noted and closed.
                if (++m_Waited < 40) return;
                m_Waited = 0;
                m_Unexpected.Add(box.Text);
                box.BeginInvoke(new Action(box.Close));
                return;
            }
            m_Waited = 0;
            m_Answers.Dequeue();
            var inputs = _All(box).Where(c => c is TextBox || c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).ToList();
            for (int i = 0; i < answer.Item2.Length; i++)
                if (answer.Item2[i] != null) inputs[i].Text = answer.Item2[i];
            // Clicked after this tick returns, as the click may open a box of its own.
            box.BeginInvoke(new Action(button.PerformClick));
        }

        public void Dispose()
        {
            m_Timer.Dispose();
            Application.ThreadException -= _Thrown;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Assert.True(m_Unexpected.Count == 0, "Unexpected boxes or exceptions: " + string.Join(", ", m_Unexpected));
            Assert.True(m_Answers.Count == 0, "Boxes that never came: " + string.Join(", ", m_Answers.Select(a => a.Item1)));
        }
    }
}
