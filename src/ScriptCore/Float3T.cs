/*
 * Exposes three-component vector math to Jint scripts as one object named "Float3". Its functions
 * take vectors as explicit arguments and do not use this. A script call such as Float3.add(p, q)
 * reaches Get, which returns a cached ClrFunction. That function's Impl method checks the argument
 * count, converts each JS value to Float3 through Float3_AutoJsConversions, calls the matching
 * public method and converts the result back. GetOwnProperty and GetOwnPropertyKeys report the
 * same eleven names, while Set and SetOwnProperty refuse changes, and the functions, descriptors
 * and key list are built on first use and then reused by that instance.
 */
namespace Velletra.Comm.ScriptCore
{
	/// <summary>
	/// The attribute and the literal names passed in InitStatic and InitModule all say Float3, but
	/// this class does not derive one from another, so a rename has to change each of them.
	/// </summary>
	[JsBindObject(JsName = "Float3")]
	public class Float3T : Jint.Native.Object.ObjectInstance
	{
		/// <summary>
		/// Scripts reach this as Float3.new(x, y, z). The three doubles come straight from AsNumber
		/// in __NewFunctionImpl with no narrowing, unlike rotate and fromPolar, which cast their
		/// numbers to float before the call.
		/// </summary>
		[JsBindMethod(JsName = "new")]
		public Velletra.Base.Math.Float3 New(double x, double y, double z)
		{
			return new Velletra.Base.Math.Float3(x, y, z);
		}

		/// <summary>
		/// Both operands arrive already converted from JS by __AddFunctionImpl. This method only
		/// applies the Float3 + operator, and __AddFunctionImpl converts the result back.
		/// </summary>
		[JsBindMethod(JsName = "add")]
		public Velletra.Base.Math.Float3 Add(Velletra.Base.Math.Float3 a, Velletra.Base.Math.Float3 b)
		{
			return a + b;
		}

		/// <summary>
		/// The first script argument is the left operand, so Float3.subtract(p, q) evaluates p - q,
		/// not q - p.
		/// </summary>
		[JsBindMethod(JsName = "subtract")]
		public Velletra.Base.Math.Float3 Subtract(Velletra.Base.Math.Float3 a, Velletra.Base.Math.Float3 b)
		{
			return a - b;
		}

		/// <summary>
		/// Returns a float, which __DotFunctionImpl widens to double for the JsNumber. Scripts
		/// therefore see the float's own value; for example, a float result of 0.1f reads in JS as
		/// 0.10000000149011612.
		/// </summary>
		[JsBindMethod(JsName = "dot")]
		public System.Single Dot(Velletra.Base.Math.Float3 a, Velletra.Base.Math.Float3 b)
		{
			return Velletra.Base.Math.Float3.Dot(a, b);
		}

		/// <summary>
		/// Passes a and b to Float3.Cross in script order, so swapping the two script arguments
		/// swaps the operands given to Cross.
		/// </summary>
		[JsBindMethod(JsName = "cross")]
		public Velletra.Base.Math.Float3 Cross(Velletra.Base.Math.Float3 a, Velletra.Base.Math.Float3 b)
		{
			return Velletra.Base.Math.Float3.Cross(a, b);
		}

		/// <summary>
		/// Accepts either a number or any other value as the factor. A JS number is narrowed to
		/// float and the scalar overload of Float3.Scale is used, so scale(v, 2.5) calls Scale(v,
		/// 2.5f). A value that is not a number is converted to a Float3 and the vector overload is
		/// used, so scale(v, w) pairs v with w.
		/// </summary>
		[JsBindMethod(JsName = "scale")]
		public Velletra.Base.Math.Float3 Scale(Velletra.Base.Math.Float3 a, Jint.Native.JsValue b)
		{
			// The test is on the JS type only, so a numeric string such as "2" counts as not a
			// number and takes the vector conversion path.
			if (Jint.JsValueExtensions.IsNumber(b) == false)
			{
				// Unlike the Impl methods, this conversion passes null instead of Engine as the
				// second FromJs argument.
				return Velletra.Base.Math.Float3.Scale(a, Velletra.Base.Math.Float3_AutoJsConversions.FromJs(b, null));
			}

			// Narrowing rounds the double to the nearest float, and a C# cast of a double beyond
			// float range gives infinity; for example, 1e40 becomes positive infinity.
			return Velletra.Base.Math.Float3.Scale(a, ((System.Single)Jint.JsValueExtensions.AsNumber(b)));
		}

