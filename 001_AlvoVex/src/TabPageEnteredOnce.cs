using System;
using System.Windows.Forms;

namespace AlvoVex
{
    // A tab page that raises Enter once while it is shown, until the focus leaves it. Mono raises
    // a page's Enter again each time the focus moves between the controls on it, and the tabs'
    // Enter handlers, which refill the page from the model, would lose the selection every click.
    internal class TabPageEnteredOnce : TabPage
    {
        private bool m_Entered;

        protected override void OnEnter(EventArgs e)
        {
            if (m_Entered) return;
            m_Entered = true;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            m_Entered = false;
            base.OnLeave(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (!Visible) m_Entered = false;
            base.OnVisibleChanged(e);
        }
    }
}
