/*
 * Exposes vector and color math to Jint scripts as two objects, Float4 and Color, plus a plain
 * bounding-box shape class. Each object class registers itself either as an engine global via
 * InitStatic or as a module export via InitModule. It then answers property lookups by hand: Get
 * and GetOwnProperty map a fixed set of names to lazily created ClrFunction wrappers, while Set
 * and SetOwnProperty refuse changes. A script call reaches a FunctionImpl method, which checks the
 * argument count, converts each JsValue to a CLR value, calls the typed method and converts the
 * result back through the AutoJsConversions helpers.
 */
using System;
using System.Collections.Generic;
using Velletra.Base;
using Velletra.Base.Math;
using System.Text.Json;
using Jint.Native.Object;
using Jint.Runtime.Descriptors;
using Jint.Native;
using Jint;
using Jint.Runtime.Modules;
using Jint.Runtime;
using Jint.Native.Function;
using Jint.Runtime.Interop;
using System.Linq.Expressions;

namespace Velletra.Comm.ScriptCore
{
    /// <summary>
    /// Script-facing object named Float4 whose only members are the functions new, add and
    /// subtract; it holds no vector state of its own, and each vector passes through the Float4
    /// conversion helpers on the way in and out.
    /// </summary>
    [JsBindObject(JsName = "Float4")]
    public class Float4T : ObjectInstance
    {
        public Float4T(Engine eng) : base(eng)
        { }

        /// <summary>
        /// Binds a fresh instance as the global Float4 on the given engine; each call creates a new
        /// instance, so function wrappers cached on an earlier instance are not shared with it.
        /// </summary>
        public static void InitStatic(Engine e)
        {
            e.SetValue("Float4", new Float4T(e));
        }

        /// <summary>
        /// Same object, but exported under the name Float4 from the module being built, for scripts
        /// that import it rather than read a global.
        /// </summary>
        public static void InitModule(ModuleBuilder mb, Engine e)
        {
            mb.ExportValue("Float4", new Float4T(e));
        }
        
        /// <summary>
        /// Builds a vector from four numbers; scripts reach it through NewFunctionImpl, and since
        /// all four parameters are double no narrowing happens on the way in.
        /// </summary>
        [JsBindMethod(JsName = "new")]
        public Float4 New(double x, double y, double z, double w) => new Float4(x, y, z, w);

        /// <summary>
        /// Uses the Float4 + operator; scripts reach it through AddFunctionImpl after both
        /// arguments are converted with FromJs.
        /// </summary>
        [JsBindMethod(JsName = "add")]
        public Float4 Add(Float4 a, Float4 b) => a + b;

        [JsBindMethod(JsName = "subtract")]
        public Float4 Subtract(Float4 a, Float4 b) => a - b;
        

        

        /// <summary>
        /// Resolves script reads by comparing the property name against each known member in turn;
        /// receiver is unused. Any name not listed yields undefined, and no prototype lookup is
        /// made, so inherited members are not visible through this path.
        /// </summary>
        public override JsValue Get(JsValue property, JsValue receiver)
        {
            
        
            if (property == "new")
            {
                return __New;
            }
            
            if (property == "add")
            {
                return __Add;
            }
            
            if (property == "subtract")
            {
                return __Subtract;
            }
            
            // toJSON returns the object itself rather than a function; under the standard
            // JSON.stringify rules a non-callable toJSON is not invoked. It is also absent from
            // GetOwnProperty and the key list.
            if (property == "toJSON")
            {
                return this;
            }
            

            return Undefined;
        }

        /// <summary>
        /// Rejects every assignment by returning false; under standard strict-mode rules a false
        /// result from a property set surfaces as a TypeError, while sloppy-mode code sees the
        /// write ignored.
        /// </summary>
        public override bool Set(JsValue property, JsValue value, JsValue receiver)
        {
            return false;
        }