		/// <summary>
		/// Calls the instance Rotate on a with the axis and angle unchanged. The angle has already
		/// been narrowed to float by __RotateFunctionImpl.
		/// </summary>
		[JsBindMethod(JsName = "rotate")]
		public Velletra.Base.Math.Float3 Rotate(Velletra.Base.Math.Float3 a, Velletra.Base.Math.Float3 axis, System.Single radians)
		{
			return a.Rotate(axis, radians);
		}

		/// <summary>
		/// Forwards theta, psi and dist to Float3.FromPolar in the order the script passed them.
		/// </summary>
		[JsBindMethod(JsName = "fromPolar")]
		public Velletra.Base.Math.Float3 fromPolar(System.Single theta, System.Single psi, System.Single dist)
		{
			return Velletra.Base.Math.Float3.FromPolar(theta, psi, dist);
		}

		/// <summary>
		/// Result is a float, widened to double when __magnitudeFunctionImpl wraps it in a
		/// JsNumber.
		/// </summary>
		[JsBindMethod(JsName = "magnitude")]
		public System.Single magnitude(Velletra.Base.Math.Float3 a)
		{
			return a.Magnitude();
		}

		[JsBindMethod(JsName = "magnitude2")]
		public System.Single magnitude2(Velletra.Base.Math.Float3 a)
		{
			return a.Magnitude2();
		}

		/// <summary>
		/// Formats the vector passed as the argument, not this object: Float3.toString(v) returns
		/// v.ToString(), whose format is set by Float3.
		/// </summary>
		[JsBindMethod(JsName = "toString")]
		public System.String toString(Velletra.Base.Math.Float3 a)
		{
			return a.ToString();
		}

		/// <summary>
		/// Instances hold no state beyond the lazily filled caches below. Each InitStatic or
		/// InitModule call builds a fresh instance, so those caches are never shared between
		/// engines, or between a global copy and a module copy.
		/// </summary>
		public Float3T(Jint.Engine eng) : base(eng)
		{
		}

		/// <summary>
		/// Makes Float3 a global in engine e, so a script can then call Float3.magnitude(v) without
		/// importing anything.
		/// </summary>
		public static void InitStatic(Jint.Engine e)
		{
			e.SetValue<Float3T>("Float3", new Float3T(e));
		}

		/// <summary>
		/// Exports the object as Float3 from the module being built, so module scripts import it
		/// instead of reading a global. Calling both InitStatic and InitModule for one engine
		/// yields two separate instances with separate caches.
		/// </summary>
		public static void InitModule(Jint.Runtime.Modules.ModuleBuilder mb, Jint.Engine e)
		{
			mb.ExportValue("Float3", new Float3T(e));
		}

		/// <summary>
		/// Resolves names by exact string comparison and does not consult receiver or the prototype
		/// chain. Inherited members such as hasOwnProperty therefore read as undefined on this
		/// object.
		/// </summary>
		public override Jint.Native.JsValue Get(Jint.Native.JsValue property, Jint.Native.JsValue receiver)
		{
			// Each branch returns the cached function for that name, creating it on first access.
			// The name toJSON returns the instance itself, and any other name gives undefined.
			if (property == "new")
				return __New;
			else if (property == "add")
				return __Add;
			else if (property == "subtract")
				return __Subtract;
			else if (property == "dot")
				return __Dot;
			else if (property == "cross")
				return __Cross;
			else if (property == "scale")
				return __Scale;
			else if (property == "rotate")
				return __Rotate;
			else if (property == "fromPolar")
				return __fromPolar;
			else if (property == "magnitude")
				return __magnitude;
			else if (property == "magnitude2")
				return __magnitude2;
			else if (property == "toString")
				return __toString;
			else if (property == "toJSON")
				return this;
			else
				return Jint.Native.JsValue.Undefined;
		}

