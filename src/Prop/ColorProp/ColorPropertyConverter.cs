/*
 * Converts color property values between their protobuf message form (ColorPropertyValue and its
 * nested messages) and the in-memory generator tree (IGenerator<Color4F>). ToGenerator picks a
 * generator type from the message's oneof case and recurses into child values. ToPb goes the other
 * way: it type-tests the generator and rebuilds the matching message through the same recursion.
 * The optional mapping function given to ToPb is applied to the generator first and is passed down
 * to every nested conversion. Private helpers cover keyframe lists, single keyframes, looping
 * modes and tangent methods in each direction.
 */
using System;
using System.Linq;
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop.CustomGen;
using Velletra.Comm.Prop.ExpressionEval;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;

namespace Velletra.Comm.Prop.ColorProp
{
    public static class ColorPropertyConverter
    {
        /// <summary>
        /// A null message gives null, and so does the UseDefault case, so callers cannot tell the
        /// two apart. The None case of the oneof is not matched by any branch, so an empty message
        /// reaches the final throw.
        /// </summary>
        public static IGenerator<Color4F> ToGenerator(this ColorPropertyValue v)
        {
            if (v == null) return null;

            if (v.ValueTypeCase == ColorPropertyValue.ValueTypeOneofCase.Constant) return new ColorGeneratorConst(v.Constant.FromPb());
            if (v.ValueTypeCase == ColorPropertyValue.ValueTypeOneofCase.Ref) return new ColorGeneratorRef(new PropertyId(v.Ref));
            if (v.ValueTypeCase == ColorPropertyValue.ValueTypeOneofCase.Keyframes) return KeyframesToGenerator(v.Keyframes);
            // Each channel is optional. An absent channel reaches ColorGeneratorByChannel as null
            // instead of a default generator.
            if (v.ValueTypeCase == ColorPropertyValue.ValueTypeOneofCase.ByChannel)
                return new ColorGeneratorByChannel(
                    v.ByChannel.R?.ToGenerator(), v.ByChannel.G?.ToGenerator(), v.ByChannel.B?.ToGenerator(), v.ByChannel.A?.ToGenerator());

            if (v.ValueTypeCase == ColorPropertyValue.ValueTypeOneofCase.Expr) return new ColorGeneratorExpression(v.Expr);
            if (v.ValueTypeCase == ColorPropertyValue.ValueTypeOneofCase.UseDefault) return null;
            // T, From and To are each optional and stay null when absent. By is copied through
            // unchanged.
            if (v.ValueTypeCase == ColorPropertyValue.ValueTypeOneofCase.Interp)
                return new ColorGeneratorInterpolator(v.Interp.T?.ToGenerator(), v.Interp.From?.ToGenerator(), v.Interp.To?.ToGenerator(), v.Interp.By);
            // Sub-generators are passed as an unevaluated Select sequence, so each entry is
            // converted only when that sequence is enumerated.
            if (v.ValueTypeCase == ColorPropertyValue.ValueTypeOneofCase.Custom)
                return new CustomCompositeGenerator<Color4F, ColorGeneratorMetadata>(v.Custom.CustomId, v.Custom.SubGens.Select(
                    sg => sg.ToSubGenEntry()
                    ));

            if (v.ValueTypeCase == ColorPropertyValue.ValueTypeOneofCase.Approach)
            {
                // Defaults are filled in here: a missing T becomes a reference to the property
                // "t", and a missing TimeToHalf becomes the constant 0.1. To and Start have no
                // default and stay null when absent.
                var t = v.Approach.T?.ToGenerator() ?? new ScalarGeneratorRef(new PropertyId("t"));
                var to = v.Approach.To?.ToGenerator();
                var ttH = v.Approach.TimeToHalf?.ToGenerator() ?? new ScalarGeneratorConst(0.1);
                var start = v.Approach.Start?.ToGenerator();
                return new ColorGeneratorApproach(t, to, ttH, start);
            }

            // Each ref entry becomes a RefValueProvided that pairs the decoded property id with
            // its converted value. The wrapped color value is converted with the same ToGenerator
            // recursion.
            if (v.ValueTypeCase == ColorPropertyValue.ValueTypeOneofCase.RefProvider)
                return new RefValuesProviderGenerator(v.RefProvider.Wrapped.ToGenerator(), v.RefProvider.Refs.Select(r => new RefValuesProviderGenerator.RefValueProvided()
                {
                    refId = r.Ref.FromPb(),
                    value = r.Value.ToGenerator(),
                }));

            // Reached by any oneof case the branches above do not handle, including None.
            throw new NotImplementedException($"ColorPropertyGenerator: missing case '{v.ValueTypeCase}'");
        }