        /// <summary>
        /// Returns the cached descriptor for the three function names and
        /// PropertyDescriptor.Undefined for anything else, so toJSON, though readable through Get,
        /// does not count as an own property.
        /// </summary>
        public override PropertyDescriptor GetOwnProperty(JsValue property)
        {
            
            if (property == "new")
            {
                return __New_property;
            }
            
            if (property == "add")
            {
                return __Add_property;
            }
            
            if (property == "subtract")
            {
                return __Subtract_property;
            }
            
            return PropertyDescriptor.Undefined;
        }

        /// <summary>
        /// Defining a property through this path always throws, which keeps the member set fixed at
        /// what Get and GetOwnProperty list.
        /// </summary>
        protected override void SetOwnProperty(JsValue property, PropertyDescriptor desc)
        {
            throw new InvalidOperationException("Instance does not support setting new properties.");
        }

        /// <summary>
        /// Built on first use and then reused, so every caller receives the same list instance; its
        /// names must match those handled in GetOwnProperty.
        /// </summary>
        List<JsValue> keys;
        /// <summary>
        /// The types filter is not consulted: the same three string keys come back whether strings,
        /// symbols or both are requested.
        /// </summary>
        public override List<JsValue> GetOwnPropertyKeys(Types types = Types.String | Types.Symbol)
        {
            keys ??= new List<JsValue>() { "new","add","subtract" };
            return keys;
        }

        // x__New_open_paren__double__comma__double__comma__double__comma__double__comma_ 
        Function __New_backingField = null;
        /// <summary>
        /// Created on first access and cached per instance, so repeated reads of Float4.new return
        /// the same function object. The length argument 0 makes the function report a length of
        /// zero regardless of how many arguments the implementation requires.
        /// </summary>
        Function __New => __New_backingField ??= new ClrFunction(Engine, "new", NewFunctionImpl, 0,  PropertyFlag.AllForbidden);
        PropertyDescriptor __New_property_backingField = null;
        /// <summary>
        /// Descriptor wrapping the same cached function, marked non-writable but enumerable and
        /// configurable.
        /// </summary>
        PropertyDescriptor __New_property => __New_property_backingField ??= new PropertyDescriptor(__New, false, true, true);
        // x__Add_open_paren__Type_of_Velletra_dot_Base_dot_Math_dot_Float4__comma__Type_of_Velletra_dot_Base_dot_Math_dot_Float4__comma_ 
        Function __Add_backingField = null;
        Function __Add => __Add_backingField ??= new ClrFunction(Engine, "add", AddFunctionImpl, 0,  PropertyFlag.AllForbidden);
        PropertyDescriptor __Add_property_backingField = null;
        PropertyDescriptor __Add_property => __Add_property_backingField ??= new PropertyDescriptor(__Add, false, true, true);
        // x__Subtract_open_paren__Type_of_Velletra_dot_Base_dot_Math_dot_Float4__comma__Type_of_Velletra_dot_Base_dot_Math_dot_Float4__comma_ 
        Function __Subtract_backingField = null;
        Function __Subtract => __Subtract_backingField ??= new ClrFunction(Engine, "subtract", SubtractFunctionImpl, 0,  PropertyFlag.AllForbidden);
        PropertyDescriptor __Subtract_property_backingField = null;
        PropertyDescriptor __Subtract_property => __Subtract_property_backingField ??= new PropertyDescriptor(__Subtract, false, true, true);
        /// <summary>
        /// Each argument is checked before it is read, so a short call fails with an
        /// ArgumentException that states the count given: new(1, 2, 3) passes the first three
        /// checks and throws at the fourth with "3 provided". All four components are required
        /// here, unlike Color.new, and arguments past the fourth are ignored.
        /// </summary>
        JsValue NewFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            // Note we ignore thisObject because new, add wer're static members
            var arg0 = (double)(0);
            if (arguments.Length == 0)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'new(double,double,double,double)' ({arguments.Length} provided)."); }
            arg0 = arguments[0].AsNumber();
            
            var arg1 = (double)(0);
            if (arguments.Length <= 1)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'new(double,double,double,double)' ({arguments.Length} provided)."); }
            arg1 = arguments[1].AsNumber();
            