		/// <summary>
		/// Reports every assignment as failed and stores nothing. Under ECMAScript rules, a false
		/// result from [[Set]] makes a strict-mode assignment throw a TypeError, while a
		/// sloppy-mode assignment simply has no effect.
		/// </summary>
		public override bool Set(Jint.Native.JsValue property, Jint.Native.JsValue value, Jint.Native.JsValue receiver)
		{
			return false;
		}

		/// <summary>
		/// Returns PropertyDescriptor.Undefined for any name that is not one of the bound methods,
		/// which the engine treats as having no such own property. "toJSON" is served by Get but
		/// has no descriptor here.
		/// </summary>
		public override Jint.Runtime.Descriptors.PropertyDescriptor GetOwnProperty(Jint.Native.JsValue property)
		{
			// The name checks mirror Get. Adding a function therefore means adding an entry to
			// Get, to this method and to the key list, plus a new pair of cached function and
			// descriptor properties.
			if (property == "new")
				return __New_property;
			else if (property == "add")
				return __Add_property;
			else if (property == "subtract")
				return __Subtract_property;
			else if (property == "dot")
				return __Dot_property;
			else if (property == "cross")
				return __Cross_property;
			else if (property == "scale")
				return __Scale_property;
			else if (property == "rotate")
				return __Rotate_property;
			else if (property == "fromPolar")
				return __fromPolar_property;
			else if (property == "magnitude")
				return __magnitude_property;
			else if (property == "magnitude2")
				return __magnitude2_property;
			else if (property == "toString")
				return __toString_property;
			else
				return Jint.Runtime.Descriptors.PropertyDescriptor.Undefined;
		}

		/// <summary>
		/// Any engine path that adds an own property through this method ends in a CLR
		/// InvalidOperationException, not a JS TypeError.
		/// </summary>
		protected override void SetOwnProperty(Jint.Native.JsValue property, Jint.Runtime.Descriptors.PropertyDescriptor desc)
		{
			throw new System.InvalidOperationException("Instance does not support setting new properties.");
		}

		/// <summary>
		/// Holds the key list after the first GetOwnPropertyKeys call and stays null until then.
		/// </summary>
		System.Collections.Generic.List<Jint.Native.JsValue> keys;
		/// <summary>
		/// The types filter is ignored, so every call returns the same eleven string keys whatever
		/// kinds were requested. Callers share the one list object, so they must not modify it.
		/// </summary>
		public override System.Collections.Generic.List<Jint.Native.JsValue> GetOwnPropertyKeys(Jint.Runtime.Types types = (Jint.Runtime.Types)0b1001000)
		{
			var list = this.keys;
			// Builds the list only once, and the order of the Add calls is the order in which
			// scripts see the keys when enumerating the object.
			if (list == null)
			{
				list = new System.Collections.Generic.List<Jint.Native.JsValue>();
				list.Add("new");
				list.Add("add");
				list.Add("subtract");
				list.Add("dot");
				list.Add("cross");
				list.Add("scale");
				list.Add("rotate");
				list.Add("fromPolar");
				list.Add("magnitude");
				list.Add("magnitude2");
				list.Add("toString");
			}
			var result = list;
			// Writing back on every call stores the same reference after the first call, so later
			// calls return that identical list.
			this.keys = list;
			return result;
		}

		/// <summary>
		/// Cache for the function returned for "new". Each of the eleven names has one such
		/// function field and one descriptor field.
		/// </summary>
		Jint.Native.Function.Function __New_backingField;