        /// <summary>
        /// If mappingFn returns null, the original generator is encoded instead. Generator types
        /// not listed below, and a null input, produce null.
        /// </summary>
        public static ColorPropertyValue ToPb(this IGenerator<Color4F> insg, Func<IGenerator, IGenerator> mappingFn = null)
        {
            var gen = mappingFn?.Invoke(insg) ?? insg;

            if (gen is ColorGeneratorConst l) return new ColorPropertyValue { Constant = l.Value.ToPb() };
            // A generator with no Ref still yields an empty PropertyIdentifier, so the message
            // keeps the Ref case set and does not fall back to no case.
            if (gen is ColorGeneratorRef r) return new ColorPropertyValue { Ref = r.Ref?.ToPb() ?? new PropertyIdentifier() };
            // mappingFn is passed into the keyframe helper so each keyframe's value is mapped too.
            if (gen is ColorGeneratorKeyframes sk) return new ColorPropertyValue { Keyframes = GeneratorToKeyframes(sk, mappingFn) };
            if (gen is ColorGeneratorByChannel rgb)
                return new ColorPropertyValue { ByChannel = new ColorPerChannel
                {
                    R = rgb.R?.ToPb(mappingFn),
                    G = rgb.G?.ToPb(mappingFn),
                    B = rgb.B?.ToPb(mappingFn),
                    A = rgb.A?.ToPb(mappingFn),
                }};

            if (gen is ColorGeneratorExpression expr) return new ColorPropertyValue { Expr = expr.JsFunction };
            if (gen is ColorGeneratorInterpolator interp)
                return new ColorPropertyValue { Interp = new ColorPropertyInterpolator { T = interp.TSource?.ToPb(mappingFn), From = interp.From?.ToPb(mappingFn), To = interp.To?.ToPb(mappingFn), By = interp.By } };
            // The match needs the exact ColorGeneratorMetadata type argument. A composite built
            // with other metadata falls through to null.
            if (gen is CustomCompositeGenerator<Color4F, ColorGeneratorMetadata> custom) return new ColorPropertyValue { Custom = custom.CustomToPb(mappingFn) };

            if (gen is ColorGeneratorApproach approach)
            {
                return new ColorPropertyValue
                {
                    Approach = new ColorPropertyApproach
                    {
                        T = approach.TSource?.ToPb(mappingFn),
                        To = approach.To?.ToPb(mappingFn),
                        TimeToHalf = approach.TimeToHalf?.ToPb(mappingFn),
                        Start = approach.Start?.ToPb(mappingFn),
                    },
                };
            }

            // If InternalGenerator is not an IGenerator<Color4F>, the as-cast gives null. ToPb
            // then returns null for Wrapped, unless mappingFn supplies a replacement.
            if (gen is RefValuesProviderGenerator provider)
            {
                return new ColorPropertyValue
                {
                    RefProvider = new ColorPropertyRefValueProvider
                    {
                        Wrapped = (provider.InternalGenerator as IGenerator<Color4F>).ToPb(mappingFn),
                        Refs = { provider.RefsProvided.Select(
                            rp => new PropertyRefProviderValue { Ref = rp.refId.ToPb(), Value = rp.value.AsAnyTypePb() }) },
                    },
                };
            }

            // Unrecognized generator types encode as null rather than throwing, unlike
            // ToGenerator.
            return null;
        }

        /// <summary>
        /// A null Keyframes collection is written as an empty key list instead of failing on the
        /// Select.
        /// </summary>
        private static ColorPropertyKeyframed GeneratorToKeyframes(ColorGeneratorKeyframes sk, Func<IGenerator, IGenerator> mappingFn)
        {
            var pb = new ColorPropertyKeyframed()
            {
                Looping = sk.Looping.ToPb(),
                TSrc = sk.TSource?.ToPb(mappingFn),
                TangentGen = sk.TangentGenMethod.ToPb(),
                Keys = { sk.Keyframes?.Select(kf => kf.ToPb(mappingFn)) ?? Enumerable.Empty<ColorPropertyKeyframed.Types.ColorKeyframe>() },
            };
            return pb;
        }

