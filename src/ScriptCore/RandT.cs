/*
 * Exposes the Rand random-number helpers to Jint scripts as one object named Rand, installed
 * either as a global or as a module export. A script lookup reaches Get, which hands back a
 * ClrFunction cached per member. That function's FunctionImpl checks the argument count, reads
 * each argument with AsNumber, calls the typed C# method on this instance, and wraps the result as
 * a JsNumber, a JsBoolean or a ToJs value. GetOwnProperty and GetOwnPropertyKeys report the same
 * eleven names, while Set and SetOwnProperty refuse changes, so the member set is fixed. Function
 * objects and descriptors are created on first use and then reused.
 */
using System;
using System.Collections.Generic;
using Velletra.Base.Math;
using Jint;
using Jint.Native;
using Jint.Native.Function;
using Jint.Native.Object;
using Jint.Runtime.Descriptors;
using Jint.Runtime.Interop;
using Jint.Runtime.Modules;
using Jint.Runtime;
using Jint.Runtime.Descriptors.Specialized;
using Jint.Runtime.Interop.Reflection;


namespace Velletra.Comm.ScriptCore
{
    [JsBindObject(JsName = "Rand")]
    public class RandT : ObjectInstance
    {
    
        /// <summary>
        /// A lone min picks from 0 to min. For example, random(5, undefined) leaves max null and
        /// calls Rand.RandomF(0, 5), while random(2, 5) calls Rand.RandomF(2, 5). Whether the ends
        /// are inclusive is decided by Rand.RandomF.
        /// </summary>
        [JsBindMethod]
        public float random(float min, float? max)
        {
            if (!max.HasValue) return Rand.RandomF(0, min);
            return Rand.RandomF(min, (float)max);
        }
    
        /// <summary>
        /// Same body as random under a separate script name; a null max again makes the range start
        /// at 0.
        /// </summary>
        [JsBindMethod]
        public float randomf(float min, float? max)
        {
            if (!max.HasValue) return Rand.RandomF(0, min);
            return Rand.RandomF(min, (float)max);
        }
    
        /// <summary>
        /// Integer form of random. Arguments arrive already truncated by randomiFunctionImpl, so
        /// randomi(4.9, undefined) calls Rand.RandomI(0, 4).
        /// </summary>
        [JsBindMethod]
        public int randomi(int min, int? max)
        {
            if (!max.HasValue) return Rand.RandomI(0, min);
            return Rand.RandomI(min, (int)max);
        }
    
        [JsBindMethod]
        public bool randomb()
        {
            return Rand.RandomB();
        }
    
        /// <summary>
        /// The sample from Rand.RandomDisc is passed through X0Y so that a Float3 is returned.
        /// </summary>
        [JsBindMethod]
        public Velletra.Base.Math.Float3 randomDisc(float radius)
        {
            return Rand.RandomDisc(radius).X0Y;
        }
    
        /// <summary>
        /// Same conversion as randomDisc; inner and outer are passed to Rand.RandomAnnulus
        /// unchanged.
        /// </summary>
        [JsBindMethod]
        public Velletra.Base.Math.Float3 randomAnnulus(float inner, float outer)
        {
            return Rand.RandomAnnulus(inner, outer).X0Y;
        }
    
        /// <summary>
        /// Rand.RandomSphere takes no size, so its result is scaled afterwards: a radius of 2
        /// doubles every component of the sample.
        /// </summary>
        [JsBindMethod]
        public Velletra.Base.Math.Float3 randomSphere(float radius)
        {
            return Rand.RandomSphere() * radius;
        }
    
        /// <summary>
        /// Scaled by radius after sampling, like randomSphere, rather than passing radius into
        /// Rand.
        /// </summary>
        [JsBindMethod]
        public Velletra.Base.Math.Float3 randomShell(float radius)
        {
            return Rand.RandomShell() * radius;
        }
    
        /// <summary>
        /// Unlike randomSphere and randomShell, the size is handed to Rand.RandomCube itself.
        /// </summary>
        [JsBindMethod]
        public Velletra.Base.Math.Float3 randomCube(float radius)
        {
            return Rand.RandomCube(radius);
        }
    
        [JsBindMethod]
        public float randomGaussian(float mean, float stddev)
        {
            return Rand.RandomGaussian(mean, stddev);
        }
    