            var arg2 = (double)(0);
            if (arguments.Length <= 2)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'new(double,double,double,double)' ({arguments.Length} provided)."); }
            arg2 = arguments[2].AsNumber();
            
            var arg3 = (double)(0);
            if (arguments.Length <= 3)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'new(double,double,double,double)' ({arguments.Length} provided)."); }
            arg3 = arguments[3].AsNumber();
            
            // The CLR result is turned back into a script value by the conversion helper, so
            // scripts see whatever shape ToJs produces for a Float4.
            return Velletra.Base.Math.Float4_AutoJsConversions.ToJs(New(arg0, arg1, arg2, arg3), Engine);
        }
        /// <summary>
        /// Both operands go through FromJs with this engine before the operator runs; a call with
        /// one argument converts it and then throws at the second check with "1 provided".
        /// </summary>
        JsValue AddFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            // Note we ignore thisObject because new, add wer're static members
            var arg0 = default(Velletra.Base.Math.Float4);
            if (arguments.Length == 0)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'add(Velletra.Base.Math.Float4,Velletra.Base.Math.Float4)' ({arguments.Length} provided)."); }
            arg0 = Velletra.Base.Math.Float4_AutoJsConversions.FromJs(arguments[0], Engine);
            
            var arg1 = default(Velletra.Base.Math.Float4);
            if (arguments.Length <= 1)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'add(Velletra.Base.Math.Float4,Velletra.Base.Math.Float4)' ({arguments.Length} provided)."); }
            arg1 = Velletra.Base.Math.Float4_AutoJsConversions.FromJs(arguments[1], Engine);
            
