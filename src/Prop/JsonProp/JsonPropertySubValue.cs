/*
 * Exposes one value addressed by a dotted path inside a parent JSON-object property as a typed
 * property: a scalar, string, link, vector, color, boolean or nested object. BindToSource must run
 * before any read, because it stores the parent and splits the path that every read uses. Each
 * typed read takes the parent's current JsonObject, walks the path in GetValueAs and converts the
 * leaf in JTokenAsTOrThrow. ValueOrThrow and ComputeCurrentValue throw
 * PropertyTypeMismatchException when the path or type does not fit. The lazily built Current
 * settings pass the same conversion to Maybe.From as a lambda, and the Is* checks report whether a
 * typed read succeeds.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using Jint.Native;

namespace Velletra.Comm.Prop.JsonProp
{
    //A sub-property represents a value in something. Could be a certain property in a json structure, a hash-table field, a NPC member value, or anything else that is some value under a root parent
    public class JsonPropertySubValue : ISubPropertyOf<JsonObject>, IComputationCache, IQueryableTypePropertyValue,
        IPropertyInternal<JsonObject>, IPropertyInternal<double>, IPropertyInternal<string>, IPropertyInternal<PropertyId>,
        IPropertyInternal<Float4>, IPropertyInternal<Color4F>, IPropertyInternal<bool>
    {
        /// <summary>
        /// Path segments taken from SubPropertyName, e.g. "a.b.c" gives ["a","b","c"]; it stays
        /// null until BindToSource runs, so an earlier read fails.
        /// </summary>
        private string[]                                     subPropertyStack;
        /// <summary>
        /// One translated setting per exposed type, each built on the first read of that type's
        /// Current and reused afterwards; each translates the parent's Current setting with the
        /// matching ValueOrThrow* method.
        /// </summary>
        private IReadonlySetting<Maybe<string>>              mappedSettingAsString;
        private IReadonlySetting<Maybe<double>>              mappedSettingAsScalar;
        private IReadonlySetting<Maybe<JsonObject>>          mappedSettingAsJson;
        private IReadonlySetting<Maybe<Float4>>              mappedSettingAsVector;
        private IReadonlySetting<Maybe<Color4F>>             mappedSettingAsColor;
        private IReadonlySetting<Maybe<bool>>                mappedSettingAsBoolean;
        private IReadonlySetting<Maybe<PropertyId>>          mappedSettingAsLink;

        public IPropertyInternal<JsonObject> SourcePropValue { get; private set; }
        public string                        SubPropertyName { get; private set; }
        /// <summary>
        /// A parent that is itself an IProperty is the root; a parent that is a sub-property passes
        /// on its own root; anything else gives null.
        /// </summary>
        public IProperty                     RootProperty    => (SourcePropValue as IProperty) ?? (SourcePropValue as ISubProperty)?.RootProperty;
        /// <summary>
        /// E.g. a parent "style" and a name "color.r" give "style.color.r", which AbsoluteId pushes
        /// onto the container's id.
        /// </summary>
        public string                        Identifier      => $"{SourcePropValue.Identifier}.{SubPropertyName}";
        public PropertySetManager            Container       => SourcePropValue.Container;
        public PropertyId                    AbsoluteId      => Container.AbsoluteId.Push(Identifier);
        public GeneratorContext              BoundGeneratorContext => SourcePropValue.BoundGeneratorContext;
        internal JsonPropertySubValue() {}

        //construct a sub-value off of a base JsonProp
        public void BindToSource(IPropertyInternal<JsonObject> prop, string asName)
        {
            SourcePropValue = prop;
            SubPropertyName = asName;
            // The path is split once here instead of on every read; a name without a dot gives one
            // segment, so GetValueAs skips its walking loop and reads straight from the parent
            // object.
            subPropertyStack = SubPropertyName.Split('.');
        }

        public void Unbind() {}
        

        IReadonlySetting<Maybe<JsonObject>> IPropertyValue<JsonObject>.Current
        {
            get {
                // The ?? assignment builds the setting only on the first access; every later
                // access of this interface's Current returns the same instance.
                return mappedSettingAsJson ?? (mappedSettingAsJson = new TranslatingSetting<Maybe<JsonObject>, Maybe<JsonObject>>(SourcePropValue.Current,
                                                      src => Maybe<JsonObject>.From(() => ValueOrThrowJOb(src)))
                                                     );
            }
        }
        IReadonlySetting<Maybe<double>> IPropertyValue<double>.Current
        {
            get {
                return mappedSettingAsScalar ?? (mappedSettingAsScalar = new TranslatingSetting<Maybe<JsonObject>, Maybe<double>>(SourcePropValue.Current,
                                                      src => Maybe<double>.From(() => ValueOrThrowScalar(src)))
                                                     );
            }
        }
        IReadonlySetting<Maybe<string>> IPropertyValue<string>.Current
        {
            get {
                return mappedSettingAsString ?? (mappedSettingAsString = new TranslatingSetting<Maybe<JsonObject>, Maybe<string>>(SourcePropValue.Current,
                                                      src => Maybe<string>.From(() => ValueOrThrowString(src)))
                                                     );
            }
        }
        IReadonlySetting<Maybe<PropertyId>> IPropertyValue<PropertyId>.Current
        {
            get {
                // A link is read through the string conversion, so a numeric leaf such as 7
                // becomes the id text "7".
                return mappedSettingAsLink ?? (mappedSettingAsLink = new TranslatingSetting<Maybe<JsonObject>, Maybe<PropertyId>>(SourcePropValue.Current,
                                                                    src => Maybe<PropertyId>.From(() => new PropertyId(ValueOrThrowString(src))))
                                                                    );
            }
        }
        IReadonlySetting<Maybe<Float4>> IPropertyValue<Float4>.Current
        {
            get {
                return mappedSettingAsVector ?? (mappedSettingAsVector = new TranslatingSetting<Maybe<JsonObject>, Maybe<Float4>>(SourcePropValue.Current,
                                                                    src => Maybe<Float4>.From(() => ValueOrThrowFloat4(src)))
                                                                     );
            }
        }
        IReadonlySetting<Maybe<Color4F>> IPropertyValue<Color4F>.Current
        {
            get {
                return mappedSettingAsColor ?? (mappedSettingAsColor = new TranslatingSetting<Maybe<JsonObject>, Maybe<Color4F>>(SourcePropValue.Current,
                                                                    src => Maybe<Color4F>.From(() => ValueOrThrowColor4F(src)))
                                                                     );
            }
        }
        IReadonlySetting<Maybe<bool>> IPropertyValue<bool>.Current
        {
            get {
                return mappedSettingAsBoolean ?? (mappedSettingAsBoolean = new TranslatingSetting<Maybe<JsonObject>, Maybe<bool>>(SourcePropValue.Current,
                                                                    src => Maybe<bool>.From(() => ValueOrThrowBoolean(src)))
                                                                     );
            }
        }

        /// <summary>
        /// Each ValueOrThrow reads the parent eagerly through its own ValueOrThrow, so a failure of
        /// the parent surfaces as the parent's exception before any path is walked.
        /// </summary>
        JsonObject IPropertyValue<JsonObject>.ValueOrThrow()               => ValueOrThrowJOb(new Maybe<JsonObject>(SourcePropValue.ValueOrThrow(), null));

        JsonObject ValueOrThrowJOb(Maybe<JsonObject> src)
        {
            // GetValueAs returns null for a leaf that exists but is not an object, and the ??
            // turns that null into a type mismatch.
            return GetValueAs<JsonObject>(src.ValueOrThrow()) ?? throw new PropertyTypeMismatchException($"Sub-Property '{SubPropertyName}' of JsonProperty '{SourcePropValue.Identifier}' is not a Json Object. [is {src.Value[SubPropertyName]}]");
        }
        
        /// <summary>
        /// The ComputeCurrentValue variants ignore ctx and read the parent's Current value rather
        /// than calling the parent's ValueOrThrow.
        /// </summary>
        JsonObject IPropertyInternal<JsonObject>.ComputeCurrentValue(IGeneratorContext ctx) => ValueOrThrowJOb(SourcePropValue.Current.Value);
        double                                       IPropertyValue<double>.ValueOrThrow()               => ValueOrThrowScalar(new Maybe<JsonObject>(SourcePropValue.ValueOrThrow(), null));
        double ValueOrThrowScalar(Maybe<JsonObject> src)
        {
            // A scalar accepts a number, a numeric string or JSON true (as 1.0), and also an
            // "x.length" path on an array; false or any other kind throws a mismatch, while a
            // non-numeric string makes double.Parse throw FormatException.
            if (GetValueAs<double?>(src.ValueOrThrow()) is not { } vo)
                throw new PropertyTypeMismatchException($"Sub-Property '{SubPropertyName}' of JsonProperty '{SourcePropValue.Identifier}' is not a Scalar. [is {src.Value[SubPropertyName]}]");

            return vo;
        }
        double IPropertyInternal<double>.ComputeCurrentValue(IGeneratorContext ctx)       => ValueOrThrowScalar(SourcePropValue.Current.Value);

        string IPropertyValue<string>.ValueOrThrow()               => ValueOrThrowString(new Maybe<JsonObject>(SourcePropValue.ValueOrThrow(), null));
        string ValueOrThrowString(Maybe<JsonObject> src)
        {
            // This never yields null for a present leaf: numbers become their double text in the
            // current culture, strings stay as they are, and objects, arrays and booleans become
            // their JSON text, e.g. true gives "true".
            return GetValueAs<string>(src.ValueOrThrow()) ?? throw new PropertyTypeMismatchException($"Sub-Property '{SubPropertyName}' of JsonProperty '{SourcePropValue.Identifier}' is not a String. [is {src.Value[SubPropertyName]}]");
        }
        string IPropertyInternal<string>.ComputeCurrentValue(IGeneratorContext ctx) => ValueOrThrowString(SourcePropValue.Current.Value);

        PropertyId IPropertyValue<PropertyId>.ValueOrThrow() => ValueOrThrowLink(new Maybe<JsonObject>(SourcePropValue.ValueOrThrow(), null));

        PropertyId ValueOrThrowLink(Maybe<JsonObject> src)
        {
            return new PropertyId(GetValueAs<string>(src.ValueOrThrow()) ?? throw new PropertyTypeMismatchException($"Sub-Property '{SubPropertyName}' of JsonProperty '{SourcePropValue.Identifier}' is not a String. [is {src.Value[SubPropertyName]}]"));
        }

        PropertyId IPropertyInternal<PropertyId>.ComputeCurrentValue(IGeneratorContext ctx) => ValueOrThrowLink(SourcePropValue.Current.Value);

        Float4 IPropertyValue<Float4>.ValueOrThrow()               => ValueOrThrowFloat4(new Maybe<JsonObject>(SourcePropValue.ValueOrThrow(), null));

        Float4 ValueOrThrowFloat4(Maybe<JsonObject> src)
        {
            // The leaf must be a JSON object, because GetValueAs returns null for any other kind;
            // its fields are read by JsonPropertyConverter, not by the Float4 branch of
            // JTokenAsTOrThrow.
            if (GetValueAs<JsonObject>(src.ValueOrThrow()) is not { } a)
                throw new PropertyTypeMismatchException($"Sub-Property '{SubPropertyName}' of JsonProperty '{SourcePropValue.Identifier}' is not a Object.");

            return JsonPropertyConverter.JObToFloat4(a);
        }
        Float4 IPropertyInternal<Float4>.ComputeCurrentValue(IGeneratorContext ctx) => ValueOrThrowFloat4(SourcePropValue.Current.Value);

        Color4F IPropertyValue<Color4F>.ValueOrThrow()               => ValueOrThrowColor4F(new Maybe<JsonObject>(SourcePropValue.ValueOrThrow(), null));
        Color4F ValueOrThrowColor4F(Maybe<JsonObject> src)
        {
            // Colors use the same object check as vectors and hand the fields to
            // JsonPropertyConverter.JObToColor4F.
            if (GetValueAs<JsonObject>(src.ValueOrThrow()) is not { } a)
                throw new PropertyTypeMismatchException($"Sub-Property '{SubPropertyName}' of JsonProperty '{SourcePropValue.Identifier}' is not an Object.");

            return JsonPropertyConverter.JObToColor4F(a);
        }
        Color4F IPropertyInternal<Color4F>.ComputeCurrentValue(IGeneratorContext ctx) => ValueOrThrowColor4F(SourcePropValue.Current.Value);

        bool IPropertyValue<bool>.ValueOrThrow()               => ValueOrThrowBoolean(new Maybe<JsonObject>(SourcePropValue.ValueOrThrow(), null));

        bool ValueOrThrowBoolean(Maybe<JsonObject> src)
        {
            // Only JSON true and false pass; a number 1 or a string "true" throws a mismatch from
            // the bool? branch.
            if (GetValueAs<bool?>(src.ValueOrThrow()) is not { } b)
                throw new PropertyTypeMismatchException($"Sub-Property '{SubPropertyName}' of JsonProperty '{SourcePropValue.Identifier}' is not a Boolean. [is {src.Value[SubPropertyName]}]");

            return b;
        }
        bool IPropertyInternal<bool>.ComputeCurrentValue(IGeneratorContext ctx) => ValueOrThrowBoolean(SourcePropValue.Current.Value);

        /// <summary>
        /// Every segment except the last has to resolve to an object, which becomes the base for
        /// the next one; the last segment is then converted to T. E.g. the path "a.b" on
        /// {"a":{"b":2}}: the loop runs once for i = 0 and moves obj to {"b":2}, and obj["b"] is
        /// then converted to 2.
        /// </summary>
        T GetValueAs<T>(JsonObject src)
        {
            if (src == null)
                throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "' [Source object is null]");

            var obj = src;
            
            for (int i = 0; i < subPropertyStack.Length-1; ++i)
            {
                JsonNode elDep;
                // A non-null result is used as a pair: Item1 names the property that must hold an
                // array, and Item2 is the index text parsed below.
                var accessor = Parse.SplitArrayAccessor(subPropertyStack[i]);
                if (accessor != null)
                {
                    var arrNode = obj[accessor.Item1];
                    if (arrNode == null)
                        throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "' [property '" + accessor.Item1 + "' not present.]");

                    if (arrNode.GetValueKind() != JsonValueKind.Array)
                        throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "' [property '" + accessor.Item1 + "' is not an array.]");

                    if (!int.TryParse(accessor.Item2, out int index))
                        throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "' ['" + accessor.Item2 + "' is not an integer.]");

                    // A negative or too-large index gives null, which the shared check below
                    // reports as a missing property.
                    elDep = index >= 0 && index < arrNode.AsArray().Count ? arrNode[index] : null;
                }
                else
                {
                    // A missing property or a JSON null both come back as null here and are
                    // reported as missing.
                    elDep = obj[subPropertyStack[i]];
                    if (elDep == null)
                        throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "'");

                    // When the second-to-last segment is an array and the last segment is
                    // literally "length", the element count is returned at once, e.g.
                    // "items.length" on {"items":[4,5,6]} gives 3.0. Only double and double?
                    // requests can read it, so the string, boolean and other views throw.
                    if (elDep.GetValueKind() == JsonValueKind.Array && i == subPropertyStack.Length - 2 && subPropertyStack[i + 1] == "length") //If the type of this property is an array, and its requested length - use the full obj
                    {
                        var arr = elDep.AsArray();
                        if (typeof(T) == typeof(double))
                            return (T)(object)(double)arr.Count;

                        if (typeof(T) == typeof(double?))
                            return (T)(object)(double)arr.Count;

                        throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "' [reading array length, but requested type is not scalar/double]");
                    }
                }
                
                if (elDep == null)
                    throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "' [property '" + string.Join(".", subPropertyStack.Take(i)) + "' not present.]");
                
                // Intermediate nodes must be objects, so "items[0].x" throws here when items[0] is
                // 5 or another array.
                if (elDep.GetValueKind() != JsonValueKind.Object)
                {
                    throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "' [property '" + string.Join(".", subPropertyStack.Take(i)) + "' not an object.]");
                }
                
                obj = elDep.AsObject();
            }

            // The last segment is either an indexed array element or a plain property, and the
            // same array checks as in the loop apply to it.
            var lastName = subPropertyStack[subPropertyStack.Length-1];
            var lastAccessor = Parse.SplitArrayAccessor(lastName);
            if (lastAccessor != null)
            {
                var arrNode = obj[lastAccessor.Item1];
                if (arrNode == null)
                    throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "' [property '" + lastAccessor.Item1 + "' not present.]");

                if (arrNode.GetValueKind() != JsonValueKind.Array)
                    throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "' [property '" + lastAccessor.Item1 + "' is not an array.]");

                if (!int.TryParse(lastAccessor.Item2, out int index))
                    throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "' ['" + lastAccessor.Item2 + "' is not an integer.]");

                // An element outside the array's bounds throws below as not present, instead of
                // being handed on as null.
                var item = index >= 0 && index < arrNode.AsArray().Count ? arrNode[index] : null;
                if (item == null)
                    throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "' ['" + lastAccessor.Item2 + "' not present in array..]");

                return JTokenAsTOrThrow<T>(item);
            }
            
            // A missing last property gives null, which JTokenAsTOrThrow reports as missing.
            return JTokenAsTOrThrow<T>(obj[lastName]);
        }

        /// <summary>
        /// Conversion is chosen by the requested T. The number and boolean branches throw for kinds
        /// they cannot take. A requested JsonObject on a non-object node, or a type with no branch
        /// here, returns default(T), which is null for reference types and is turned into a
        /// mismatch by the ValueOrThrow* callers.
        /// </summary>
        public T JTokenAsTOrThrow<T>(JsonNode el)
        {
            if (el == null)
                throw new PropertyTypeMismatchException("Sub-Property '" + SubPropertyName + "' does not exist on Json Property '" + SourcePropValue.Identifier + "'");

            
            // double and double? are converted the same way: JSON true becomes 1.0 and a numeric
            // string is parsed, e.g. "2.5" gives 2.5.
            if (typeof(T) == typeof(double)) {
                if (el.GetValueKind() == JsonValueKind.Number)
                    return (T)(object)el.GetValue<double>();

                if (el.GetValueKind() == JsonValueKind.String)
                    return (T)(object)double.Parse(el.GetValue<string>());

                if (el.GetValueKind() == JsonValueKind.True)
                    return (T)(object)1.0;

                throw new PropertyTypeMismatchException($"Sub-Property '{SubPropertyName}' cannot be interpreted as 'number', its kind is '{el.GetValueKind()}'.");
            }
            if (typeof(T) == typeof(double?) ) {
                if (el.GetValueKind() == JsonValueKind.Number)
                    return (T)(object)el.GetValue<double>();

                if (el.GetValueKind() == JsonValueKind.String)
                    return (T)(object)double.Parse(el.GetValue<string>());

                if (el.GetValueKind() == JsonValueKind.True)
                    return (T)(object)1.0;

                throw new PropertyTypeMismatchException($"Sub-Property '{SubPropertyName}' cannot be interpreted as 'number', its kind is '{el.GetValueKind()}'.");
            }
            // The string branch is the only one without a throwing fallback: any other kind is
            // returned as its JSON text.
            if (typeof(T) == typeof(string)) {
                if (el.GetValueKind() == JsonValueKind.Number)
                    return (T)(object)el.GetValue<double>().ToString();

                if (el.GetValueKind() == JsonValueKind.String)
                    return (T)(object)el.GetValue<string>();

                return (T)(object)el.ToJsonString();
            }

            // The PropertyId, Float4, Color4F and plain bool branches are reached only by outside
            // callers of this public method, because this class's own readers use string,
            // JsonObject and bool? instead.
            if (typeof(T) == typeof(PropertyId)) {
                return (T)(object) new PropertyId(el.GetValue<string>());
            }

            if (typeof(T) == typeof(Float4)) {
                // x, y and z must be present, and w is 1.0 when absent, e.g. {"x":1,"y":2,"z":3}
                // gives (1, 2, 3, 1).
                return (T)(object) new Float4(
                    el["x"].GetValue<double>(),
                    el["y"].GetValue<double>(),
                    el["z"].GetValue<double>(),
                    el["w"] != null ? el["w"].GetValue<double>() : 1.0
                );
            }

            if (typeof(T) == typeof(Color4F)) {
                // r, g and b are read as floats, and alpha is 1.0f when "a" is absent.
                return (T)(object) new Color4F(
                    el["r"].GetValue<float>(),
                    el["g"].GetValue<float>(),
                    el["b"].GetValue<float>(),
                    el["a"] != null ? el["a"].GetValue<float>() : 1.0f
                );
            }

            if (typeof(T) == typeof(bool)) {
                if (el.GetValueKind() != JsonValueKind.True && el.GetValueKind() != JsonValueKind.False)
                    throw new PropertyTypeMismatchException($"Sub-Property '{SubPropertyName}' cannot be interpreted as 'boolean', its kind is '{el.GetValueKind()}'.");
                return (T)(object)el.GetValue<bool>();
            }

            if (typeof(T) == typeof(bool?)) {
                if (el.GetValueKind() != JsonValueKind.True && el.GetValueKind() != JsonValueKind.False)
                    throw new PropertyTypeMismatchException($"Sub-Property '{SubPropertyName}' cannot be interpreted as 'boolean', its kind is '{el.GetValueKind()}'.");
                return (T)(object)el.GetValue<bool>();
            }
            
            // Arrays and scalars fail this test and fall through to the default below.
            if (typeof(T) == typeof(JsonObject) && el.GetValueKind() == JsonValueKind.Object) {
                return (T)(object)el.AsObject();
            }

            return default(T);
        }

        /// <summary>
        /// Each check runs a full typed read, so the path is walked again on every call. Only
        /// mismatches and FormatException from double.Parse count as false; any other exception,
        /// such as one from the parent's ValueOrThrow, propagates. IsString and IsLink pass for any
        /// leaf that is present.
        /// </summary>
        public bool IsScalar()   { try {((IPropertyValue<double>)   this).ValueOrThrow(); return true; } catch (PropertyTypeMismatchException) {return false;} catch (FormatException) {return false;}}
        public bool IsVector()   { try {((IPropertyValue<Float4>)   this).ValueOrThrow(); return true; } catch (PropertyTypeMismatchException) {return false;} catch (FormatException) {return false;}}
        public bool IsColor()    { try {((IPropertyValue<Color4F>)  this).ValueOrThrow(); return true; } catch (PropertyTypeMismatchException) {return false;} catch (FormatException) {return false;}}
        public bool IsString()   { try {((IPropertyValue<string>)   this).ValueOrThrow(); return true; } catch (PropertyTypeMismatchException) {return false;} catch (FormatException) {return false;}}
        public bool IsLink()     { try {((IPropertyValue<PropertyId>) this).ValueOrThrow(); return true; } catch (PropertyTypeMismatchException) {return false;} catch (FormatException) {return false;}}
        public bool IsBoolean()  { try {((IPropertyValue<bool>)     this).ValueOrThrow(); return true; } catch (PropertyTypeMismatchException) {return false;} catch (FormatException) {return false;}}
        public bool IsJson()     { try {((IPropertyValue<JsonObject>) this).ValueOrThrow(); return true; } catch (PropertyTypeMismatchException) {return false;} catch (FormatException) {return false;}}
        public bool IsTransform()  { return false; }

        /// <summary>
        /// Dependency is decided by the whole parent property, so this reports the parent's
        /// dependencies whatever the path selects.
        /// </summary>
        public bool IsCurrentlyHierarchicallyDependentUpon(PropertyId prop) => SourcePropValue.IsCurrentlyHierarchicallyDependentUpon(prop);

        /// <summary>
        /// Nothing is cached: the generator runs on every call.
        /// </summary>
        public T1 SubComputationCache<T1>(string key, Func<T1> generator) => generator();
    }
}
