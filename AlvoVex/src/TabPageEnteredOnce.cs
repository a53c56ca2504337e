using System;
using System.Windows.Forms;

namespace AlvoVex
{
    // A tab page that raises Enter once each time it is shown. Mono raises a page's Enter again
    // whenever the focus moves between the controls on it or comes back from a dialog, and the
    // tabs' Enter handlers, which refill the page from the model, would lose the selection.
    internal class TabPageEnteredOnce : TabPage
    {
        private bool m_Entered;

        protected override void OnEnter(EventArgs e)
        {
            if (m_Entered) return;
            m_Entered = true;
            base.OnEnter(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (!Visible) m_Entered = false;
            base.OnVisibleChanged(e);
        }
    }
}
