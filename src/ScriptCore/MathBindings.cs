/*
 * Exposes three script objects to a Jint engine: AABB and Sphere, each with a new function, and
 * Geometry, with distance and distanceBetween. Each class is an ObjectInstance that answers
 * property lookups itself. Get and GetOwnProperty map a fixed set of names to ClrFunction wrappers
 * that are created on first access, and every write is refused. A script call reaches a
 * FunctionImpl method, which checks the argument count, converts each JsValue to its CLR type,
 * calls the public method and converts the result back. InitStatic binds an instance as a global
 * and InitModule exports one from a module, and each builds its own instance.
 */
using Velletra.Base.Math;
using Jint;
using Jint.Native;
using Jint.Native.Function;
using Jint.Native.Object;
using Jint.Runtime;
using Jint.Runtime.Descriptors;
using Jint.Runtime.Interop;
using Jint.Runtime.Modules;
using System;
using System.Collections.Generic;

namespace Velletra.Comm.ScriptCore
{
    /// <summary>
    /// Script object named AABB whose only listed member is new; it holds no bounds itself and only
    /// builds AABBJs values.
    /// </summary>
    [JsBindObject(JsName = "AABB")]
    public class AABBT : ObjectInstance
    {
        /// <summary>
        /// Copies the two corners into a new AABBJs without comparing them per axis, so swapped
        /// corners are kept exactly as given.
        /// </summary>
        [JsBindMethod(JsName = "new")]
        /// <summary> Helper function to instantiate an axis-aligned bounding box between min and max bounds </summary>
        /// <param name="mn">XYZ Min bounds </param>
        /// <param name="mx">XYZ Max bounds </param>
        public AABBJs New(Float3 mn, Float3 mx)
        {
            return new AABBJs() { min = mn, max = mx};
        }

        #region Jint base additives

        public AABBT(Engine eng) : base(eng)
        { }
        public static void InitStatic(Engine e)
        {
            // Binds a fresh instance under the global name AABB; calling both InitStatic and
            // InitModule yields two separate instances, each with its own cached function objects.
            e.SetValue<AABBT>("AABB", new AABBT(e));
        }

        public static void InitModule(ModuleBuilder mb, Engine e)
        {
            var instance = new AABBT(e);
            mb.ExportValue("AABB", instance);
        }
        /// <summary>
        /// Lookup goes only by property name, without consulting the receiver or the prototype
        /// chain, so inherited Object members such as hasOwnProperty read as undefined. toJSON
        /// answers with the object itself, and every other unknown name gives undefined.
        /// </summary>
        public override JsValue Get(JsValue property, JsValue receiver)
        {
            if (property == "new") return __New;
            if (property == "toJSON") return this;

            return JsValue.Undefined;
        }


        /// <summary>
        /// Returning false rejects every assignment, including to new; strict-mode script turns
        /// that false into a TypeError, while sloppy-mode script drops the write silently.
        /// </summary>
        public override bool Set(JsValue property, JsValue value, JsValue receiver)
        {
            return false;
        }

        /// <summary>
        /// Describes new as an own property; toJSON is answered by Get but gets no descriptor here,
        /// so it does not count as own.
        /// </summary>
        public override PropertyDescriptor GetOwnProperty(JsValue property)
        {
            if (property == "new") return __New_property;
            return PropertyDescriptor.Undefined;
        }

        /// <summary>
        /// Defining a property through the engine ends in this CLR exception rather than in a
        /// script TypeError.
        /// </summary>
        protected override void SetOwnProperty(JsValue property, PropertyDescriptor desc)
        {
            throw new InvalidOperationException("Instance does not support setting new properties.");
        }

        // this is needed for destructing
        List<JsValue> keys;

        /// <summary> Get keys </summary>
        public override List<JsValue> GetOwnPropertyKeys(Types types = Types.String | Types.Symbol)
        {
            // The key list is built once and reused on later calls; the types filter is not
            // consulted, so the same single string key comes back whatever kinds are requested.
            return keys ?? (keys = new List<JsValue>() { "new"});
        }

        #endregion

