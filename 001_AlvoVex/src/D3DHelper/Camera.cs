using System;
using Microsoft.DirectX;

namespace D3DHelper
{
    // An orbit camera: the eye circles the target.
    public class Camera
    {
        public Vector3 Eye { get { throw new NotImplementedException(); } }

        public Vector3 Target { get { throw new NotImplementedException(); } }

        public float ZNear { get { throw new NotImplementedException(); } }

        public float ZFar { get { throw new NotImplementedException(); } }

        public Matrix View { get { throw new NotImplementedException(); } }

        public Matrix Projection(float aspectRatio) { throw new NotImplementedException(); }

        public void Reset(float distance) { throw new NotImplementedException(); }

        public void SetZ(float zNear, float zFar) { throw new NotImplementedException(); }

        public void CameraRotate(Vector2 delta) { throw new NotImplementedException(); }

        public void CameraZoom(Vector2 delta) { throw new NotImplementedException(); }

        public void CameraPan(Vector2 now, Vector2 before, Matrix world) { throw new NotImplementedException(); }
    }
}
