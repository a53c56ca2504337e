// Stand-in for Managed DirectX: a device made on a control. It draws nothing: it stores its render
// states and transforms, and Present paints the control in the colour of the last Clear.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.DirectX.Direct3D
{
    public class RenderStates
    {
        public Color FogColor;
        public FogMode FogTableMode;
        public float FogStart, FogEnd;
        public bool FogEnable;
    }

    public class Transforms
    {
        public Matrix World = Matrix.Identity, View = Matrix.Identity, Projection = Matrix.Identity;
    }

    public class Device : IDisposable
    {
        private readonly Control m_Control;
        private Color m_ClearColor = Color.Black;

        public Device(Control renderWindow)
        {
            m_Control = renderWindow;
        }

        public RenderStates RenderState { get; } = new RenderStates();

        public Transforms Transform { get; } = new Transforms();

        public bool Disposed { get; private set; }

        public void Clear(ClearFlags flags, Color color, float zdepth, int stencil)
        {
            if ((flags & ClearFlags.Target) != 0) m_ClearColor = color;
        }

        public void Present()
        {
            if (Disposed || m_Control.IsDisposed || !m_Control.IsHandleCreated) return;
            Color c = m_ClearColor;
            if (m_Control.InvokeRequired)
                m_Control.BeginInvoke((MethodInvoker)(() => m_Control.BackColor = c));
            else
                m_Control.BackColor = c;
        }

        public void Dispose() { Disposed = true; }
    }
}
