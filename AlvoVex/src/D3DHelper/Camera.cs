using System;
using Microsoft.DirectX;

namespace D3DHelper
{
    // An orbit camera: the eye circles the target. Left-handed with Y up: at yaw and pitch 0 the
    // eye is on the -Z side of the target looking along +Z.
    public class Camera
    {
        // Per pixel of mouse movement: radians turned, the exponent the distance is scaled by, and
        // the share of the distance panned.
        private const float RotateSpeed = 0.01f, ZoomSpeed = 0.01f, PanSpeed = 0.002f;
        // The pitch stops short of straight up or down, where the view's up vector would fail.
        private const float MaxPitch = (float)(Math.PI / 2 - 0.01);

        private Vector3 m_Target;
        private float m_Distance = 1, m_Yaw, m_Pitch;

        public Vector3 Eye
        {
            get
            {
                var dir = new Vector3((float)(Math.Cos(m_Pitch) * Math.Sin(m_Yaw)), (float)Math.Sin(m_Pitch), (float)(-Math.Cos(m_Pitch) * Math.Cos(m_Yaw)));
                return m_Target + m_Distance * dir;
            }
        }

        public Vector3 Target { get { return m_Target; } }

        public float ZNear { get; private set; } = 0.1f;

        public float ZFar { get; private set; } = 1000;

        public Matrix View { get { return Matrix.LookAtLH(Eye, m_Target, new Vector3(0, 1, 0)); } }

        // A quarter turn of vertical field of view.
        public Matrix Projection(float aspectRatio) { return Matrix.PerspectiveFovLH((float)(Math.PI / 4), aspectRatio, ZNear, ZFar); }

        public void Reset(float distance)
        {
            m_Target = new Vector3();
            m_Distance = distance;
            m_Yaw = m_Pitch = 0;
        }

        public void SetZ(float zNear, float zFar)
        {
            ZNear = zNear;
            ZFar = zFar;
        }

        // delta is in pixels: X turns about the vertical axis, Y tilts over the target.
        public void CameraRotate(Vector2 delta)
        {
            m_Yaw -= delta.X * RotateSpeed;
            m_Pitch = Math.Max(-MaxPitch, Math.Min(MaxPitch, m_Pitch + delta.Y * RotateSpeed));
        }

        // Moving down (positive Y) backs the eye away; the distance scales, so it never reaches the target.
        public void CameraZoom(Vector2 delta)
        {
            m_Distance *= (float)Math.Exp(delta.Y * ZoomSpeed);
        }

        // Moves target and eye across the view so the model follows the mouse from before to now;
        // world carries the move into the space the target is in.
        public void CameraPan(Vector2 now, Vector2 before, Matrix world)
        {
            Matrix view = View;
            var right = new Vector3(view.M11, view.M21, view.M31);
            var up = new Vector3(view.M12, view.M22, view.M32);
            Vector2 d = (now - before) * (m_Distance * PanSpeed);
            m_Target += Vector3.TransformNormal(up * d.Y - right * d.X, world);
        }
    }
}