        #region Property - new
        /// <summary>
        /// Both backing fields stay null until first read, so the function and its descriptor are
        /// created once per instance and the same objects are returned on every later access.
        /// </summary>
        Function __New_backingField;
        PropertyDescriptor __New_property_backingField;

        /// <summary>
        /// The declared length is 0 even though two arguments are needed; the count is enforced
        /// inside __NewFunctionImpl instead.
        /// </summary>
        Function __New => __New_backingField ?? (__New_backingField = new ClrFunction(Engine, "new", __NewFunctionImpl, 0, PropertyFlag.AllForbidden));
        /// <summary>
        /// The descriptor marks the function as non-writable, enumerable and configurable.
        /// </summary>
        PropertyDescriptor __New_property => __New_property_backingField ?? (__New_property_backingField = new PropertyDescriptor(__New, false, true, true));
        JsValue __NewFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {

            Float3 __var_mn = default;
            // Arguments are checked one at a time, so a bad first value fails in conversion before
            // a missing second one is reported. With one argument, the first check passes (1 <= 0
            // is false) and the point is converted, then 1 <= 1 throws with "(1 provided)".
            // Arguments beyond the second are ignored.
            if (arguments.Length <= 0)
            {
                throw new ArgumentException($"Insufficient Argument Count for function 'new(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' ({arguments.Length} provided).");
            }

            var __var_mn_conv = arguments[0];
            __var_mn = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(__var_mn_conv, Engine);
            Float3 __var_mx = default;
            if (arguments.Length <= 1)
            {
                throw new ArgumentException($"Insufficient Argument Count for function 'new(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' ({arguments.Length} provided).");
            }

            var __var_mx_conv = arguments[1];
            __var_mx = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(__var_mx_conv, Engine);
            var result = New(__var_mn, __var_mx);
            // The AABBJs is turned back into a script value by its conversion helper before it is
            // handed to the engine.
            return AABBJs_AutoJsConversions.ToJs(result, Engine);
        }
        #endregion
    }
    /// <summary>
    /// Script object named Sphere, built the same way as AABB but producing Sphere values from a
    /// centre and a radius.
    /// </summary>
    [JsBindObject(JsName = "Sphere")]
    public class SphereT : ObjectInstance
    {
        [JsBindMethod(JsName = "new")]
        /// <summary> Helper function to instantiate a spherical wrapper </summary>
        /// <param name="center">World space XYZ center position of the sphere</param>
        /// <param name="radius">Radius to expand in meters</param>
        public Sphere New(Float3 center, float radius)
        {
            // The radius is not range-checked, so zero or negative values pass straight into the
            // Sphere.
            return new Sphere() { Center = center, Radius = radius };
        }

        #region Jint base additives

        public SphereT(Engine eng) : base(eng)
        { }
        public static void InitStatic(Engine e)
        {
            e.SetValue<SphereT>("Sphere", new SphereT(e));
        }

        public static void InitModule(ModuleBuilder mb, Engine e)
        {
            var instance = new SphereT(e);
            mb.ExportValue("Sphere", instance);
        }
        public override JsValue Get(JsValue property, JsValue receiver)
        {
            if (property == "new") return __New;
            if (property == "toJSON") return this;

            return JsValue.Undefined;
        }


        public override bool Set(JsValue property, JsValue value, JsValue receiver)
        {
            return false;
        }

        public override PropertyDescriptor GetOwnProperty(JsValue property)
        {
            if (property == "new") return __New_property;
            return PropertyDescriptor.Undefined;
        }

        protected override void SetOwnProperty(JsValue property, PropertyDescriptor desc)
        {
            throw new InvalidOperationException("Instance does not support setting new properties.");
        }

        // this is needed for destructing
        List<JsValue> keys;

        /// <summary> Get keys </summary>
        public override List<JsValue> GetOwnPropertyKeys(Types types = Types.String | Types.Symbol)
        {
            return keys ?? (keys = new List<JsValue>() { "new"});
        }

        #endregion

        #region Property - new
        Function __New_backingField;
        PropertyDescriptor __New_property_backingField;