            return Velletra.Base.Math.Float4_AutoJsConversions.ToJs(Add(arg0, arg1), Engine);
        }
        /// <summary>
        /// Mirrors AddFunctionImpl with operands kept in call order, so subtract(a, b) computes a -
        /// b.
        /// </summary>
        JsValue SubtractFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            // Note we ignore thisObject because new, add wer're static members
            var arg0 = default(Velletra.Base.Math.Float4);
            if (arguments.Length == 0)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'subtract(Velletra.Base.Math.Float4,Velletra.Base.Math.Float4)' ({arguments.Length} provided)."); }
            arg0 = Velletra.Base.Math.Float4_AutoJsConversions.FromJs(arguments[0], Engine);
            
            var arg1 = default(Velletra.Base.Math.Float4);
            if (arguments.Length <= 1)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'subtract(Velletra.Base.Math.Float4,Velletra.Base.Math.Float4)' ({arguments.Length} provided)."); }
            arg1 = Velletra.Base.Math.Float4_AutoJsConversions.FromJs(arguments[1], Engine);
            
            return Velletra.Base.Math.Float4_AutoJsConversions.ToJs(Subtract(arg0, arg1), Engine);
        }
        
        
    }
    /// <summary>
    /// Script-facing Color object offering construction from components, hex strings and HSV, plus
    /// add, subtract and scale; values cross the boundary as Color4F through its conversion
    /// helpers.
    /// </summary>
    [JsBindObject(JsName = "Color")]
    public class ColorT : ObjectInstance
    {
        public ColorT(Engine eng) : base(eng)
        { }

        /// <summary>
        /// Registers the global Color; as with Float4T, each call makes a fresh instance with its
        /// own function cache.
        /// </summary>
        public static void InitStatic(Engine e)
        {
            e.SetValue("Color", new ColorT(e));
        }

        /// <summary>
        /// Module-export counterpart of InitStatic under the same name.
        /// </summary>
        public static void InitModule(ModuleBuilder mb, Engine e)
        {
            mb.ExportValue("Color", new ColorT(e));
        }
        
        /// <summary>
        /// The C# default alpha is not what scripts depend on: NewFunctionImpl passes 1 explicitly
        /// when only three arguments are given.
        /// </summary>
        [JsBindMethod(JsName = "new")]
        public Velletra.Base.Math.Color4F New(float r, float g, float b, float a = 1f)
        {
            return new Velletra.Base.Math.Color4F(r, g, b, a);
        }

        /// <summary>
        /// Parses through Color4 and then converts to the float color; a non-string script argument
        /// arrives here as null.
        /// </summary>
        [JsBindMethod(JsName = "parse")]
        public Velletra.Base.Math.Color4F Parse(string hex) 
        {
            return Velletra.Base.Math.Color4.ParseWebColor(hex).ToColor4F();
        }

        [JsBindMethod(JsName = "add")]
        public Velletra.Base.Math.Color4F Add(Velletra.Base.Math.Color4F a, Velletra.Base.Math.Color4F b) => a + b;

        [JsBindMethod(JsName = "subtract")]
        public Velletra.Base.Math.Color4F Subtract(Velletra.Base.Math.Color4F a, Velletra.Base.Math.Color4F b) => a - b;

        /// <summary>
        /// A number argument scales by that value narrowed to float; any other value is first
        /// converted to a Color4F with a null engine and used as a color operand. Example: scale(c,
        /// 2) takes the numeric branch and multiplies by 2f.
        /// </summary>
        [JsBindMethod(JsName = "scale")]
        public Velletra.Base.Math.Color4F Scale(Velletra.Base.Math.Color4F a, JsValue b) => !b.IsNumber() ? a * Velletra.Base.Math.Color4F_AutoJsConversions.FromJs(b, null) : a * (float)b.AsNumber();

        /// <summary>
        /// Forwards to Color4F.HSV; at the script level the fourth argument is optional, with alpha
        /// 1 supplied by HsvFunctionImpl.
        /// </summary>
        [JsBindMethod(JsName = "hsv")]
        public Velletra.Base.Math.Color4F Hsv(float hue, float s, float v, float a = 1f) => Velletra.Base.Math.Color4F.HSV(hue, s, v, a);
        
       
        /// <summary>
        /// Same lookup scheme as Float4T.Get over six names; toJSON again returns the object itself
        /// and unknown names give undefined.
        /// </summary>
        public override JsValue Get(JsValue property, JsValue receiver)
        {
            
        
            if (property == "new")
            {
                return __New;
            }
            
            if (property == "parse")
            {
                return __Parse;
            }
            
            if (property == "add")
            {
                return __Add;
            }
            
            if (property == "subtract")
            {
                return __Subtract;
            }
            
            if (property == "scale")
            {
                return __Scale;
            }
            
            if (property == "hsv")
            {
                return __Hsv;
            }
            
            if (property == "toJSON")
            {
                return this;
            }
            

            return Undefined;
        }

        /// <summary>
        /// Refuses every assignment, exactly as Float4T.Set does.
        /// </summary>
        public override bool Set(JsValue property, JsValue value, JsValue receiver)
        {
            return false;
        }

        /// <summary>
        /// Descriptor lookup over the same six names Get handles, excluding toJSON.
        /// </summary>
        public override PropertyDescriptor GetOwnProperty(JsValue property)
        {
            
            if (property == "new")
            {
                return __New_property;
            }
            
            if (property == "parse")
            {
                return __Parse_property;
            }
            
            if (property == "add")
            {
                return __Add_property;
            }
            
            if (property == "subtract")
            {
                return __Subtract_property;
            }
            
            if (property == "scale")
            {
                return __Scale_property;
            }
            
            if (property == "hsv")
            {
                return __Hsv_property;
            }
            
            return PropertyDescriptor.Undefined;
        }

        /// <summary>
        /// Always throws, keeping the member set fixed.
        /// </summary>
        protected override void SetOwnProperty(JsValue property, PropertyDescriptor desc)
        {
            throw new InvalidOperationException("Instance does not support setting new properties.");
        }

        List<JsValue> keys;
        /// <summary>
        /// The key list is cached on first call, ignores the types filter, and lists the six names
        /// in the same order GetOwnProperty checks them.
        /// </summary>
        public override List<JsValue> GetOwnPropertyKeys(Types types = Types.String | Types.Symbol)
        {
            keys ??= new List<JsValue>() { "new","parse","add","subtract","scale","hsv" };
            return keys;
        }

        // x__New_open_paren__System_dot_Single__comma__System_dot_Single__comma__System_dot_Single__comma__System_dot_Single_close_paren_ 
        Function __New_backingField = null;
        /// <summary>
        /// These wrappers and descriptors follow the Float4T pattern: each is created once per
        /// instance on first access, reports a length of zero, and sits in a non-writable but
        /// enumerable and configurable descriptor.
        /// </summary>
        Function __New => __New_backingField ??= new ClrFunction(Engine, "new", NewFunctionImpl, 0,  PropertyFlag.AllForbidden);
        PropertyDescriptor __New_property_backingField = null;
        PropertyDescriptor __New_property => __New_property_backingField ??= new PropertyDescriptor(__New, false, true, true);
        // x__Parse_open_paren__System_dot_String_close_paren_ 
        Function __Parse_backingField = null;
        Function __Parse => __Parse_backingField ??= new ClrFunction(Engine, "parse", ParseFunctionImpl, 0,  PropertyFlag.AllForbidden);
        PropertyDescriptor __Parse_property_backingField = null;
        PropertyDescriptor __Parse_property => __Parse_property_backingField ??= new PropertyDescriptor(__Parse, false, true, true);
        // x__Add_open_paren__Type_of_Velletra_dot_Base_dot_Math_dot_Color4F__comma__Type_of_Velletra_dot_Base_dot_Math_dot_Color4F__comma_ 
        Function __Add_backingField = null;
        Function __Add => __Add_backingField ??= new ClrFunction(Engine, "add", AddFunctionImpl, 0,  PropertyFlag.AllForbidden);
        PropertyDescriptor __Add_property_backingField = null;
        PropertyDescriptor __Add_property => __Add_property_backingField ??= new PropertyDescriptor(__Add, false, true, true);
        // x__Subtract_open_paren__Type_of_Velletra_dot_Base_dot_Math_dot_Color4F__comma__Type_of_Velletra_dot_Base_dot_Math_dot_Color4F__comma_ 
        Function __Subtract_backingField = null;
        Function __Subtract => __Subtract_backingField ??= new ClrFunction(Engine, "subtract", SubtractFunctionImpl, 0,  PropertyFlag.AllForbidden);
        PropertyDescriptor __Subtract_property_backingField = null;
        PropertyDescriptor __Subtract_property => __Subtract_property_backingField ??= new PropertyDescriptor(__Subtract, false, true, true);
        // x__Scale_open_paren__Type_of_Velletra_dot_Base_dot_Math_dot_Color4F__comma__Jint_dot_Native_dot_JsValue__comma_ 
        Function __Scale_backingField = null;
        Function __Scale => __Scale_backingField ??= new ClrFunction(Engine, "scale", ScaleFunctionImpl, 0,  PropertyFlag.AllForbidden);
        PropertyDescriptor __Scale_property_backingField = null;
        PropertyDescriptor __Scale_property => __Scale_property_backingField ??= new PropertyDescriptor(__Scale, false, true, true);
        // x__Hsv_open_paren__System_dot_Single__comma__System_dot_Single__comma__System_dot_Single__comma__System_dot_Single_close_paren_ 
        Function __Hsv_backingField = null;
        Function __Hsv => __Hsv_backingField ??= new ClrFunction(Engine, "hsv", HsvFunctionImpl, 0,  PropertyFlag.AllForbidden);
        PropertyDescriptor __Hsv_property_backingField = null;
        PropertyDescriptor __Hsv_property => __Hsv_property_backingField ??= new PropertyDescriptor(__Hsv, false, true, true);
        /// <summary>
        /// wasValid records how far argument reading got. The first three arguments are required
        /// and throw when absent; the fourth is read only if present. Tracing new(1, 0.5, 0):
        /// wasValid ends at 3, so alpha 1 is passed. For new(1, 0.5, 0, 0.25) it becomes 4 and 0.25
        /// is used. Each double is cast to float, so precision beyond float is dropped.
        /// </summary>
        JsValue NewFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            // Note we ignore thisObject because new, add wer're static members
            var wasValid = 0;
            var arg0 = (float)(0f);
            wasValid = 1;
            if (arguments.Length == 0)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'new(float,float,float,float)' ({arguments.Length} provided)."); }
            arg0 = (float)arguments[0].AsNumber();
            
            var arg1 = (float)(0f);
            wasValid = 2;
            if (arguments.Length <= 1)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'new(float,float,float,float)' ({arguments.Length} provided)."); }
            arg1 = (float)arguments[1].AsNumber();
            
            var arg2 = (float)(0f);
            wasValid = 3;
            if (arguments.Length <= 2)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'new(float,float,float,float)' ({arguments.Length} provided)."); }
            arg2 = (float)arguments[2].AsNumber();
            
            var arg3 = (float)(0f);
            if(arguments.Length > 3)
            {
             arg3 = (float)arguments[3].AsNumber();
            wasValid = 4;
            }
            
            // A value of 3 means the alpha slot was never filled; arg3 would still be 0 there, so
            // the explicit 1 keeps a three-argument color at alpha 1 rather than 0.
            if(wasValid == 3) {
            return Velletra.Base.Math.Color4F_AutoJsConversions.ToJs(New(arg0, arg1, arg2, 1), Engine);
            }
            else{
            return Velletra.Base.Math.Color4F_AutoJsConversions.ToJs(New(arg0, arg1, arg2, arg3), Engine);
            }
        }
        /// <summary>
        /// A non-string first argument, such as a number or undefined, becomes null here instead of
        /// failing; how null is then handled depends on ParseWebColor.
        /// </summary>
        JsValue ParseFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            // Note we ignore thisObject because new, add wer're static members
            var arg0 = (string)(null);
            if (arguments.Length == 0)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'parse(string)' ({arguments.Length} provided)."); }
            arg0 = arguments[0].IsString() ? arguments[0].AsString() : null;
            
            return Velletra.Base.Math.Color4F_AutoJsConversions.ToJs(Parse(arg0), Engine);
        }
        /// <summary>
        /// Both colors are converted with FromJs using this engine; fewer than two arguments throws
        /// before Add is called.
        /// </summary>
        JsValue AddFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            // Note we ignore thisObject because new, add wer're static members
            var arg0 = default(Velletra.Base.Math.Color4F);
            if (arguments.Length == 0)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'add(Velletra.Base.Math.Color4F,Velletra.Base.Math.Color4F)' ({arguments.Length} provided)."); }
            arg0 = Velletra.Base.Math.Color4F_AutoJsConversions.FromJs(arguments[0], Engine);
            
            var arg1 = default(Velletra.Base.Math.Color4F);
            if (arguments.Length <= 1)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'add(Velletra.Base.Math.Color4F,Velletra.Base.Math.Color4F)' ({arguments.Length} provided)."); }
            arg1 = Velletra.Base.Math.Color4F_AutoJsConversions.FromJs(arguments[1], Engine);
            
            return Velletra.Base.Math.Color4F_AutoJsConversions.ToJs(Add(arg0, arg1), Engine);
        }
        /// <summary>
        /// Same conversion and count checks as AddFunctionImpl, with operands kept in call order so
        /// subtract(a, b) computes a - b.
        /// </summary>
        JsValue SubtractFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            // Note we ignore thisObject because new, add wer're static members
            var arg0 = default(Velletra.Base.Math.Color4F);
            if (arguments.Length == 0)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'subtract(Velletra.Base.Math.Color4F,Velletra.Base.Math.Color4F)' ({arguments.Length} provided)."); }
            arg0 = Velletra.Base.Math.Color4F_AutoJsConversions.FromJs(arguments[0], Engine);
            
            var arg1 = default(Velletra.Base.Math.Color4F);
            if (arguments.Length <= 1)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'subtract(Velletra.Base.Math.Color4F,Velletra.Base.Math.Color4F)' ({arguments.Length} provided)."); }
            arg1 = Velletra.Base.Math.Color4F_AutoJsConversions.FromJs(arguments[1], Engine);
            
            return Velletra.Base.Math.Color4F_AutoJsConversions.ToJs(Subtract(arg0, arg1), Engine);
        }
        /// <summary>
        /// Only the first argument is converted up front; the second is passed through untouched so
        /// Scale can choose between numeric and color scaling. Both arguments remain required.
        /// </summary>
        JsValue ScaleFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            // Note we ignore thisObject because new, add wer're static members
            var arg0 = default(Velletra.Base.Math.Color4F);
            if (arguments.Length == 0)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'scale(Velletra.Base.Math.Color4F,Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            arg0 = Velletra.Base.Math.Color4F_AutoJsConversions.FromJs(arguments[0], Engine);
            
            var arg1 = (Jint.Native.JsValue)(null);
            if (arguments.Length <= 1)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'scale(Velletra.Base.Math.Color4F,Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            arg1 = arguments[1];
            
            return Velletra.Base.Math.Color4F_AutoJsConversions.ToJs(Scale(arg0, arg1), Engine);
        }
        /// <summary>
        /// Same optional-fourth-argument scheme as NewFunctionImpl: hsv(120, 1, 1) leaves wasValid
        /// at 3 and uses alpha 1, while a fourth argument supplies alpha. Hue, saturation and value
        /// are narrowed from double to float.
        /// </summary>
        JsValue HsvFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            // Note we ignore thisObject because new, add wer're static members
            var wasValid = 0;
            var arg0 = (float)(0f);
            wasValid = 1;
            if (arguments.Length == 0)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'hsv(float,float,float,float)' ({arguments.Length} provided)."); }
            arg0 = (float)arguments[0].AsNumber();
            
            var arg1 = (float)(0f);
            wasValid = 2;
            if (arguments.Length <= 1)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'hsv(float,float,float,float)' ({arguments.Length} provided)."); }
            arg1 = (float)arguments[1].AsNumber();
            
            var arg2 = (float)(0f);
            wasValid = 3;
            if (arguments.Length <= 2)
            { throw new System.ArgumentException($"Insufficient Argument Count for function 'hsv(float,float,float,float)' ({arguments.Length} provided)."); }
            arg2 = (float)arguments[2].AsNumber();
            
            var arg3 = (float)(0f);
            if(arguments.Length > 3)
            {
             arg3 = (float)arguments[3].AsNumber();
            wasValid = 4;
            }
            
            if(wasValid == 3) {
            return Velletra.Base.Math.Color4F_AutoJsConversions.ToJs(Hsv(arg0, arg1, arg2, 1), Engine);
            }
            else{
            return Velletra.Base.Math.Color4F_AutoJsConversions.ToJs(Hsv(arg0, arg1, arg2, arg3), Engine);
            }
        }
        
        
    }
    /// <summary>
    /// Plain mutable shape for a bounding box as scripts see it, holding min and max corners;
    /// unlike the classes above it does not derive from ObjectInstance and keeps its own state.
    /// </summary>
    [JsBindInterface]
    public class AABBJs
    {
        [JsBindProperty]
        public Velletra.Base.Math.Float3 min { get; set; }
        
        [JsBindProperty]
        public Velletra.Base.Math.Float3 max { get; set; }
        
        /// <summary>
        /// Builds a new CLR box from the current min and max; the instance itself is not changed.
        /// </summary>
        public Velletra.Base.Math.AxisAlignedBoundingBox FromJs()
        {
            return new Velletra.Base.Math.AxisAlignedBoundingBox(min, max);
        }
        
        /// <summary>
        /// Reverse direction: copies both corners of an existing box into a new instance.
        /// </summary>
        public static AABBJs ToJs(AxisAlignedBoundingBox ab) => new AABBJs() { min = ab.min, max = ab.max };

    }
}
