using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace AlvoVex
{
    // Collects the Trace messages of an import or export from its creation; Show stops collecting
    // and lists them in a window that does not hold up the caller.
    internal class IOResult : TraceListener
    {
        private readonly StringBuilder m_Messages = new StringBuilder();

        public IOResult()
        {
            Trace.Listeners.Add(this);
        }

        public override void Write(string message)
        {
            m_Messages.Append(message);
        }

        public override void WriteLine(string message)
        {
            m_Messages.AppendLine(message);
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
        {
            WriteLine(eventType.ToString() + ": " + message);
        }

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args)
        {
            WriteLine(eventType.ToString() + ": " + (args == null ? format : string.Format(format, args)));
        }

        public void Show()
        {
            Trace.Listeners.Remove(this);
            var form = new Form { Text = "Result", ClientSize = new Size(500, 250), StartPosition = FormStartPosition.CenterScreen };
            var text = m_Messages.Length == 0 ? "All went well." : m_Messages.ToString();
            form.Controls.Add(new TextBox { Text = text, Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both });
            form.Show();
        }
    }
}