        /// <summary>
        /// Keys are copied into an array in message order, with each key decoded by the FromPb
        /// overload below.
        /// </summary>
        private static ColorGeneratorKeyframes KeyframesToGenerator(ColorPropertyKeyframed pb)
        {
            return new ColorGeneratorKeyframes(pb.TSrc.ToGenerator(), pb.Keys.Select(pbk => pbk.FromPb()).ToArray(), pb.Looping.FromPb(), pb.TangentGen.FromPb());
        }
        
        private static ColorPropertyKeyframed.Types.ColorKeyframe ToPb(this ColorGeneratorKeyframes.ColorGeneratorKeyframe k, Func<IGenerator, IGenerator> mappingFn)
        {
            // t is cast to float before storage, so any extra precision is rounded away on
            // encoding.
            var pb = new ColorPropertyKeyframed.Types.ColorKeyframe() { T = (float)k.t, Val = k.val.ToPb(mappingFn), };
            // Tangents are written only when set. Decoding maps an absent tangent message back to
            // null, so an unset tangent stays unset through a round trip.
            if (k.tangentIn.HasValue) pb.TangentIn = k.tangentIn.Value.ToPb();
            if (k.tangentOut.HasValue) pb.TangentOut = k.tangentOut.Value.ToPb();
            return pb;
        }

        private static ColorGeneratorKeyframes.ColorGeneratorKeyframe FromPb(this ColorPropertyKeyframed.Types.ColorKeyframe pb)
        {
            var kf = new ColorGeneratorKeyframes.ColorGeneratorKeyframe() { t = pb.T, val = pb.Val.ToGenerator() };
            kf.tangentIn = pb.TangentIn?.FromPb();
            kf.tangentOut = pb.TangentOut?.FromPb();
            return kf;
        }

        /// <summary>
        /// Any value outside the four named cases encodes as Clamp.
        /// </summary>
        private static KeyframeLoopingEnum ToPb(this ColorGeneratorKeyframes.KeyframeLoopingEnum l)
        {
            switch (l) {
                case ColorGeneratorKeyframes.KeyframeLoopingEnum.Loop: return KeyframeLoopingEnum.Loop;
                case ColorGeneratorKeyframes.KeyframeLoopingEnum.LoopOffset: return KeyframeLoopingEnum.LoopOffset;
                case ColorGeneratorKeyframes.KeyframeLoopingEnum.Clamp: return KeyframeLoopingEnum.Clamp;
                case ColorGeneratorKeyframes.KeyframeLoopingEnum.Mirror: return KeyframeLoopingEnum.Mirror;
            }
            return KeyframeLoopingEnum.Clamp;
        }

        /// <summary>
        /// Unrecognized wire values, such as a number added by a newer schema, decode as Clamp.
        /// </summary>
        private static ColorGeneratorKeyframes.KeyframeLoopingEnum FromPb(this KeyframeLoopingEnum l)
        {
            switch (l) {
                case KeyframeLoopingEnum.Loop: return ColorGeneratorKeyframes.KeyframeLoopingEnum.Loop;
                case KeyframeLoopingEnum.LoopOffset: return ColorGeneratorKeyframes.KeyframeLoopingEnum.LoopOffset;
                case KeyframeLoopingEnum.Clamp: return ColorGeneratorKeyframes.KeyframeLoopingEnum.Clamp;
                case KeyframeLoopingEnum.Mirror: return ColorGeneratorKeyframes.KeyframeLoopingEnum.Mirror;
            }
            return ColorGeneratorKeyframes.KeyframeLoopingEnum.Clamp;
        }

        /// <summary>
        /// Any value outside Zero, Linear and Cubic encodes as Cubic.
        /// </summary>
        private static TangentsAutocomputeMethodEnum ToPb(this ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum t)
        {
            switch (t) {
                case ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Zero: return TangentsAutocomputeMethodEnum.Zero;
                case ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Linear: return TangentsAutocomputeMethodEnum.Linear;
                case ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic: return TangentsAutocomputeMethodEnum.Cubic;
            }
            return TangentsAutocomputeMethodEnum.Cubic;
        }

        /// <summary>
        /// An unrecognized wire value decodes as Cubic, which matches the encoding fallback.
        /// </summary>
        private static ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum FromPb(this TangentsAutocomputeMethodEnum t)
        {
            switch (t) {
                case TangentsAutocomputeMethodEnum.Zero: return ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Zero;
                case TangentsAutocomputeMethodEnum.Linear: return ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Linear;
                case TangentsAutocomputeMethodEnum.Cubic: return ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic;
            }
            return ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic;
        }
    }
}