        /// <summary>
        /// Same lazy creation as in AABB: one function object and one descriptor per Sphere
        /// instance.
        /// </summary>
        Function __New => __New_backingField ?? (__New_backingField = new ClrFunction(Engine, "new", __NewFunctionImpl, 0, PropertyFlag.AllForbidden));
        PropertyDescriptor __New_property => __New_property_backingField ?? (__New_property_backingField = new PropertyDescriptor(__New, false, true, true));
        JsValue __NewFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {

            Float3 __var_center = default;
            // Same one-at-a-time check as in AABB: a single argument converts the centre, then
            // fails with "(1 provided)".
            if (arguments.Length <= 0)
            {
                throw new ArgumentException($"Insufficient Argument Count for function 'new(Velletra.Base.Math.Float3,float)' ({arguments.Length} provided).");
            }

            var __var_center_conv = arguments[0];
            __var_center = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(__var_center_conv, Engine);
            float __var_radius = default;
            if (arguments.Length <= 1)
            {
                throw new ArgumentException($"Insufficient Argument Count for function 'new(Velletra.Base.Math.Float3,float)' ({arguments.Length} provided).");
            }

            var __var_radius_conv = arguments[1];
            // AsNumber reads the value as a script number without coercion. The double is then
            // narrowed to float, so 0.1 becomes roughly 0.100000001, and values beyond float range
            // become infinity.
            __var_radius = (float)__var_radius_conv.AsNumber();
            var result = New(__var_center, __var_radius);
            return Velletra.Base.Math.Sphere_AutoJsConversions.ToJs(result, Engine);
        }
        #endregion
    }
    /// <summary>
    /// Script object named Geometry that offers two names for the same distance calculation.
    /// </summary>
    [JsBindObject(JsName = "Geometry")]
    public class GeometryT : ObjectInstance
    {
        /// <summary>
        /// Both operands go through ToGeometricObject, which decides what kind of shape each one
        /// is. The float result from GeometryIntersection.DistanceBetween is later wrapped in a
        /// JsNumber by __DistanceFunctionImpl.
        /// </summary>
        [JsBindMethod(JsName = "distance")]
        /// <summary> Computes the distance between two shapes </summary>
        /// <param name="a">Some shape with position data: Can be a Sphere, AABB or plain Float3 object, or an array of 3 numbers</param>
        /// <param name="b">Same as 'a'</param>
        public float Distance(JsValue a, JsValue b) 
        {
            var geo = MathBindingsExtensions.ToGeometricObject(a);
            var geo2 = MathBindingsExtensions.ToGeometricObject(b);

            return GeometryIntersection.DistanceBetween(geo, geo2);
        }

        /// <summary>
        /// Same body as Distance, so both script names give identical results for the same
        /// arguments.
        /// </summary>
        [JsBindMethod(JsName = "distanceBetween")]
        /// <summary> Computes the distance between two shapes </summary>
        /// <param name="a">Some shape with position data: Can be a Sphere, AABB or plain Float3 object, or an array of 3 numbers</param>
        /// <param name="b">Same as 'a'</param>
        public float DistanceBetween(JsValue a, JsValue b)
        {
            var geo = MathBindingsExtensions.ToGeometricObject(a);
            var geo2 = MathBindingsExtensions.ToGeometricObject(b);

            return GeometryIntersection.DistanceBetween(geo, geo2);
        }

        #region Jint deets
        

        public  GeometryT(Engine eng) : base(eng)
        { }
        public static void InitStatic(Engine e)
        {
            e.SetValue<GeometryT>("Geometry", new GeometryT(e));
        }

        public static void InitModule(ModuleBuilder mb, Engine e)
        {
            var instance = new GeometryT(e);
            mb.ExportValue("Geometry", instance);
        }
        public override JsValue Get(JsValue property, JsValue receiver)
        {

            // Two callable names are served here, and toJSON again returns the object itself.
            if (property == "distance") return __Distance;
            if (property == "distanceBetween") return __DistanceBetween;
            if (property == "toJSON") return this;

            return JsValue.Undefined;
        }


        public override bool Set(JsValue property, JsValue value, JsValue receiver)
        {
            return false;
        }