        /// <summary>
        /// The Color4F result reaches scripts through ToJs in randomColorFunctionImpl.
        /// </summary>
        [JsBindMethod]
        public Velletra.Base.Math.Color4F randomColor(float alpha)
        {
            return Rand.RandomColor(alpha);
        }
    
    
        /// <summary>
        /// The engine given here is the one that the cached ClrFunction objects and the ToJs
        /// conversions later use through the Engine property.
        /// </summary>
        public RandT(Engine eng) : base(eng) {
        }
    
        /// <summary>
        /// Each call makes a new instance, so the global Rand and any module export are distinct
        /// objects with separate function caches.
        /// </summary>
        public static void InitStatic(Engine e) {
            e.SetValue<RandT>("Rand", new RandT(e));
        }
    
        /// <summary>
        /// Exported under the same name as the global; a script that imports Rand gets this
        /// instance rather than the global one.
        /// </summary>
        public static void InitModule(ModuleBuilder mb, Engine e) {
            mb.ExportValue("Rand", new RandT(e));
        }
    
        /// <summary>
        /// Member lookup is a chain of string comparisons that returns the same lazily built
        /// ClrFunction each time, so Rand.random === Rand.random holds. toJSON returns the object
        /// itself. Any other name yields Undefined without falling back to the base lookup, so
        /// inherited members such as hasOwnProperty are not reachable through this override.
        /// </summary>
        public override JsValue Get(JsValue property, JsValue receiver)
        {
            if (property == "random")
            {
                return __random;
            }
            if (property == "randomf")
            {
                return __randomf;
            }
            if (property == "randomi")
            {
                return __randomi;
            }
            if (property == "randomb")
            {
                return __randomb;
            }
            if (property == "randomDisc")
            {
                return __randomDisc;
            }
            if (property == "randomAnnulus")
            {
                return __randomAnnulus;
            }
            if (property == "randomSphere")
            {
                return __randomSphere;
            }
            if (property == "randomShell")
            {
                return __randomShell;
            }
            if (property == "randomCube")
            {
                return __randomCube;
            }
            if (property == "randomGaussian")
            {
                return __randomGaussian;
            }
            if (property == "randomColor")
            {
                return __randomColor;
            }
            if (property == "toJSON")
            {
                return this;
            }
           return Undefined;
        }
    
        /// <summary>
        /// Always reports failure to the engine without storing anything, so an assignment such as
        /// Rand.random = null leaves the member unchanged.
        /// </summary>
        public override bool Set(JsValue property, JsValue value, JsValue receiver)
        {
            return false;
        }
    
        /// <summary>
        /// Must stay in step with Get and GetOwnPropertyKeys. PropertyDescriptor.Undefined tells the
        /// engine the property does not exist.
        /// </summary>
        public override PropertyDescriptor GetOwnProperty(JsValue property)
        {
            // Descriptors are cached like the functions, so repeated lookups of one name return
            // the same descriptor instance.
            if (property == "random")
            {
                return __random_property;
            }
            if (property == "randomf")
            {
                return __randomf_property;
            }
            if (property == "randomi")
            {
                return __randomi_property;
            }
            if (property == "randomb")
            {
                return __randomb_property;
            }
            if (property == "randomDisc")
            {
                return __randomDisc_property;
            }
            if (property == "randomAnnulus")
            {
                return __randomAnnulus_property;
            }
            if (property == "randomSphere")
            {
                return __randomSphere_property;
            }
            if (property == "randomShell")
            {
                return __randomShell_property;
            }
            if (property == "randomCube")
            {
                return __randomCube_property;
            }
            if (property == "randomGaussian")
            {
                return __randomGaussian_property;
            }
            if (property == "randomColor")
            {
                return __randomColor_property;
            }
            return PropertyDescriptor.Undefined;
        }
    
        /// <summary>
        /// Throwing here makes any attempt from script to define or redefine an own property an
        /// error rather than a silent no-op.
        /// </summary>
        protected override void SetOwnProperty(JsValue property, PropertyDescriptor desc)
        {
        	throw new InvalidOperationException("Instance does not support setting new properties.");
        }
    
        /// <summary>
        /// Filled on the first GetOwnPropertyKeys call and returned as the same list on every later
        /// call.
        /// </summary>
        private List<JsValue> keys;
    
        /// <summary>
        /// The types filter is not consulted and every key is a string, so a Symbol-only request
        /// still gets all eleven names. The order matches Get and GetOwnProperty.
        /// </summary>
        public override List<JsValue> GetOwnPropertyKeys(Types types = (Types.String|Types.Symbol))
        {
           return keys = keys ?? new List<JsValue> {
                "random",
                "randomf",
                "randomi",
                "randomb",
                "randomDisc",
                "randomAnnulus",
                "randomSphere",
                "randomShell",
                "randomCube",
                "randomGaussian",
                "randomColor",
           };
        }
    