		/// <summary>
		/// Creates the ClrFunction wrapping __NewFunctionImpl once and then returns that same
		/// object, so Float3.new === Float3.new is true in scripts.
		/// </summary>
		Jint.Native.Function.Function __New
		{
			get
			{
				var fn = this.__New_backingField;
				if (fn is null)
				{
					// The declared length is 0 even though three arguments are required, so
					// Float3.new.length reads 0. The argument count is enforced inside
					// __NewFunctionImpl instead.
					fn = new Jint.Runtime.Interop.ClrFunction(Engine, "new", __NewFunctionImpl, 0, (Jint.Runtime.Descriptors.PropertyFlag)0b101010);
				}
				var result = fn;
				this.__New_backingField = fn;
				return result;
			}
		}

		Jint.Runtime.Descriptors.PropertyDescriptor __New_property_backingField;

		/// <summary>
		/// The descriptor wraps the same cached function, so GetOwnProperty and Get hand out one
		/// object. Given Jint's (value, writable, enumerable, configurable) constructor order, it
		/// is non-writable but enumerable and configurable.
		/// </summary>
		Jint.Runtime.Descriptors.PropertyDescriptor __New_property
		{
			get
			{
				// ?? creates the descriptor only while the field is still null, and the write-back
				// below keeps it for later calls.
				var desc = this.__New_property_backingField ?? new Jint.Runtime.Descriptors.PropertyDescriptor(__New, false, true, true);
				var result = desc;
				this.__New_property_backingField = desc;
				return result;
			}
		}

		Jint.Native.Function.Function __Add_backingField;

		/// <summary>
		/// Same create-once pattern as __New, here wrapping __AddFunctionImpl with a declared
		/// length of 0.
		/// </summary>
		Jint.Native.Function.Function __Add
		{
			get
			{
				var fn = this.__Add_backingField;
				if (fn is null)
				{
					fn = new Jint.Runtime.Interop.ClrFunction(Engine, "add", __AddFunctionImpl, 0, (Jint.Runtime.Descriptors.PropertyFlag)0b101010);
				}
				var result = fn;
				this.__Add_backingField = fn;
				return result;
			}
		}

		Jint.Runtime.Descriptors.PropertyDescriptor __Add_property_backingField;

		Jint.Runtime.Descriptors.PropertyDescriptor __Add_property
		{
			get
			{
				var desc = this.__Add_property_backingField ?? new Jint.Runtime.Descriptors.PropertyDescriptor(__Add, false, true, true);
				var result = desc;
				this.__Add_property_backingField = desc;
				return result;
			}
		}

		Jint.Native.Function.Function __Subtract_backingField;

		Jint.Native.Function.Function __Subtract
		{
			get
			{
				var fn = this.__Subtract_backingField;
				if (fn is null)
				{
					fn = new Jint.Runtime.Interop.ClrFunction(Engine, "subtract", __SubtractFunctionImpl, 0, (Jint.Runtime.Descriptors.PropertyFlag)0b101010);
				}
				var result = fn;
				this.__Subtract_backingField = fn;
				return result;
			}
		}

		Jint.Runtime.Descriptors.PropertyDescriptor __Subtract_property_backingField;

		Jint.Runtime.Descriptors.PropertyDescriptor __Subtract_property
		{
			get
			{
				var desc = this.__Subtract_property_backingField ?? new Jint.Runtime.Descriptors.PropertyDescriptor(__Subtract, false, true, true);
				var result = desc;
				this.__Subtract_property_backingField = desc;
				return result;
			}
		}

		Jint.Native.Function.Function __Dot_backingField;

		Jint.Native.Function.Function __Dot
		{
			get
			{
				var fn = this.__Dot_backingField;
				if (fn is null)
				{
					fn = new Jint.Runtime.Interop.ClrFunction(Engine, "dot", __DotFunctionImpl, 0, (Jint.Runtime.Descriptors.PropertyFlag)0b101010);
				}
				var result = fn;
				this.__Dot_backingField = fn;
				return result;
			}
		}

		Jint.Runtime.Descriptors.PropertyDescriptor __Dot_property_backingField;

		Jint.Runtime.Descriptors.PropertyDescriptor __Dot_property
		{
			get
			{
				var desc = this.__Dot_property_backingField ?? new Jint.Runtime.Descriptors.PropertyDescriptor(__Dot, false, true, true);
				var result = desc;
				this.__Dot_property_backingField = desc;
				return result;
			}
		}

