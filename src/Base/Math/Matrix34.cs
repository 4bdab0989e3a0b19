using System;

namespace Velletra.Base.Math
{
    /// <summary>
    /// An affine transform for row vectors: a point p maps to p.x * a + p.y * b + p.z * c + d, so a, b, c are the images
    /// of the X, Y, Z axes and d the translation. A * B applies A first, then B. Rotations are right-handed.
    /// </summary>
    public struct Matrix34
    {
        public Float3 a;
        public Float3 b;
        public Float3 c;
        public Float3 d;

        public Matrix34(Float3 a, Float3 b, Float3 c, Float3 d)
        {
            this.a = a;
            this.b = b;
            this.c = c;
            this.d = d;
        }

        public Float3 A => a;
        public Float3 B => b;
        /// <summary>The backward axis: objects and cameras face -C.</summary>
        public Float3 C => c;
        public Float3 D { get => d; set => d = value; }

        public static Matrix34 Identity => new Matrix34(Float3.XAxis, Float3.YAxis, Float3.ZAxis, Float3.Origin);

        public Float3 Transform(Float3 p) => TransformDirection(p) + d;

        Float3 TransformDirection(Float3 v) => a * v.x + b * v.y + c * v.z;

        public static Matrix34 operator *(Matrix34 m, Matrix34 n) =>
            new Matrix34(n.TransformDirection(m.a), n.TransformDirection(m.b), n.TransformDirection(m.c), n.Transform(m.d));

        public Matrix34 Invert()
        {
            var bc = Float3.Cross(b, c);
            var ca = Float3.Cross(c, a);
            var ab = Float3.Cross(a, b);
            var det = Float3.Dot(a, bc);
            var inv = new Matrix34(
                new Float3(bc.x, ca.x, ab.x) / det,
                new Float3(bc.y, ca.y, ab.y) / det,
                new Float3(bc.z, ca.z, ab.z) / det,
                Float3.Origin);
            inv.d = -inv.TransformDirection(d);
            return inv;
        }

        public static Matrix34 Translation(Float3 t) => new Matrix34(Float3.XAxis, Float3.YAxis, Float3.ZAxis, t);

        public static Matrix34 Scale(Float3 s) =>
            new Matrix34(new Float3(s.x, 0, 0), new Float3(0, s.y, 0), new Float3(0, 0, s.z), Float3.Origin);

        public static Matrix34 Scale(float s) => Scale(new Float3(s, s, s));

        /// <summary>Rotation about one axis by radians.</summary>
        static Matrix34 AxisRotation(Float3 axis, float radians) =>
            new Matrix34(Float3.XAxis.Rotate(axis, radians), Float3.YAxis.Rotate(axis, radians), Float3.ZAxis.Rotate(axis, radians), Float3.Origin);

        /// <summary>Rotation by Euler angles in radians about the fixed X, Y and Z axes, applied in the given order.</summary>
        public static Matrix34 Rotation(RotationOrderEnum order, float x, float y, float z) =>
            AxisRotation(Float3.ZAxis, z) * AxisRotation(Float3.XAxis, x) * AxisRotation(Float3.YAxis, y);

        /// <summary>The Euler angles (radians, x, y, z) that Rotation(EulerZXY, ...) takes to give this matrix's rotation.</summary>
        public static Float3 FactorXZY(Matrix34 m)
        {
            var ra = m.a.Normalize();
            var rb = m.b.Normalize();
            var rc = m.c.Normalize();
            var x = MathF.Asin(Interp.Clamp(-rc.y, -1, 1));
            if (MathF.Abs(rc.y) > 0.99999f)
                return new Float3(x, MathF.Atan2(-ra.z, ra.x), 0);
            return new Float3(x, MathF.Atan2(rc.x, rc.z), MathF.Atan2(ra.y, rb.y));
        }

        /// <summary>The scale along each axis: the lengths of a, b and c.</summary>
        public static Float3 FactorScale(Matrix34 m) => new Float3(m.a.Magnitude(), m.b.Magnitude(), m.c.Magnitude());

        /// <summary>The rotation of quaternion q (x, y, z, w); q need not be of unit length.</summary>
        public static Matrix34 FromQuaternion(Float4 q)
        {
            var n = q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w;
            if (n < 1e-12f)
                return Identity;
            var s = 2 / n;
            float xx = q.x * q.x * s, yy = q.y * q.y * s, zz = q.z * q.z * s;
            float xy = q.x * q.y * s, xz = q.x * q.z * s, yz = q.y * q.z * s;
            float xw = q.x * q.w * s, yw = q.y * q.w * s, zw = q.z * q.w * s;
            return new Matrix34(
                new Float3(1 - yy - zz, xy + zw, xz - yw),
                new Float3(xy - zw, 1 - xx - zz, yz + xw),
                new Float3(xz + yw, yz - xw, 1 - xx - yy),
                Float3.Origin);
        }

        /// <summary>
        /// Turns direction from toward direction to by fraction of the angle between them (0 none, 1 all the way).
        /// </summary>
        public static Matrix34 RotationFromTo(Float3 from, Float3 to, float fraction)
        {
            var f = from.Normalize();
            var t = to.Normalize();
            var dot = Interp.Clamp(Float3.Dot(f, t), -1, 1);
            var axis = Float3.Cross(f, t);
            if (axis.Magnitude() < 1e-6f)
            {
                if (dot > 0)
                    return Identity;
                axis = Float3.Cross(f, MathF.Abs(f.x) < 0.9f ? Float3.XAxis : Float3.YAxis);
            }
            return AxisRotation(axis, MathF.Acos(dot) * fraction);
        }

        /// <summary>Placed at eye, facing lookAt (along -C), with B as near to normalOut (the up hint) as it can be.</summary>
        public static Matrix34 LookAt(Float3 eye, Float3 lookAt, Float3 normalOut)
        {
            var forward = Float3.FromTo(eye, lookAt).SafeNormalize(Float3.ZAxis);
            var right = Float3.Cross(forward, normalOut).SafeNormalize(Float3.Cross(forward, Float3.ZAxis).SafeNormalize(Float3.XAxis));
            return new Matrix34(right, Float3.Cross(right, forward), -forward, eye);
        }
    }
}
