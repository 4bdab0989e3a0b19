/*
 * Converts between the wire form AnyPropertyValue, a message holding one of nine property kinds,
 * and local IGenerator objects. ToGenerator reads which oneof case is set and hands the inner
 * message to the matching per-kind converter. AsAnyTypePb goes the other way: it tests which
 * IGenerator<T> the object implements and calls the typed ToAnyTypePb overload, which wraps that
 * converter's ToPb result in the matching field. The pairs are Scalar with double, String with
 * string, Link with PropertyId, Vector with Float4, Color with Color4F, Bool with bool, Json with
 * JsonObject, Transform with TransformComplete and TransUpdate with ITransformUpdate.
 */
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;
using System;
using System.Text.Json.Nodes;
using Float4 = Velletra.Base.Math.Float4;

namespace Velletra.Comm.Comm.LocalTypes
{
    public static class AnyTypePropertyConverter
    {
        /// <summary>
        /// Each branch reads only the field named by PropertyTypeCase. A message with no case set,
        /// or with a case outside the nine handled here, raises NotImplementedException rather than
        /// returning null.
        /// </summary>
        public static IGenerator ToGenerator(this AnyPropertyValue v)
        {
            if (v.PropertyTypeCase == AnyPropertyValue.PropertyTypeOneofCase.Scalar)
                return ScalarPropertyConverter.ToGenerator(v.Scalar);
            else if (v.PropertyTypeCase == AnyPropertyValue.PropertyTypeOneofCase.String)
                return StringPropertyConverter.ToGenerator(v.String);
            else if (v.PropertyTypeCase == AnyPropertyValue.PropertyTypeOneofCase.Link)
                return LinkPropertyConverter.ToGenerator(v.Link);
            else if (v.PropertyTypeCase == AnyPropertyValue.PropertyTypeOneofCase.Vector)
                return VectorPropertyConverter.ToGenerator(v.Vector);
            else if (v.PropertyTypeCase == AnyPropertyValue.PropertyTypeOneofCase.Color)
                return ColorPropertyConverter.ToGenerator(v.Color);
            else if (v.PropertyTypeCase == AnyPropertyValue.PropertyTypeOneofCase.Bool)
                return BooleanPropertyConverter.ToGenerator(v.Bool);
            else if (v.PropertyTypeCase == AnyPropertyValue.PropertyTypeOneofCase.Json)
                return JsonPropertyConverter.ToGenerator(v.Json);
            else if (v.PropertyTypeCase == AnyPropertyValue.PropertyTypeOneofCase.Transform)
                return TransformSetGeneratorTranslator.ToGenerator(v.Transform);
            else if (v.PropertyTypeCase == AnyPropertyValue.PropertyTypeOneofCase.TransUpdate)
                return TransformUpdateGeneratorTranslator.ToGenerator(v.TransUpdate);
            else
                throw new NotImplementedException("Unknown generator type");
        }
        
        /// <summary>
        /// The checks run in a fixed order and the first match wins, so an object implementing both
        /// IGenerator&lt;double&gt; and IGenerator&lt;string&gt; is always encoded as Scalar. Each
        /// call binds at compile time to the typed overload below, chosen by the static type of the
        /// pattern variable.
        /// </summary>
        public static AnyPropertyValue AsAnyTypePb(this IGenerator g)
        {
            if (g is IGenerator<double> dVal)
                return ToAnyTypePb(dVal);
            if (g is IGenerator<string> sVal)
                return ToAnyTypePb(sVal);
            if (g is IGenerator<PropertyId> lVal)
                return ToAnyTypePb(lVal);
            if (g is IGenerator<Float4> fVal)
                return ToAnyTypePb(fVal);
            if (g is IGenerator<Color4F> cVal)
                return ToAnyTypePb(cVal);
            if (g is IGenerator<bool> bVal)
                return ToAnyTypePb(bVal);
            if (g is IGenerator<JsonObject> jVal)
                return ToAnyTypePb(jVal);
            if (g is IGenerator<TransformComplete> tVal)
                return ToAnyTypePb(tVal);
            if (g is IGenerator<ITransformUpdate> tuVal)
                return ToAnyTypePb(tuVal);
            
            // Reached by a generator of any other element type, and by null, since an is-pattern
            // never matches null.
            throw new NotImplementedException("Unknown generator type");
        }
        
        /// <summary>
        /// The typed overloads skip the runtime checks, so a caller holding a variable of static
        /// type IGenerator&lt;double&gt; binds here directly. Each overload sets exactly one oneof
        /// field, so PropertyTypeCase names that field and ToGenerator can read it back.
        /// </summary>
        public static AnyPropertyValue ToAnyTypePb(this IGenerator<double> g)
        {
            return new AnyPropertyValue { Scalar = ScalarPropertyConverter.ToPb(g) };
        }

        public static AnyPropertyValue ToAnyTypePb(this IGenerator<string> g)
        {
            return new AnyPropertyValue { String = StringPropertyConverter.ToPb(g) };
        }

        public static AnyPropertyValue ToAnyTypePb(this IGenerator<PropertyId> l)
        {
            return new AnyPropertyValue{Link = LinkPropertyConverter.ToPb(l)};
        }

        public static AnyPropertyValue ToAnyTypePb(this IGenerator<Float4> g)
        {
            return new AnyPropertyValue{Vector = VectorPropertyConverter.ToPb(g)};
        }

        public static AnyPropertyValue ToAnyTypePb(this IGenerator<Color4F> g)
        {
            return new AnyPropertyValue{Color = ColorPropertyConverter.ToPb(g)};
        }

        public static AnyPropertyValue ToAnyTypePb(this IGenerator<bool> g)
        {
            return new AnyPropertyValue { Bool = BooleanPropertyConverter.ToPb(g) };
        }

        public static AnyPropertyValue ToAnyTypePb(this IGenerator<JsonObject> g)
        {
            return new AnyPropertyValue { Json = JsonPropertyConverter.ToPb(g) };
        }

        public static AnyPropertyValue ToAnyTypePb(this IGenerator<TransformComplete> g)
        {
            return new AnyPropertyValue { Transform = TransformSetGeneratorTranslator.ToPb(g) };
        }

        public static AnyPropertyValue ToAnyTypePb(this IGenerator<ITransformUpdate> g)
        {
            return new AnyPropertyValue { TransUpdate = TransformUpdateGeneratorTranslator.ToPb(g) };
        }
    }
}
