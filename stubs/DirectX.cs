// Stand-in for Managed DirectX's Microsoft.DirectX math, which is not served and cannot run here:
// only the members the program calls. Matrix does the real math of its builders and product, in
// Direct3D's row-vector, left-handed convention.
using System;

namespace Microsoft.DirectX
{
    /// <summary>
    /// Managed DirectX exposes Matrix.Identity as a public static property, whereas this stub makes
    /// it a private helper that only its own builders can reach.
    /// </summary>
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }

    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        private static Matrix Identity()
        {
            Matrix m = new Matrix();
            m.M11 = m.M22 = m.M33 = m.M44 = 1;
            return m;
        }

        public static Matrix PerspectiveFovLH(float fieldOfViewY, float aspectRatio, float znearPlane, float zfarPlane)
        {
            float yScale = (float)(1 / Math.Tan(fieldOfViewY / 2));
            Matrix m = new Matrix();
            m.M11 = yScale / aspectRatio;
            m.M22 = yScale;
            m.M33 = zfarPlane / (zfarPlane - znearPlane);
            m.M34 = 1;
            m.M43 = -znearPlane * zfarPlane / (zfarPlane - znearPlane);
            return m;
        }

        public static Matrix LookAtLH(Vector3 cameraPosition, Vector3 cameraTarget, Vector3 cameraUpVector)
        {
            Vector3 zAxis = Normalize(new Vector3(cameraTarget.X - cameraPosition.X, cameraTarget.Y - cameraPosition.Y, cameraTarget.Z - cameraPosition.Z));
            Vector3 xAxis = Normalize(Cross(cameraUpVector, zAxis));
            Vector3 yAxis = Cross(zAxis, xAxis);
            Matrix m = Identity();
            m.M11 = xAxis.X; m.M12 = yAxis.X; m.M13 = zAxis.X;
            m.M21 = xAxis.Y; m.M22 = yAxis.Y; m.M23 = zAxis.Y;
            m.M31 = xAxis.Z; m.M32 = yAxis.Z; m.M33 = zAxis.Z;
            m.M41 = -Dot(xAxis, cameraPosition);
            m.M42 = -Dot(yAxis, cameraPosition);
            m.M43 = -Dot(zAxis, cameraPosition);
            return m;
        }

        public static Matrix Translation(float offsetX, float offsetY, float offsetZ)
        {
            Matrix m = Identity();
            m.M41 = offsetX;
            m.M42 = offsetY;
            m.M43 = offsetZ;
            return m;
        }

        public static Matrix RotationZ(float angle)
        {
            Matrix m = Identity();
            m.M11 = m.M22 = (float)Math.Cos(angle);
            m.M12 = (float)Math.Sin(angle);
            m.M21 = -m.M12;
            return m;
        }

        public static Matrix RotationX(float angle)
        {
            Matrix m = Identity();
            m.M22 = m.M33 = (float)Math.Cos(angle);
            m.M23 = (float)Math.Sin(angle);
            m.M32 = -m.M23;
            return m;
        }

        public static Matrix operator *(Matrix left, Matrix right)
        {
            float[,] a = left.ToArray(), b = right.ToArray(), c = new float[4, 4];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    for (int k = 0; k < 4; k++)
                        c[i, j] += a[i, k] * b[k, j];
            Matrix m;
            m.M11 = c[0, 0]; m.M12 = c[0, 1]; m.M13 = c[0, 2]; m.M14 = c[0, 3];
            m.M21 = c[1, 0]; m.M22 = c[1, 1]; m.M23 = c[1, 2]; m.M24 = c[1, 3];
            m.M31 = c[2, 0]; m.M32 = c[2, 1]; m.M33 = c[2, 2]; m.M34 = c[2, 3];
            m.M41 = c[3, 0]; m.M42 = c[3, 1]; m.M43 = c[3, 2]; m.M44 = c[3, 3];
            return m;
        }

        private float[,] ToArray()
        {
            return new float[,] { { M11, M12, M13, M14 }, { M21, M22, M23, M24 }, { M31, M32, M33, M34 }, { M41, M42, M43, M44 } };
        }

        private static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        private static float Dot(Vector3 a, Vector3 b)
        {
            return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        }

        private static Vector3 Normalize(Vector3 v)
        {
            float length = (float)Math.Sqrt(Dot(v, v));
            return new Vector3(v.X / length, v.Y / length, v.Z / length);
        }
    }
}
