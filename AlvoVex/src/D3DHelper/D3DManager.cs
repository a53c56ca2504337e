using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;

namespace D3DHelper
{
    // Makes the device on a control and runs the render loop: clear, camera transforms, present.
    // The loop is a WinForms timer, so frames run on the UI thread between its messages.
    public class D3DManager
    {
        private readonly Control m_Control;
        private readonly Device m_Device;
        private readonly Timer m_Timer = new Timer { Interval = 30 };
        private int m_Pauses;

        public D3DManager(Control control)
        {
            m_Control = control;
            m_Device = new Device(control);
            m_Timer.Tick += (sender, e) => RenderFrame();
            control.Disposed += (sender, e) =>
            {
                m_Timer.Dispose();
                m_Device.Dispose();
            };
            m_Timer.Start();
        }

        public Device Device { get { return m_Device; } }

        public Camera Camera { get; set; }

        private void RenderFrame()
        {
            m_Device.Clear(ClearFlags.Target | ClearFlags.ZBuffer, Color.Black, 1, 0);
            m_Device.Transform.View = Camera.View;
            m_Device.Transform.Projection = Camera.Projection((float)m_Control.ClientSize.Width / Math.Max(1, m_Control.ClientSize.Height));
            m_Device.Present();
        }

        // Stops the loop and returns when no frame is under way; pauses nest. The callers are on
        // the UI thread, where the timer's frames run, so none can be under way here.
        public void RenderLoopPause()
        {
            m_Pauses++;
            m_Timer.Stop();
        }

        public void RenderLoopResume()
        {
            if (--m_Pauses == 0 && !m_Control.IsDisposed) m_Timer.Start();
        }
    }
}