		Jint.Native.Function.Function __Cross_backingField;

		Jint.Native.Function.Function __Cross
		{
			get
			{
				var fn = this.__Cross_backingField;
				if (fn is null)
				{
					fn = new Jint.Runtime.Interop.ClrFunction(Engine, "cross", __CrossFunctionImpl, 0, (Jint.Runtime.Descriptors.PropertyFlag)0b101010);
				}
				var result = fn;
				this.__Cross_backingField = fn;
				return result;
			}
		}

		Jint.Runtime.Descriptors.PropertyDescriptor __Cross_property_backingField;

		Jint.Runtime.Descriptors.PropertyDescriptor __Cross_property
		{
			get
			{
				var desc = this.__Cross_property_backingField ?? new Jint.Runtime.Descriptors.PropertyDescriptor(__Cross, false, true, true);
				var result = desc;
				this.__Cross_property_backingField = desc;
				return result;
			}
		}

		Jint.Native.Function.Function __Scale_backingField;

		/// <summary>
		/// Wraps __ScaleFunctionImpl, which passes its second argument on as a raw JsValue so that
		/// Scale can choose between its scalar and vector paths.
		/// </summary>
		Jint.Native.Function.Function __Scale
		{
			get
			{
				var fn = this.__Scale_backingField;
				if (fn is null)
				{
					fn = new Jint.Runtime.Interop.ClrFunction(Engine, "scale", __ScaleFunctionImpl, 0, (Jint.Runtime.Descriptors.PropertyFlag)0b101010);
				}
				var result = fn;
				this.__Scale_backingField = fn;
				return result;
			}
		}

		Jint.Runtime.Descriptors.PropertyDescriptor __Scale_property_backingField;

		Jint.Runtime.Descriptors.PropertyDescriptor __Scale_property
		{
			get
			{
				var desc = this.__Scale_property_backingField ?? new Jint.Runtime.Descriptors.PropertyDescriptor(__Scale, false, true, true);
				var result = desc;
				this.__Scale_property_backingField = desc;
				return result;
			}
		}

		Jint.Native.Function.Function __Rotate_backingField;

		Jint.Native.Function.Function __Rotate
		{
			get
			{
				var fn = this.__Rotate_backingField;
				if (fn is null)
				{
					fn = new Jint.Runtime.Interop.ClrFunction(Engine, "rotate", __RotateFunctionImpl, 0, (Jint.Runtime.Descriptors.PropertyFlag)0b101010);
				}
				var result = fn;
				this.__Rotate_backingField = fn;
				return result;
			}
		}

		Jint.Runtime.Descriptors.PropertyDescriptor __Rotate_property_backingField;

		Jint.Runtime.Descriptors.PropertyDescriptor __Rotate_property
		{
			get
			{
				var desc = this.__Rotate_property_backingField ?? new Jint.Runtime.Descriptors.PropertyDescriptor(__Rotate, false, true, true);
				var result = desc;
				this.__Rotate_property_backingField = desc;
				return result;
			}
		}

		Jint.Native.Function.Function __fromPolar_backingField;

		Jint.Native.Function.Function __fromPolar
		{
			get
			{
				var fn = this.__fromPolar_backingField;
				if (fn is null)
				{
					fn = new Jint.Runtime.Interop.ClrFunction(Engine, "fromPolar", __fromPolarFunctionImpl, 0, (Jint.Runtime.Descriptors.PropertyFlag)0b101010);
				}
				var result = fn;
				this.__fromPolar_backingField = fn;
				return result;
			}
		}

		Jint.Runtime.Descriptors.PropertyDescriptor __fromPolar_property_backingField;

		Jint.Runtime.Descriptors.PropertyDescriptor __fromPolar_property
		{
			get
			{
				var desc = this.__fromPolar_property_backingField ?? new Jint.Runtime.Descriptors.PropertyDescriptor(__fromPolar, false, true, true);
				var result = desc;
				this.__fromPolar_property_backingField = desc;
				return result;
			}
		}