        /// <summary>
        /// Each member has a pair of lazily filled fields, one for the function object and one for
        /// its descriptor; null means not yet built.
        /// </summary>
        private Function __random_backingField;
        private PropertyDescriptor __random_property_backingField;
    
        private Function __random {
            // The ClrFunction is created once per instance with a declared length of 0 and
            // PropertyFlag.AllForbidden, and dispatches to randomFunctionImpl.
            get => __random_backingField ?? (__random_backingField = new ClrFunction(Engine, "random", this.randomFunctionImpl, 0, PropertyFlag.AllForbidden));
        }
    
        private PropertyDescriptor __random_property {
            // Built on demand from __random: not writable, but enumerable and configurable. The
            // same function-plus-descriptor pattern repeats for every member below.
            get => __random_property_backingField ?? (__random_property_backingField = new PropertyDescriptor(__random, false, true, true));
        }
    
        private Function __randomf_backingField;
        private PropertyDescriptor __randomf_property_backingField;
    
        private Function __randomf {
            get => __randomf_backingField ?? (__randomf_backingField = new ClrFunction(Engine, "randomf", this.randomfFunctionImpl, 0, PropertyFlag.AllForbidden));
        }
    
        private PropertyDescriptor __randomf_property {
            get => __randomf_property_backingField ?? (__randomf_property_backingField = new PropertyDescriptor(__randomf, false, true, true));
        }
    
        private Function __randomi_backingField;
        private PropertyDescriptor __randomi_property_backingField;
    
        private Function __randomi {
            // Its function also reports length 0, even though randomiFunctionImpl needs two
            // arguments.
            get => __randomi_backingField ?? (__randomi_backingField = new ClrFunction(Engine, "randomi", this.randomiFunctionImpl, 0, PropertyFlag.AllForbidden));
        }
    
        private PropertyDescriptor __randomi_property {
            get => __randomi_property_backingField ?? (__randomi_property_backingField = new PropertyDescriptor(__randomi, false, true, true));
        }
    
        private Function __randomb_backingField;
        private PropertyDescriptor __randomb_property_backingField;
    
        private Function __randomb {
            // randomb takes no arguments, so the declared length of 0 matches what
            // randombFunctionImpl reads.
            get => __randomb_backingField ?? (__randomb_backingField = new ClrFunction(Engine, "randomb", this.randombFunctionImpl, 0, PropertyFlag.AllForbidden));
        }
    
        private PropertyDescriptor __randomb_property {
            get => __randomb_property_backingField ?? (__randomb_property_backingField = new PropertyDescriptor(__randomb, false, true, true));
        }
    
        private Function __randomDisc_backingField;
        private PropertyDescriptor __randomDisc_property_backingField;
    
        private Function __randomDisc {
            get => __randomDisc_backingField ?? (__randomDisc_backingField = new ClrFunction(Engine, "randomDisc", this.randomDiscFunctionImpl, 0, PropertyFlag.AllForbidden));
        }
    
        private PropertyDescriptor __randomDisc_property {
            get => __randomDisc_property_backingField ?? (__randomDisc_property_backingField = new PropertyDescriptor(__randomDisc, false, true, true));
        }
    
        private Function __randomAnnulus_backingField;
        private PropertyDescriptor __randomAnnulus_property_backingField;
    
        private Function __randomAnnulus {
            get => __randomAnnulus_backingField ?? (__randomAnnulus_backingField = new ClrFunction(Engine, "randomAnnulus", this.randomAnnulusFunctionImpl, 0, PropertyFlag.AllForbidden));
        }
    
        private PropertyDescriptor __randomAnnulus_property {
            get => __randomAnnulus_property_backingField ?? (__randomAnnulus_property_backingField = new PropertyDescriptor(__randomAnnulus, false, true, true));
        }
    
        private Function __randomSphere_backingField;
        private PropertyDescriptor __randomSphere_property_backingField;
    
        private Function __randomSphere {
            get => __randomSphere_backingField ?? (__randomSphere_backingField = new ClrFunction(Engine, "randomSphere", this.randomSphereFunctionImpl, 0, PropertyFlag.AllForbidden));
        }
    
        private PropertyDescriptor __randomSphere_property {
            get => __randomSphere_property_backingField ?? (__randomSphere_property_backingField = new PropertyDescriptor(__randomSphere, false, true, true));
        }
    
