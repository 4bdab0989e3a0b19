/*
 * Converts between string generators and their protobuf StringPropertyValue form in both
 * directions. ToGenerator switches on the oneof case and recurses into nested formatted, custom,
 * keyframe and ref-provider values. ToPb tests the generator's runtime type in a fixed order and
 * recurses the same way, threading an optional mapping function. Private helpers handle keyframe
 * lists and the looping enum, mapping Loop and Mirror by name and everything else to Clamp.
 */
using System;
using System.Linq;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop.CustomGen;
using Velletra.Comm.Prop.ExpressionEval;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using static Velletra.Comm.Comm.LiveTypes.StringPropertyKeyframed.Types;

namespace Velletra.Comm.Prop.StringProp
{
    public static class StringPropertyConverter
    {
        public static IGenerator<string> ToGenerator(this StringPropertyValue v)
        {
            // A null message and the UseDefault case both return null, so the result alone cannot
            // tell them apart.
            if (v == null)
                return null;

            // Cases are matched one by one. A message with no case set reaches the final else and
            // throws NotImplementedException.
            if (v.ValueTypeCase == StringPropertyValue.ValueTypeOneofCase.Constant)
                return new StringGeneratorConst(v.Constant);
            else if (v.ValueTypeCase == StringPropertyValue.ValueTypeOneofCase.Ref)
                return new StringGeneratorRef(new PropertyId(v.Ref));
            else if (v.ValueTypeCase == StringPropertyValue.ValueTypeOneofCase.Formatted)
                return new StringGeneratorFormatter(v.Formatted.FormatString, v.Formatted.Arguments.Select(anyPropVal => anyPropVal.ToGenerator()).ToList());
            else if (v.ValueTypeCase == StringPropertyValue.ValueTypeOneofCase.Expr)
                return new StringGeneratorExpression(v.Expr);
            else if (v.ValueTypeCase == StringPropertyValue.ValueTypeOneofCase.UseDefault)
                return null;
            else if (v.ValueTypeCase == StringPropertyValue.ValueTypeOneofCase.Custom)
                return new CustomCompositeGenerator<string, StringGeneratorMetadata>(v.Custom.CustomId, v.Custom.SubGens.Select(sg => sg.ToSubGenEntry()));
            else if (v.ValueTypeCase == StringPropertyValue.ValueTypeOneofCase.Keyframes)
                return KeyframesToGenerator(v.Keyframes);
            else if (v.ValueTypeCase == StringPropertyValue.ValueTypeOneofCase.RefProvider)
                return new RefValuesProviderGenerator(v.RefProvider.Wrapped.ToGenerator(), v.RefProvider.Refs.Select(r => new RefValuesProviderGenerator.RefValueProvided() { refId = r.Ref.FromPb(), value = r.Value.ToGenerator() }));
            else
                throw new NotImplementedException($"StringPropertyGenerator: missing case '{v.ValueTypeCase}'");
        }

        /// <summary>
        /// mappingFn may substitute a generator before encoding; a null result keeps the original.
        /// It is passed down to nested keyframe and custom values and to the wrapped generator of a
        /// ref provider.
        /// </summary>
        public static StringPropertyValue ToPb(this IGenerator<string> insg, Func<IGenerator, IGenerator> mappingFn = null)
        {
            // The mapping function sees the generator before any type test, even when it is null.
            var mapped = mappingFn?.Invoke(insg);
            var sg = mapped ?? insg;

            // Null strings become "" because protobuf string fields do not accept null, and a null
            // Ref becomes an empty identifier. Formatter arguments and ref-provider values are
            // encoded with AsAnyTypePb, which is not given mappingFn.
            if (sg is StringGeneratorConst cnst)
                return new StringPropertyValue { Constant = cnst.Value ?? "" };
            else if (sg is StringGeneratorRef r)
                return new StringPropertyValue { Ref = r.Ref?.ToPb() ?? new PropertyIdentifier() };
            else if (sg is StringGeneratorFormatter f)
                return new StringPropertyValue { Formatted = new StringPropertyFormatted() { FormatString = f.Format, Arguments = { f.Arguments.Select(a => a.AsAnyTypePb()) } } };
            else if (sg is StringGeneratorExpression ex)
                return new StringPropertyValue { Expr = ex.JsFunction ?? "" };
            else if (sg is StringGeneratorKeyframes sk)
                return new StringPropertyValue { Keyframes = GeneratorToKeyframes(sk, mappingFn) };
            else if (sg is CustomCompositeGenerator<string, StringGeneratorMetadata> custom)
                return new StringPropertyValue() { Custom = custom.CustomToPb(mappingFn) };
            else if (sg is RefValuesProviderGenerator rp)
                return new StringPropertyValue { RefProvider = new StringPropertyRefValueProvider { Wrapped = (rp.InternalGenerator as IGenerator<string>).ToPb(mappingFn), Refs = { rp.RefsProvided.Select(provided => new PropertyRefProviderValue { Ref = provided.refId.ToPb(), Value = provided.value.AsAnyTypePb() }) } } };

            // Reached for a null generator or any type not matched above, so callers can get null
            // back.
            return null;
        }