		Jint.Native.Function.Function __magnitude_backingField;

		Jint.Native.Function.Function __magnitude
		{
			get
			{
				var fn = this.__magnitude_backingField;
				if (fn is null)
				{
					fn = new Jint.Runtime.Interop.ClrFunction(Engine, "magnitude", __magnitudeFunctionImpl, 0, (Jint.Runtime.Descriptors.PropertyFlag)0b101010);
				}
				var result = fn;
				this.__magnitude_backingField = fn;
				return result;
			}
		}

		Jint.Runtime.Descriptors.PropertyDescriptor __magnitude_property_backingField;

		Jint.Runtime.Descriptors.PropertyDescriptor __magnitude_property
		{
			get
			{
				var desc = this.__magnitude_property_backingField ?? new Jint.Runtime.Descriptors.PropertyDescriptor(__magnitude, false, true, true);
				var result = desc;
				this.__magnitude_property_backingField = desc;
				return result;
			}
		}

		Jint.Native.Function.Function __magnitude2_backingField;

		Jint.Native.Function.Function __magnitude2
		{
			get
			{
				var fn = this.__magnitude2_backingField;
				if (fn is null)
				{
					fn = new Jint.Runtime.Interop.ClrFunction(Engine, "magnitude2", __magnitude2FunctionImpl, 0, (Jint.Runtime.Descriptors.PropertyFlag)0b101010);
				}
				var result = fn;
				this.__magnitude2_backingField = fn;
				return result;
			}
		}

		Jint.Runtime.Descriptors.PropertyDescriptor __magnitude2_property_backingField;

		Jint.Runtime.Descriptors.PropertyDescriptor __magnitude2_property
		{
			get
			{
				var desc = this.__magnitude2_property_backingField ?? new Jint.Runtime.Descriptors.PropertyDescriptor(__magnitude2, false, true, true);
				var result = desc;
				this.__magnitude2_property_backingField = desc;
				return result;
			}
		}

		Jint.Native.Function.Function __toString_backingField;

		/// <summary>
		/// Because Get returns this function for toString, it takes the place of
		/// Object.prototype.toString on this object and always expects a vector argument.
		/// </summary>
		Jint.Native.Function.Function __toString
		{
			get
			{
				var fn = this.__toString_backingField;
				if (fn is null)
				{
					fn = new Jint.Runtime.Interop.ClrFunction(Engine, "toString", __toStringFunctionImpl, 0, (Jint.Runtime.Descriptors.PropertyFlag)0b101010);
				}
				var result = fn;
				this.__toString_backingField = fn;
				return result;
			}
		}

		Jint.Runtime.Descriptors.PropertyDescriptor __toString_property_backingField;

		Jint.Runtime.Descriptors.PropertyDescriptor __toString_property
		{
			get
			{
				var desc = this.__toString_property_backingField ?? new Jint.Runtime.Descriptors.PropertyDescriptor(__toString, false, true, true);
				var result = desc;
				this.__toString_property_backingField = desc;
				return result;
			}
		}