        private Function __randomShell_backingField;
        private PropertyDescriptor __randomShell_property_backingField;
    
        private Function __randomShell {
            get => __randomShell_backingField ?? (__randomShell_backingField = new ClrFunction(Engine, "randomShell", this.randomShellFunctionImpl, 0, PropertyFlag.AllForbidden));
        }
    
        private PropertyDescriptor __randomShell_property {
            get => __randomShell_property_backingField ?? (__randomShell_property_backingField = new PropertyDescriptor(__randomShell, false, true, true));
        }
    
        private Function __randomCube_backingField;
        private PropertyDescriptor __randomCube_property_backingField;
    
        private Function __randomCube {
            get => __randomCube_backingField ?? (__randomCube_backingField = new ClrFunction(Engine, "randomCube", this.randomCubeFunctionImpl, 0, PropertyFlag.AllForbidden));
        }
    
        private PropertyDescriptor __randomCube_property {
            get => __randomCube_property_backingField ?? (__randomCube_property_backingField = new PropertyDescriptor(__randomCube, false, true, true));
        }
    
        private Function __randomGaussian_backingField;
        private PropertyDescriptor __randomGaussian_property_backingField;
    
        private Function __randomGaussian {
            get => __randomGaussian_backingField ?? (__randomGaussian_backingField = new ClrFunction(Engine, "randomGaussian", this.randomGaussianFunctionImpl, 0, PropertyFlag.AllForbidden));
        }
    
        private PropertyDescriptor __randomGaussian_property {
            get => __randomGaussian_property_backingField ?? (__randomGaussian_property_backingField = new PropertyDescriptor(__randomGaussian, false, true, true));
        }
    
        private Function __randomColor_backingField;
        private PropertyDescriptor __randomColor_property_backingField;
    
        private Function __randomColor {
            get => __randomColor_backingField ?? (__randomColor_backingField = new ClrFunction(Engine, "randomColor", this.randomColorFunctionImpl, 0, PropertyFlag.AllForbidden));
        }
    
        private PropertyDescriptor __randomColor_property {
            get => __randomColor_property_backingField ?? (__randomColor_property_backingField = new PropertyDescriptor(__randomColor, false, true, true));
        }
    
    /// <summary>
    /// thisObject is ignored and the bound instance is used instead, so a detached call such as
    /// const f = Rand.random; f(1, 2) behaves the same as Rand.random(1, 2).
    /// </summary>
    private JsValue randomFunctionImpl(JsValue thisObject, JsValue[] arguments)
    {

        var self = this;
        float min = default(float);
        if (arguments.Length == 0)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'random(float,float?)' ({arguments.Length} provided).");
        }
        // AsNumber reads the JS number as a double without converting strings, and the cast to
        // float rounds it: 0.1 becomes 0.100000001490116.
        min = (float)arguments[0].AsNumber();
        float? max = null;
        // A second argument must also be present. A non-number there, such as undefined or null,
        // maps to a null max instead of being read.
        if (arguments.Length <= 1)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'random(float,float?)' ({arguments.Length} provided).");
        }
        max = arguments[1].IsNumber() ? (float)arguments[1].AsNumber() : default(float?);

