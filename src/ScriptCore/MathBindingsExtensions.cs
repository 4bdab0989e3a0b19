/*
 * Converts geometric shapes and point arrays between C# math types and Jint values. Spheres keep
 * their form on export. Every other shape is exported as an axis-aligned box. On import, undefined
 * and null become null.
 */
using Velletra.Base.Math;
using Jint.Native;
using Jint;
using Jint.Native.Object;
using Jint.Native.Array;
using Jint.Runtime;
using System;
using System.Linq;
using Velletra.Base.Core;
using Jint.Runtime.Interop;
using Jint.Runtime.Descriptors;

namespace Velletra.Comm.ScriptCore
{
    public static class MathBindingsExtensions
    {
        public static JsValue ToJs(this IGeometricObject g, Engine e)
        {
            // A sphere is passed through as is, and an AxisAlignedBoundingBox is converted through
            // AABBJs. Any other shape is reduced to the box returned by GetBounds.
            if (g is Sphere s)
                return Sphere_AutoJsConversions.ToJs(s, e);
            else if (g is AxisAlignedBoundingBox b)
                return AABBJs_AutoJsConversions.ToJs(AABBJs.ToJs(b), e);
            else if (g != null)
                return AABBJs_AutoJsConversions.ToJs((AABBJs.ToJs(g.GetBounds())), e);
            return JsValue.Undefined;
        }

        public static IGeometricObject ToGeometricObject(this JsValue v)
        {
            // The sphere shape is tested before the box shape. A value matching neither comes back
            // as a default Sphere, not null. FromJs is given a null engine.
            if (v.IsUndefined() || v.IsNull())
                return null;
            else if (Sphere_AutoJsConversions.JsIs(v))
                return Sphere_AutoJsConversions.FromJs(v, null);
            else if (AABBJs_AutoJsConversions.JsIs(v))
                return AABBJs_AutoJsConversions.FromJs(v, null).FromJs();
            return new Sphere();
        }

        public static Float2[] ToFloat2Array(this JsValue v, Float2[] defaultVal)
        {
            // Non-arrays yield defaultVal unchanged, which may be null.
            if (!v.IsArray())
                return defaultVal;
            var arr = v.AsArray();
            var ret = new Float2[arr.Length];
            for (var i = 0; i < ret.Length; i++)
            {
                // Reads each element by its string index key, so an array of length 3 reads "0",
                // "1" and "2".
                var o = arr.GetOwnProperty(i.ToString());
                if (!o.Value.IsObject())
                    throw new ArgumentException("Cannot translate Float2[] from javascript. Array element is not an object {x,y}.");
                ret[i] = new Float2(
                    o.Value.AsObject().Get("x").AsNumber(),
                    o.Value.AsObject().Get("y").AsNumber());
            }
            return ret;
        }

        public static Float3[] ToFloat3Array(this JsValue v, Float3[] defaultVal)
        {
            if (!v.IsArray())
                return defaultVal;
            var arr = v.AsArray();
            var ret = new Float3[arr.Length];
            // Unlike ToFloat2Array, there is no object check here; each element is passed straight
            // to the Float3 conversion.
            for (var i = 0; i < ret.Length; i++)
            {
                var o = arr.GetOwnProperty(i.ToString());
                ret[i] = Float3_AutoJsConversions.FromJs(o.Value, arr.Engine);
            }
            return ret;
        }
    }
}
