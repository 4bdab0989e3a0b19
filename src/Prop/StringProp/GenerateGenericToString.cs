/*
 * Converts generators and property values of a fixed set of element types into untyped objects or
 * text, by testing the argument against each typed interface in turn and using the first match.
 * GenerateGeneric returns the generated value boxed, so format strings can still apply numeric or
 * type-specific specifiers. GenerateToString and PropertyValueToStringOrThrow produce strings
 * directly. Types not listed fall through to null or an empty string instead of throwing.
 */
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.TransformProp;

namespace Velletra.Comm.Prop.StringProp
{
    public static class GenerateGenericToString
    {
        /// <summary>
        /// Only double, string, PropertyId, Float4, Color4F, bool, TransformComplete and
        /// ITransformUpdate generators are recognised; anything else, including a null gen, yields
        /// null.
        /// </summary>
        public static object GenerateGeneric(this IGenerator gen, IGeneratorContext ctx)
        {
            if (gen is IGenerator<double> scalar)
                return scalar.Generate(ctx);
            if (gen is IGenerator<string> str)
                return str.Generate(ctx);
            if (gen is IGenerator<PropertyId> sref)
                return sref.Generate(ctx);
            if (gen is IGenerator<Float4> vec)
                return vec.Generate(ctx);
            if (gen is IGenerator<Color4F> color4F)
                return color4F.Generate(ctx);
            if (gen is IGenerator<bool> boolg)
                return boolg.Generate(ctx);
            if (gen is IGenerator<TransformComplete> xformc)
                return xformc.Generate(ctx);
            if (gen is IGenerator<ITransformUpdate> xformup)
                return xformup.Generate(ctx);

            return null;
        }

        /// <summary>
        /// Doubles use the "G" format, and a null JSON object or PropertyId becomes "". Types
        /// handled by GenerateGeneric but not listed here, such as bool or Color4F, give "" rather
        /// than their value.
        /// </summary>
        public static string GenerateToString(this IGenerator gen, IGeneratorContext ctx)
        {
            if (gen is IGenerator<double> scalar)
                return scalar.Generate(ctx).ToString("G");
            if (gen is IGenerator<string> str)
                return str.Generate(ctx);
            if (gen is IGenerator<Float4> vec)
                return vec.Generate(ctx).ToString();
            if (gen is IGenerator<System.Text.Json.Nodes.JsonObject> js)
                return js.Generate(ctx)?.ToJsonString() ?? "";
            if (gen is IGenerator<PropertyId> sref)
                return sref.Generate(ctx)?.ToString() ?? "";

            return "";
        }


        /// <summary>
        /// A null pv gives "", but a held null JSON object, transform or reference gives null,
        /// since only the null-conditional is applied to those.
        /// </summary>
        public static string PropertyValueToStringOrThrow(IPropertyValue pv)
        {
            if (pv == null)
                return "";
            if (pv is IPropertyValue<string> str)
                return str.ValueOrThrow();
            if (pv is IPropertyValue<double> scalar)
                return scalar.ValueOrThrow().ToString();
            if (pv is IPropertyValue<Float4> vec)
                return vec.ValueOrThrow().ToString();
            if (pv is IPropertyValue<System.Text.Json.Nodes.JsonObject> js)
                return js.ValueOrThrow()?.ToJsonString();
            if (pv is IPropertyValue<Color4F> color4F)
                return color4F.ValueOrThrow().ToString();
            if (pv is IPropertyValue<bool> boolp)
                return boolp.ValueOrThrow().ToString();
            if (pv is IPropertyValue<TransformComplete> xfp)
                return xfp.ValueOrThrow()?.ToString();
            if (pv is IPropertyValue<PropertyId> refp)
                return refp.ValueOrThrow()?.ToString();

            return "";
        }
    }
}