        /// <summary>
        /// The same mappingFn is applied to the time source and to every keyframe value.
        /// </summary>
        private static StringPropertyKeyframed GeneratorToKeyframes(StringGeneratorKeyframes sk, Func<IGenerator, IGenerator> mappingFn)
        {
            // A null TSource leaves TSrc unset in the message.
            var output = new StringPropertyKeyframed
            {
                TSrc = sk.TSource?.ToPb(mappingFn),
                Looping = sk.Looping.ToPb()
            };

            // A null keyframe array is written as an empty key list, so KeyframesToGenerator reads
            // it back as an empty array rather than null.
            output.Keys.Add(sk.Keyframes?.Select(kf => kf.ToPb(mappingFn)) ?? Enumerable.Empty<StringKeyframe>());

            return output;
        }

        /// <summary>
        /// Inverse of GeneratorToKeyframes. No mapping function is applied on the way in.
        /// </summary>
        private static StringGeneratorKeyframes KeyframesToGenerator(StringPropertyKeyframed pb) =>
            new StringGeneratorKeyframes(pb.TSrc.ToGenerator(), pb.Keys.Select(pbk => pbk.FromPb()).ToArray(), pb.Looping.FromPb());

        private static StringKeyframe ToPb(this StringGeneratorKeyframes.StringGeneratorKeyframe k, Func<IGenerator, IGenerator> mappingFn) =>
            new StringKeyframe
            {
                T = k.t,
                Val = k.val.ToPb(mappingFn)
            };

        private static StringGeneratorKeyframes.StringGeneratorKeyframe FromPb(this StringKeyframe pb) =>
            new StringGeneratorKeyframes.StringGeneratorKeyframe
            {
                t = pb.T,
                val = pb.Val.ToGenerator()
            };

        /// <summary>
        /// Only Loop and Mirror are named. Clamp and any other value fall to the default, so a
        /// value outside the enum, such as one cast from an integer, is written as Clamp.
        /// </summary>
        private static KeyframeLoopingEnum ToPb(this StringGeneratorKeyframes.KeyframeLoopingEnum l)
        {
            switch (l)
            {
                case StringGeneratorKeyframes.KeyframeLoopingEnum.Loop:
                    return KeyframeLoopingEnum.Loop;
                case StringGeneratorKeyframes.KeyframeLoopingEnum.Mirror:
                    return KeyframeLoopingEnum.Mirror;
                default:
                    return KeyframeLoopingEnum.Clamp;
            }
        }
        /// <summary>
        /// Matches the mapping above. Any wire value other than Loop or Mirror reads as Clamp.
        /// </summary>
        private static StringGeneratorKeyframes.KeyframeLoopingEnum FromPb(this KeyframeLoopingEnum l)
        {
            switch (l)
            {
                case KeyframeLoopingEnum.Loop:
                    return StringGeneratorKeyframes.KeyframeLoopingEnum.Loop;
                case KeyframeLoopingEnum.Mirror:
                    return StringGeneratorKeyframes.KeyframeLoopingEnum.Mirror;
                default:
                    return StringGeneratorKeyframes.KeyframeLoopingEnum.Clamp;
            }
        }
    }
}
