/*
 * Converts JSON generators to and from the JsonPropertyValue wire message, and reads vector and
 * colour values out of JsonObjects. ToGenerator switches on the oneof case and rebuilds nested
 * parts, such as keyframe values, ref-provider contents and custom sub-generators, with their own
 * converters. ToPb switches on the generator's runtime type and passes an optional mapping
 * function down to the nested parts. The private helpers in the PB Conversion region convert
 * keyframe lists and map the looping mode. Any looping value other than Loop or Mirror becomes
 * Clamp in both directions.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.CustomGen;
using Velletra.Comm.Prop.ExpressionEval;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using Float4 = Velletra.Base.Math.Float4;

namespace Velletra.Comm.Prop.JsonProp
{
    public static class JsonPropertyConverter
    {
        /// <summary>
        /// Returns null for a null message and for UseDefault; a null generator makes JsonProperty
        /// fall back to its default value. Any other case, including the protobuf None case of an
        /// unset oneof, throws NotImplementedException.
        /// </summary>
        public static IGenerator<JsonObject> ToGenerator(this JsonPropertyValue v)
        {
            if (v == null) return null;
            if (v.ValueTypeCase == JsonPropertyValue.ValueTypeOneofCase.ConstantJson)
                return new JsonGeneratorConst(v.ConstantJson);
            if (v.ValueTypeCase == JsonPropertyValue.ValueTypeOneofCase.Ref)
                return new JsonGeneratorRef(new PropertyId(v.Ref));
            if (v.ValueTypeCase == JsonPropertyValue.ValueTypeOneofCase.Expr)
                return new JsonGeneratorExpression(v.Expr);
            // The time source and each key value are converted with the same recursion, and the
            // keys are copied into an array in message order.
            if (v.ValueTypeCase == JsonPropertyValue.ValueTypeOneofCase.Keyframes)
                return KeyframesToGenerator(v.Keyframes);
            if (v.ValueTypeCase == JsonPropertyValue.ValueTypeOneofCase.UseDefault)
                return null;
            // Each sub-generator entry is converted separately, and the custom id selects the
            // composite.
            if (v.ValueTypeCase == JsonPropertyValue.ValueTypeOneofCase.Custom)
                return new CustomCompositeGenerator<JsonObject, JsonGeneratorMetadata>(v.Custom.CustomId, v.Custom.SubGens.Select(sg => sg.ToSubGenEntry()));
            // The wrapped generator goes through this same method, so a UseDefault inside it
            // leaves the provider wrapping null.
            if (v.ValueTypeCase == JsonPropertyValue.ValueTypeOneofCase.RefProvider)
                return new RefValuesProviderGenerator(
                    v.RefProvider.Wrapped.ToGenerator(), 
                    v.RefProvider.Refs.Select(r => new RefValuesProviderGenerator.RefValueProvided
                    {
                        refId = r.Ref.FromPb(),
                        value = r.Value.ToGenerator()
                    }));
                
            throw new NotImplementedException($"JsonPropertyGenerator: missing case '{v.ValueTypeCase}'");
        }

        public static JsonPropertyValue ToPb(this IGenerator<JsonObject> insg, Func<IGenerator,IGenerator> mappingFn = null)
        {
            // The mapping is applied only at this level. Keyframe values, custom sub-generators and
            // the wrapped generator of a ref provider receive mappingFn and apply it themselves.
            var mapped = mappingFn?.Invoke(insg);
            // A mapping function that returns null leaves the original generator in use.
            var sg = mapped ?? insg;
            if (sg is JsonGeneratorConst jgc) return new JsonPropertyValue
            {
                ConstantJson = jgc.JsonString
            };

            // A null Ref is written as an empty PropertyIdentifier, so the Ref case is still
            // selected on the wire.
            if (sg is JsonGeneratorRef jgr) return new JsonPropertyValue
            {
                Ref = jgr.Ref?.ToPb() ?? new PropertyIdentifier()
            };

            if (sg is JsonGeneratorExpression jge) return new JsonPropertyValue
            {
                Expr = jge.JsFunction,
            };

            // An absent keyframe list is written as no keys. The time source and every key value
            // receive mappingFn.
            if (sg is JsonGeneratorKeyframes jgk) return new JsonPropertyValue
            {
                Keyframes = GeneratorToKeyframes(jgk, mappingFn)
            };

            if (sg is CustomCompositeGenerator<JsonObject, JsonGeneratorMetadata> custom)
            return new JsonPropertyValue
            {
                Custom = custom.CustomToPb(mappingFn)
            };

            // If InternalGenerator is not a JSON generator, the as cast yields null. The recursive
            // call then matches no branch, so Wrapped is null.
            if (sg is RefValuesProviderGenerator refProvider)
                return new JsonPropertyValue
                {
                    RefProvider = new JsonPropertyRefValueProvider()
                    {
                        Wrapped = (refProvider.InternalGenerator as IGenerator<JsonObject>).ToPb(mappingFn),
                        Refs = {
                            refProvider.RefsProvided.Select(rp => new PropertyRefProviderValue()
                            {
                                Ref = rp.refId.ToPb(),
                                Value = rp.value.AsAnyTypePb()
                            })
                        }
                    }
                };

            // Unrecognised generator types give null, which ToGenerator reads back as a null
            // generator.
            return null;
        }


        /// <summary>
        /// x, y and z must be JSON numbers, otherwise a FormatException is thrown, and w defaults
        /// to 1. Example: {"x":1,"y":2,"z":3} gives (1,2,3,1), while {"x":"1",...} throws because
        /// the string is not a number.
        /// </summary>
        public static Float4 JObToFloat4(this JsonObject j)
        {
            if (j == null) throw new FormatException("Cannot interpret null or non-object as Vector");
            var x = j["x"] != null && j["x"].GetValueKind() == JsonValueKind.Number ? j["x"].GetValue<float>() :
                throw new FormatException($"Json Object has no number 'x' property: cannot be interpreted as a Vector");
            var y = j["y"] != null && j["y"].GetValueKind() == JsonValueKind.Number ? j["y"].GetValue<float>() :
                throw new FormatException($"Json Object has no number 'y' property: cannot be interpreted as a Vector");
            var z = j["z"] != null && j["z"].GetValueKind() == JsonValueKind.Number ? j["z"].GetValue<float>() :
                throw new FormatException($"Json Object has no number 'z' property: cannot be interpreted as a Vector");
            // Unlike x, y and z, a w that is present but not a number, such as a string, is
            // ignored and 1 is used instead of throwing.
            var w = j["w"] != null && j["w"].GetValueKind() == JsonValueKind.Number ? j["w"].GetValue<float>() : 1;

            return new Float4(x, y, z, w);
        }

        /// <summary>
        /// r, g and b must be JSON numbers, and alpha defaults to 1. Example: {"r":0.5,"g":0,"b":1}
        /// gives (0.5,0,1,1).
        /// </summary>
        public static Color4F JObToColor4F(this JsonObject j)
        {
            if (j == null) throw new FormatException("Cannot interpret null object as Color");
            var r = j["r"] != null && j["r"].GetValueKind() == JsonValueKind.Number ? j["r"].GetValue<float>() :
                throw new FormatException($"Json Object has no number 'r' property: cannot be interpreted as a Color");
            var g = j["g"] != null && j["g"].GetValueKind() == JsonValueKind.Number ? j["g"].GetValue<float>() :
                throw new FormatException($"Json Object has no number 'g' property: cannot be interpreted as a Color");
            var b = j["b"] != null && j["b"].GetValueKind() == JsonValueKind.Number ? j["b"].GetValue<float>() :
                throw new FormatException($"Json Object has no number 'b' property: cannot be interpreted as a Color");
            // A non-numeric alpha falls back to 1 silently, the same as w in JObToFloat4.
            var a = j["a"] != null && j["a"].GetValueKind() == JsonValueKind.Number ? j["a"].GetValue<float>() : 1;

            return new Color4F(r, g, b, a);
        }

        #region PB Conversion

        //convert a generator to keyframe pb
        private static JsonPropertyKeyframed GeneratorToKeyframes(JsonGeneratorKeyframes sk, Func<IGenerator,IGenerator> mappingFn) 
            => new JsonPropertyKeyframed()
            {
                TSrc = sk.TSource?.ToPb(mappingFn),
                Keys = { (sk.Keyframes?.Select(kf => kf.ToPb(mappingFn))) ?? Enumerable.Empty<JsonPropertyKeyframed.Types.JsonKeyframe>()},
                Looping = sk.Looping.ToPb()
            };

        //convert pb to keyframe generator
        private static JsonGeneratorKeyframes KeyframesToGenerator(JsonPropertyKeyframed pb) => new JsonGeneratorKeyframes(
            pb.TSrc.ToGenerator(), 
            pb.Keys.Select(pbk => pbk.FromPb()).ToArray(), 
            pb.Looping.FromPb());

        //convert generator keyframe to pb
        private static JsonPropertyKeyframed.Types.JsonKeyframe ToPb(this JsonGeneratorKeyframes.JsonGeneratorKeyframe k, Func<IGenerator,IGenerator> mappingFn) => new JsonPropertyKeyframed.Types.JsonKeyframe()
        {
            T = k.t,
            Val = k.val.ToPb(mappingFn)
        };

        //convert pb to generator keyframe
        private static JsonGeneratorKeyframes.JsonGeneratorKeyframe FromPb(this JsonPropertyKeyframed.Types.JsonKeyframe pb) => new JsonGeneratorKeyframes.JsonGeneratorKeyframe()
        {
            t = pb.T,
            val = pb.Val.ToGenerator()
        };

        //convert enum to pb
        private static KeyframeLoopingEnum ToPb(this JsonGeneratorKeyframes.KeyframeLoopingEnum l) => l switch
        {
            JsonGeneratorKeyframes.KeyframeLoopingEnum.Loop => KeyframeLoopingEnum.Loop,
            JsonGeneratorKeyframes.KeyframeLoopingEnum.Mirror => KeyframeLoopingEnum.Mirror,
            _ => KeyframeLoopingEnum.Clamp
        };

        //convert pb to enum
        private static JsonGeneratorKeyframes.KeyframeLoopingEnum FromPb(this KeyframeLoopingEnum l) => l switch
        {
            KeyframeLoopingEnum.Loop => JsonGeneratorKeyframes.KeyframeLoopingEnum.Loop,
            KeyframeLoopingEnum.Mirror => JsonGeneratorKeyframes.KeyframeLoopingEnum.Mirror,
            _ => JsonGeneratorKeyframes.KeyframeLoopingEnum.Clamp
        };

        #endregion
    }
}
