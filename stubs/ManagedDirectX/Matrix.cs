// Stand-in for Managed DirectX: the 4x4 matrix, with real math. Vectors are rows and multiply on
// the left (v * M), as in Direct3D, so translation lives in M41..M43.
using System;

namespace Microsoft.DirectX
{
    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public static Matrix Identity
        {
            get { return new Matrix { M11 = 1, M22 = 1, M33 = 1, M44 = 1 }; }
        }

        private float this[int r, int c]
        {
            get
            {
                switch (r * 4 + c)
                {
                    case 0: return M11; case 1: return M12; case 2: return M13; case 3: return M14;
                    case 4: return M21; case 5: return M22; case 6: return M23; case 7: return M24;
                    case 8: return M31; case 9: return M32; case 10: return M33; case 11: return M34;
                    case 12: return M41; case 13: return M42; case 14: return M43; default: return M44;
                }
            }
            set
            {
                switch (r * 4 + c)
                {
                    case 0: M11 = value; break; case 1: M12 = value; break; case 2: M13 = value; break; case 3: M14 = value; break;
                    case 4: M21 = value; break; case 5: M22 = value; break; case 6: M23 = value; break; case 7: M24 = value; break;
                    case 8: M31 = value; break; case 9: M32 = value; break; case 10: M33 = value; break; case 11: M34 = value; break;
                    case 12: M41 = value; break; case 13: M42 = value; break; case 14: M43 = value; break; default: M44 = value; break;
                }
            }
        }

        public static Matrix Multiply(Matrix a, Matrix b)
        {
            var m = new Matrix();
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    m[r, c] = a[r, 0] * b[0, c] + a[r, 1] * b[1, c] + a[r, 2] * b[2, c] + a[r, 3] * b[3, c];
            return m;
        }

        public static Matrix operator *(Matrix a, Matrix b) { return Multiply(a, b); }

        public static Matrix Translation(float x, float y, float z)
        {
            Matrix m = Identity;
            m.M41 = x; m.M42 = y; m.M43 = z;
            return m;
        }

        public static Matrix Translation(Vector3 v) { return Translation(v.X, v.Y, v.Z); }

        public static Matrix Scaling(float x, float y, float z)
        {
            return new Matrix { M11 = x, M22 = y, M33 = z, M44 = 1 };
        }

        public static Matrix Scaling(Vector3 v) { return Scaling(v.X, v.Y, v.Z); }

        public static Matrix RotationX(float a)
        {
            float c = (float)Math.Cos(a), s = (float)Math.Sin(a);
            Matrix m = Identity;
            m.M22 = c; m.M23 = s; m.M32 = -s; m.M33 = c;
            return m;
        }

        public static Matrix RotationY(float a)
        {
            float c = (float)Math.Cos(a), s = (float)Math.Sin(a);
            Matrix m = Identity;
            m.M11 = c; m.M13 = -s; m.M31 = s; m.M33 = c;
            return m;
        }

        public static Matrix RotationZ(float a)
        {
            float c = (float)Math.Cos(a), s = (float)Math.Sin(a);
            Matrix m = Identity;
            m.M11 = c; m.M12 = s; m.M21 = -s; m.M22 = c;
            return m;
        }

        public static Matrix Transpose(Matrix a)
        {
            var m = new Matrix();
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    m[r, c] = a[c, r];
            return m;
        }

        // Gauss-Jordan elimination with partial pivoting; a singular matrix throws.
        public static Matrix Invert(Matrix a)
        {
            Matrix m = Identity;
            for (int c = 0; c < 4; c++)
            {
                int p = c;
                for (int r = c + 1; r < 4; r++)
                    if (Math.Abs(a[r, c]) > Math.Abs(a[p, c])) p = r;
                if (a[p, c] == 0) throw new ArithmeticException("The matrix cannot be inverted.");
                for (int k = 0; k < 4; k++)
                {
                    float t = a[c, k]; a[c, k] = a[p, k]; a[p, k] = t;
                    t = m[c, k]; m[c, k] = m[p, k]; m[p, k] = t;
                }
                float d = a[c, c];
                for (int k = 0; k < 4; k++) { a[c, k] /= d; m[c, k] /= d; }
                for (int r = 0; r < 4; r++)
                {
                    if (r == c) continue;
                    float f = a[r, c];
                    for (int k = 0; k < 4; k++) { a[r, k] -= f * a[c, k]; m[r, k] -= f * m[c, k]; }
                }
            }
            return m;
        }

        // Left-handed view matrix looking from eye at target.
        public static Matrix LookAtLH(Vector3 eye, Vector3 target, Vector3 up)
        {
            Vector3 z = Vector3.Normalize(target - eye);
            Vector3 x = Vector3.Normalize(Vector3.Cross(up, z));
            Vector3 y = Vector3.Cross(z, x);
            return new Matrix
            {
                M11 = x.X, M12 = y.X, M13 = z.X,
                M21 = x.Y, M22 = y.Y, M23 = z.Y,
                M31 = x.Z, M32 = y.Z, M33 = z.Z,
                M41 = -Vector3.Dot(x, eye), M42 = -Vector3.Dot(y, eye), M43 = -Vector3.Dot(z, eye), M44 = 1
            };
        }

        // Left-handed perspective projection from a vertical field of view.
        public static Matrix PerspectiveFovLH(float fieldOfViewY, float aspectRatio, float znearPlane, float zfarPlane)
        {
            float h = (float)(1 / Math.Tan(fieldOfViewY / 2));
            return new Matrix
            {
                M11 = h / aspectRatio, M22 = h,
                M33 = zfarPlane / (zfarPlane - znearPlane), M34 = 1,
                M43 = -znearPlane * zfarPlane / (zfarPlane - znearPlane)
            };
        }
    }
}