        public override PropertyDescriptor GetOwnProperty(JsValue property)
        {
            if (property == "distance") return __Distance_property;
            if (property == "distanceBetween") return __DistanceBetween_property;
            return PropertyDescriptor.Undefined;
        }

        protected override void SetOwnProperty(JsValue property, PropertyDescriptor desc)
        {
            throw new InvalidOperationException("Instance does not support setting new properties.");
        }

        // this is needed for destructing
        List<JsValue> keys;

        /// <summary> Get keys </summary>
        public override List<JsValue> GetOwnPropertyKeys(Types types = Types.String | Types.Symbol)
        {
            // Gives distance before distanceBetween when script enumerates or destructures the
            // object.
            return keys ?? (keys = new List<JsValue>() { "distance", "distanceBetween"});
        }

        #endregion

        #region Property - distance
        Function __Distance_backingField;
        PropertyDescriptor __Distance_property_backingField;

        /// <summary>
        /// Creates the distance wrapper once per Geometry instance and reuses it on later reads.
        /// </summary>
        Function __Distance => __Distance_backingField ?? (__Distance_backingField = new ClrFunction(Engine, "distance", __DistanceFunctionImpl, 0, PropertyFlag.AllForbidden));
        PropertyDescriptor __Distance_property => __Distance_property_backingField ?? (__Distance_property_backingField = new PropertyDescriptor(__Distance, false, true, true));
        JsValue __DistanceFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {

            // Unlike the Float3 paths, the arguments are passed on as raw JsValues, and any shape
            // check happens later in ToGeometricObject. Fewer than two arguments throws with the
            // count provided.
            JsValue __var_a = null;
            if (arguments.Length <= 0)
            {
                throw new ArgumentException($"Insufficient Argument Count for function 'distance(Jint.Native.JsValue,Jint.Native.JsValue)' ({arguments.Length} provided).");
            }

            var __var_a_conv = arguments[0];
            __var_a = __var_a_conv;
            JsValue __var_b = null;
            if (arguments.Length <= 1)
            {
                throw new ArgumentException($"Insufficient Argument Count for function 'distance(Jint.Native.JsValue,Jint.Native.JsValue)' ({arguments.Length} provided).");
            }

            var __var_b_conv = arguments[1];
            __var_b = __var_b_conv;
            var result = Distance(__var_a, __var_b);
            // The float is widened to a double in the JsNumber, so a result of 0.1f shows up in
            // script as 0.10000000149011612.
            var returnValue = new JsNumber(result);
            return returnValue;
        }
        #endregion

        #region Property - distanceBetween
        Function __DistanceBetween_backingField;
        PropertyDescriptor __DistanceBetween_property_backingField;

        Function __DistanceBetween => __DistanceBetween_backingField ?? (__DistanceBetween_backingField = new ClrFunction(Engine, "distanceBetween", __DistanceBetweenFunctionImpl, 0, PropertyFlag.AllForbidden));
        PropertyDescriptor __DistanceBetween_property => __DistanceBetween_property_backingField ?? (__DistanceBetween_property_backingField = new PropertyDescriptor(__DistanceBetween, false, true, true));
        /// <summary>
        /// Follows __DistanceFunctionImpl step for step; only the function name in the error text
        /// and the call to DistanceBetween differ.
        /// </summary>
        JsValue __DistanceBetweenFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {

            JsValue __var_a = null;
            if (arguments.Length <= 0)
            {
                throw new ArgumentException($"Insufficient Argument Count for function 'distanceBetween(Jint.Native.JsValue,Jint.Native.JsValue)' ({arguments.Length} provided).");
            }

            var __var_a_conv = arguments[0];
            __var_a = __var_a_conv;
            JsValue __var_b = null;
            if (arguments.Length <= 1)
            {
                throw new ArgumentException($"Insufficient Argument Count for function 'distanceBetween(Jint.Native.JsValue,Jint.Native.JsValue)' ({arguments.Length} provided).");
            }

            var __var_b_conv = arguments[1];
            __var_b = __var_b_conv;
            var result = DistanceBetween(__var_a, __var_b);
            var returnValue = new JsNumber(result);
            return returnValue;
        }
        #endregion
    }


}
