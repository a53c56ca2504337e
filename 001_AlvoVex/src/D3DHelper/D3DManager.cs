using System;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;

namespace D3DHelper
{
    // Makes the device on a control and runs the render loop: clear, camera transforms, present.
    public class D3DManager
    {
        public D3DManager(Control control) { throw new NotImplementedException(); }

        public Device Device { get { throw new NotImplementedException(); } }

        public Camera Camera { get; set; }

        // Stops the loop and returns when no frame is under way; pauses nest.
        public void RenderLoopPause() { throw new NotImplementedException(); }

        public void RenderLoopResume() { throw new NotImplementedException(); }
    }
}