        // The float result widens to double for JsNumber, so scripts see float-precision values
        // such as 0.100000001490116 rather than 0.1.
        var asJsValue = new JsNumber(self.random(min, max));
        return asJsValue;

    }

    /// <summary>
    /// Mirrors randomFunctionImpl but calls randomf.
    /// </summary>
    private JsValue randomfFunctionImpl(JsValue thisObject, JsValue[] arguments)
    {

        var self = this;
        float min = default(float);
        if (arguments.Length == 0)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomf(float,float?)' ({arguments.Length} provided).");
        }
        min = (float)arguments[0].AsNumber();
        float? max = null;
        if (arguments.Length <= 1)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomf(float,float?)' ({arguments.Length} provided).");
        }
        max = arguments[1].IsNumber() ? (float)arguments[1].AsNumber() : default(float?);

        var asJsValue = new JsNumber(self.randomf(min, max));
        return asJsValue;

    }

    /// <summary>
    /// Integer counterpart of randomFunctionImpl, with the same two-argument requirement.
    /// </summary>
    private JsValue randomiFunctionImpl(JsValue thisObject, JsValue[] arguments)
    {

        var self = this;
        int min = default(int);
        if (arguments.Length == 0)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomi(int,int?)' ({arguments.Length} provided).");
        }
        // The cast truncates toward zero: 3.7 becomes 3 and -2.5 becomes -2.
        min = (int)arguments[0].AsNumber();
        int? max = null;
        if (arguments.Length <= 1)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomi(int,int?)' ({arguments.Length} provided).");
        }
        // Same truncation for max; a non-number second argument leaves max null.
        max = arguments[1].IsNumber() ? (int)arguments[1].AsNumber() : default(int?);

        var asJsValue = new JsNumber(self.randomi(min, max));
        return asJsValue;

    }

    private JsValue randombFunctionImpl(JsValue thisObject, JsValue[] arguments)
    {

        var self = this;

        // Maps the C# bool onto the shared JsBoolean.True and JsBoolean.False values; any
        // arguments passed are ignored.
        var asJsValue = self.randomb() ? JsBoolean.True : JsBoolean.False;
        return asJsValue;

    }

    private JsValue randomDiscFunctionImpl(JsValue thisObject, JsValue[] arguments)
    {

        var self = this;
        float radius = default(float);
        if (arguments.Length == 0)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomDisc(float)' ({arguments.Length} provided).");
        }
        radius = (float)arguments[0].AsNumber();

        // ToJs turns the Float3 into a script value using this instance's engine.
        var asJsValue = self.randomDisc(radius).ToJs(Engine);
        return asJsValue;

    }

    private JsValue randomAnnulusFunctionImpl(JsValue thisObject, JsValue[] arguments)
    {

        var self = this;
        float inner = default(float);
        if (arguments.Length == 0)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomAnnulus(float,float)' ({arguments.Length} provided).");
        }
        inner = (float)arguments[0].AsNumber();
        float outer = default(float);
        if (arguments.Length <= 1)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomAnnulus(float,float)' ({arguments.Length} provided).");
        }
        // Unlike random, a non-number second argument is not mapped to null; it is read with
        // AsNumber directly.
        outer = (float)arguments[1].AsNumber();

        var asJsValue = self.randomAnnulus(inner, outer).ToJs(Engine);
        return asJsValue;

    }

    private JsValue randomSphereFunctionImpl(JsValue thisObject, JsValue[] arguments)
    {

        var self = this;
        float radius = default(float);
        if (arguments.Length == 0)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomSphere(float)' ({arguments.Length} provided).");
        }
        radius = (float)arguments[0].AsNumber();

        var asJsValue = self.randomSphere(radius).ToJs(Engine);
        return asJsValue;

    }

    private JsValue randomShellFunctionImpl(JsValue thisObject, JsValue[] arguments)
    {

        var self = this;
        float radius = default(float);
        if (arguments.Length == 0)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomShell(float)' ({arguments.Length} provided).");
        }
        radius = (float)arguments[0].AsNumber();

        var asJsValue = self.randomShell(radius).ToJs(Engine);
        return asJsValue;

    }

    private JsValue randomCubeFunctionImpl(JsValue thisObject, JsValue[] arguments)
    {

        var self = this;
        float radius = default(float);
        if (arguments.Length == 0)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomCube(float)' ({arguments.Length} provided).");
        }
        radius = (float)arguments[0].AsNumber();

        var asJsValue = self.randomCube(radius).ToJs(Engine);
        return asJsValue;

    }

    private JsValue randomGaussianFunctionImpl(JsValue thisObject, JsValue[] arguments)
    {

        var self = this;
        float mean = default(float);
        if (arguments.Length == 0)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomGaussian(float,float)' ({arguments.Length} provided).");
        }
        mean = (float)arguments[0].AsNumber();
        float stddev = default(float);
        if (arguments.Length <= 1)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomGaussian(float,float)' ({arguments.Length} provided).");
        }
        // mean and stddev are forwarded unchanged to Rand.RandomGaussian.
        stddev = (float)arguments[1].AsNumber();

        var asJsValue = new JsNumber(self.randomGaussian(mean, stddev));
        return asJsValue;

    }

    private JsValue randomColorFunctionImpl(JsValue thisObject, JsValue[] arguments)
    {

        var self = this;
        float alpha = default(float);
        if (arguments.Length == 0)
        {
            throw new ArgumentException($"Insufficient Argument Count for function 'randomColor(float)' ({arguments.Length} provided).");
        }
        alpha = (float)arguments[0].AsNumber();

        // The Color4F result is converted with ToJs, the same way as the vector results.
        var asJsValue = self.randomColor(alpha).ToJs(Engine);
        return asJsValue;

    }

    }
}