		/// <summary>
		/// Reads the three arguments in order and checks the count before each read, so a call with
		/// too few fails at the first missing index. For example, Float3.new(1, 2) reads 1 and 2,
		/// then throws at the third check with "(2 provided)".
		/// </summary>
		Jint.Native.JsValue __NewFunctionImpl(Jint.Native.JsValue thisObject, Jint.Native.JsValue[] arguments)
		{
			var x_1 = 0.0d;
			if (arguments.Length == 0)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'new(double,double,double)' (" + arguments.Length + " provided).");
			}
			x_1 = Jint.JsValueExtensions.AsNumber(arguments[0]);
			var y_1 = 0.0d;
			if (arguments.Length <= 1)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'new(double,double,double)' (" + arguments.Length + " provided).");
			}
			y_1 = Jint.JsValueExtensions.AsNumber(arguments[1]);
			var z_1 = 0.0d;
			if (arguments.Length <= 2)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'new(double,double,double)' (" + arguments.Length + " provided).");
			}
			// Arguments past the third are never read, so Float3.new(1, 2, 3, 4) behaves exactly
			// like Float3.new(1, 2, 3).
			z_1 = Jint.JsValueExtensions.AsNumber(arguments[2]);
			return Velletra.Base.Math.Float3_AutoJsConversions.ToJs(this.New(x_1, y_1, z_1), Engine);
		}

		/// <summary>
		/// Converts each vector as soon as its presence is checked. A first argument that fails
		/// FromJs therefore raises its error before the second argument's count check runs.
		/// </summary>
		Jint.Native.JsValue __AddFunctionImpl(Jint.Native.JsValue thisObject, Jint.Native.JsValue[] arguments)
		{
			var a_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length == 0)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'add(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' (" + arguments.Length + " provided).");
			}
			a_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[0], Engine);
			var b_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length <= 1)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'add(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' (" + arguments.Length + " provided).");
			}
			b_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[1], Engine);
			return Velletra.Base.Math.Float3_AutoJsConversions.ToJs(this.Add(a_1, b_1), Engine);
		}

		/// <summary>
		/// Keeps script order: arguments[0] becomes the left operand and arguments[1] the right
		/// operand of the subtraction.
		/// </summary>
		Jint.Native.JsValue __SubtractFunctionImpl(Jint.Native.JsValue thisObject, Jint.Native.JsValue[] arguments)
		{
			var a_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length == 0)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'subtract(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' (" + arguments.Length + " provided).");
			}
			a_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[0], Engine);
			var b_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length <= 1)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'subtract(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' (" + arguments.Length + " provided).");
			}
			b_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[1], Engine);
			return Velletra.Base.Math.Float3_AutoJsConversions.ToJs(this.Subtract(a_1, b_1), Engine);
		}

		/// <summary>
		/// Returns a plain JS number rather than a converted Float3, with the float result widened
		/// to double.
		/// </summary>
		Jint.Native.JsValue __DotFunctionImpl(Jint.Native.JsValue thisObject, Jint.Native.JsValue[] arguments)
		{
			var a_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length == 0)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'dot(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' (" + arguments.Length + " provided).");
			}
			a_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[0], Engine);
			var b_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length <= 1)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'dot(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' (" + arguments.Length + " provided).");
			}
			b_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[1], Engine);
			return new Jint.Native.JsNumber((double)this.Dot(a_1, b_1));
		}

		/// <summary>
		/// Same two-vector unpacking as add, and the cross product goes back to script through
		/// ToJs.
		/// </summary>
		Jint.Native.JsValue __CrossFunctionImpl(Jint.Native.JsValue thisObject, Jint.Native.JsValue[] arguments)
		{
			var a_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length == 0)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'cross(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' (" + arguments.Length + " provided).");
			}
			a_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[0], Engine);
			var b_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length <= 1)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'cross(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' (" + arguments.Length + " provided).");
			}
			b_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[1], Engine);
			return Velletra.Base.Math.Float3_AutoJsConversions.ToJs(this.Cross(a_1, b_1), Engine);
		}

		/// <summary>
		/// The second argument is not converted here but passed on unchanged, so Scale decides
		/// between the number and vector overloads.
		/// </summary>
		Jint.Native.JsValue __ScaleFunctionImpl(Jint.Native.JsValue thisObject, Jint.Native.JsValue[] arguments)
		{
			var a_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length == 0)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'scale(Velletra.Base.Math.Float3,Jint.Native.JsValue)' (" + arguments.Length + " provided).");
			}
			a_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[0], Engine);
			var b_1 = default(Jint.Native.JsValue);
			if (arguments.Length <= 1)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'scale(Velletra.Base.Math.Float3,Jint.Native.JsValue)' (" + arguments.Length + " provided).");
			}
			b_1 = arguments[1];
			return Velletra.Base.Math.Float3_AutoJsConversions.ToJs(this.Scale(a_1, b_1), Engine);
		}

		/// <summary>
		/// Needs three arguments: two vectors converted with FromJs and an angle narrowed from
		/// double to float. For example, 1.5707963267948966 reaches Rotate as the nearest float.
		/// </summary>
		Jint.Native.JsValue __RotateFunctionImpl(Jint.Native.JsValue thisObject, Jint.Native.JsValue[] arguments)
		{
			var a_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length == 0)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'rotate(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3,float)' (" + arguments.Length + " provided).");
			}
			a_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[0], Engine);
			var axis_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length <= 1)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'rotate(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3,float)' (" + arguments.Length + " provided).");
			}
			axis_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[1], Engine);
			var radians_1 = 0.0f;
			if (arguments.Length <= 2)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'rotate(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3,float)' (" + arguments.Length + " provided).");
			}
			radians_1 = (System.Single)Jint.JsValueExtensions.AsNumber(arguments[2]);
			return Velletra.Base.Math.Float3_AutoJsConversions.ToJs(this.Rotate(a_1, axis_1, radians_1), Engine);
		}

		/// <summary>
		/// All three inputs are numbers narrowed to float, unlike new, which keeps full doubles.
		/// </summary>
		Jint.Native.JsValue __fromPolarFunctionImpl(Jint.Native.JsValue thisObject, Jint.Native.JsValue[] arguments)
		{
			var theta_1 = 0.0f;
			if (arguments.Length == 0)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'fromPolar(float,float,float)' (" + arguments.Length + " provided).");
			}
			theta_1 = (System.Single)Jint.JsValueExtensions.AsNumber(arguments[0]);
			var psi_1 = 0.0f;
			if (arguments.Length <= 1)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'fromPolar(float,float,float)' (" + arguments.Length + " provided).");
			}
			psi_1 = (System.Single)Jint.JsValueExtensions.AsNumber(arguments[1]);
			var dist_1 = 0.0f;
			if (arguments.Length <= 2)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'fromPolar(float,float,float)' (" + arguments.Length + " provided).");
			}
			dist_1 = (System.Single)Jint.JsValueExtensions.AsNumber(arguments[2]);
			return Velletra.Base.Math.Float3_AutoJsConversions.ToJs(this.fromPolar(theta_1, psi_1, dist_1), Engine);
		}

		/// <summary>
		/// Single-argument functions check only for zero arguments, and any extra arguments are
		/// ignored.
		/// </summary>
		Jint.Native.JsValue __magnitudeFunctionImpl(Jint.Native.JsValue thisObject, Jint.Native.JsValue[] arguments)
		{
			var a_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length == 0)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'magnitude(Velletra.Base.Math.Float3)' (" + arguments.Length + " provided).");
			}
			a_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[0], Engine);
			return new Jint.Native.JsNumber((double)this.magnitude(a_1));
		}

		/// <summary>
		/// Mirrors magnitude but calls magnitude2, and its float result is widened to double for
		/// the JsNumber.
		/// </summary>
		Jint.Native.JsValue __magnitude2FunctionImpl(Jint.Native.JsValue thisObject, Jint.Native.JsValue[] arguments)
		{
			var a_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length == 0)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'magnitude2(Velletra.Base.Math.Float3)' (" + arguments.Length + " provided).");
			}
			a_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[0], Engine);
			return new Jint.Native.JsNumber((double)this.magnitude2(a_1));
		}

		/// <summary>
		/// A null string from Float3.ToString becomes the empty string, so scripts always receive a
		/// JS string and never null.
		/// </summary>
		Jint.Native.JsValue __toStringFunctionImpl(Jint.Native.JsValue thisObject, Jint.Native.JsValue[] arguments)
		{
			var a_1 = default(Velletra.Base.Math.Float3);
			if (arguments.Length == 0)
			{
				throw new System.ArgumentException("Insufficient Argument Count for function 'toString(Velletra.Base.Math.Float3)' (" + arguments.Length + " provided).");
			}
			a_1 = Velletra.Base.Math.Float3_AutoJsConversions.FromJs(arguments[0], Engine);
			return new Jint.Native.JsString(this.toString(a_1) ?? "");
		}
	}
}
