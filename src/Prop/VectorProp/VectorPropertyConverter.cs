/*
 * Converts Float4 vector generator trees to and from their serialized message form, in both
 * directions. ToGenerator switches on the message's oneof case and builds the matching generator,
 * recursing into each child value. ToPb goes the other way by type-testing the generator and
 * recursing into its children, passing an optional mapping function down every level. Keyframed
 * values and their enum settings go through private helpers that map each enum value pairwise and
 * fall back to a fixed value for anything unknown.
 */
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using System;
using System.Linq;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop.CustomGen;
using Velletra.Comm.Prop.ExpressionEval;
using Float4 = Velletra.Base.Math.Float4;

namespace Velletra.Comm.Prop.VectorProp
{
    public static class VectorPropertyConverter
    {
        /// <summary>
        /// A null message returns null. Each optional child uses ?. so an absent sub-message
        /// becomes a null child generator rather than an error.
        /// </summary>
        public static IGenerator<Float4> ToGenerator(this VectorPropertyValue v)
        {
            if (v == null) return null;

            switch (v.ValueTypeCase)
            {
                case VectorPropertyValue.ValueTypeOneofCase.Constant:
                    // The constant sub-message is turned into a Float4 by its FromPb extension and
                    // stored as a fixed value.
                    return new VectorGeneratorConst(v.Constant.FromPb());

                case VectorPropertyValue.ValueTypeOneofCase.Ref:
                    return new VectorGeneratorRef(new PropertyId(v.Ref));

                case VectorPropertyValue.ValueTypeOneofCase.Keyframes:
                    // The keyframe list, its time source and its enum settings are all read by
                    // KeyframesToGenerator below.
                    return KeyframesToGenerator(v.Keyframes);

                case VectorPropertyValue.ValueTypeOneofCase.ByChannel:
                    // Each channel is optional on its own, so a message that sets only X and Y
                    // yields null for the Z and W generators.
                    return new VectorGeneratorByChannel(
                        x: v.ByChannel.X?.ToGenerator(),
                        y: v.ByChannel.Y?.ToGenerator(),
                        z: v.ByChannel.Z?.ToGenerator(),
                        w: v.ByChannel.W?.ToGenerator()
                    );

                case VectorPropertyValue.ValueTypeOneofCase.Expr:
                    return new VectorGeneratorExpression(v.Expr);

                // UseDefault returns null, the same result as a null message. Writing a null
                // generator back through ToPb also gives null, not a UseDefault message.
                case VectorPropertyValue.ValueTypeOneofCase.UseDefault:
                    return null;

                case VectorPropertyValue.ValueTypeOneofCase.Interp:
                    return new VectorGeneratorInterpolator(
                        tSource: v.Interp.T?.ToGenerator(),
                        from: v.Interp.From?.ToGenerator(),
                        to: v.Interp.To?.ToGenerator(),
                        by: v.Interp.By
                    );

                case VectorPropertyValue.ValueTypeOneofCase.Custom:
                {
                    // The custom id and every sub-generator entry are passed on unchanged, and
                    // each entry is converted by ToSubGenEntry.
                    return new CustomCompositeGenerator<Float4, VectorGeneratorMetadata>(
                        v.Custom.CustomId,
                        v.Custom.SubGens.Select(sg => sg.ToSubGenEntry()));
                }

                case VectorPropertyValue.ValueTypeOneofCase.Quadratic:
                {
                    return new VectorGeneratorQuadratic(v.Quadratic.P?.ToGenerator(), v.Quadratic.V?.ToGenerator(), v.Quadratic.A?.ToGenerator(), v.Quadratic.T?.ToGenerator());
                }

                case VectorPropertyValue.ValueTypeOneofCase.Uniform:
                {
                    return new VectorGeneratorUniform(v.Uniform?.ToGenerator());
                }

                case VectorPropertyValue.ValueTypeOneofCase.Approach:
                {
                    // A missing T becomes a reference to the property "t", and a missing
                    // TimeToHalf becomes the constant 0.1. ToPb later writes these defaults out
                    // explicitly, so an Approach without T reads back with T set to a Ref to "t".
                    return new VectorGeneratorApproach(v.Approach.T?.ToGenerator() ?? new ScalarGeneratorRef(new PropertyId("t")), v.Approach.To?.ToGenerator(), v.Approach.TimeToHalf?.ToGenerator() ?? new ScalarGeneratorConst(0.1), v.Approach.Start?.ToGenerator());
                }

                case VectorPropertyValue.ValueTypeOneofCase.RefProvider:
                {
                    // Wrapped has no ?. guard, but it still goes through this null-checking
                    // ToGenerator. Each ref entry pairs a property id with the generator for its
                    // value.
                    return new RefValuesProviderGenerator(v.RefProvider.Wrapped.ToGenerator(), v.RefProvider.Refs.Select(r => new RefValuesProviderGenerator.RefValueProvided()
                    {
                        refId = r.Ref.FromPb(),
                        value = r.Value.ToGenerator()
                    }));
                }
            }

            // Reached for any oneof case without an arm above, including a message whose oneof was
            // never set.
            throw new NotImplementedException($"VectorPropertyGenerator: missing case '{v.ValueTypeCase}'");
        }

        /// <summary>
        /// The mapping function sees each generator before it is type-tested. A null result keeps
        /// the original generator, and a non-null result is serialized in its place. For example, a
        /// function that returns a VectorGeneratorConst for a VectorGeneratorRef makes that ref
        /// come out as Constant. Because mappingFn is passed to every child call, it applies at
        /// every depth of the tree.
        /// </summary>
        public static VectorPropertyValue ToPb(this IGenerator<Float4> insg, Func<IGenerator, IGenerator> mappingFn = null)
        {
            var nextGenerator = mappingFn?.Invoke(insg);
            // Falling back to insg also covers the case where mappingFn is null.
            if (nextGenerator == null) nextGenerator = insg;

            var g = nextGenerator;
            if (g is VectorGeneratorConst c) { return new VectorPropertyValue() {Constant = c.Value.ToPb()}; }
            // A Ref with a null id is written as an empty PropertyIdentifier rather than nothing,
            // so the Ref case is still set when the message is read back.
            if (g is VectorGeneratorRef r) { return new VectorPropertyValue() {Ref = r.Ref?.ToPb() ?? new PropertyIdentifier()}; }
            if (g is VectorGeneratorKeyframes sk) { return new VectorPropertyValue() {Keyframes = GeneratorToKeyframes(sk, mappingFn)}; }
            if (g is VectorGeneratorByChannel cc) { 
                var ret = new VectorPropertyValue() {ByChannel = new VectorPerChannel()
                {
                    X = cc.X?.ToPb(mappingFn),
                    Y = cc.Y?.ToPb(mappingFn),
                    Z = cc.Z?.ToPb(mappingFn),
                    W = cc.W?.ToPb(mappingFn),
                }};
                return ret;
            }
            // Only the stored function text is written; the expression is rebuilt from that text
            // on read.
            if (g is VectorGeneratorExpression expr) { return new VectorPropertyValue() {Expr = expr.JsFunction}; }
            if (g is VectorGeneratorInterpolator interp) { return new VectorPropertyValue() {Interp = new VectorPropertyInterpolator()
            {
                T = interp.TSource?.ToPb(mappingFn),
                From = interp.From?.ToPb(mappingFn),
                To = interp.To?.ToPb(mappingFn),
                By = interp.By
            }}; }
            // Custom ids and sub-generators are serialized by CustomToPb, which also receives the
            // mapping function.
            if (g is CustomCompositeGenerator<Float4, VectorGeneratorMetadata> custom) { return new VectorPropertyValue() {Custom = custom.CustomToPb(mappingFn)}; }
            if (g is VectorGeneratorQuadratic quadratic) { return new VectorPropertyValue() {Quadratic = new VectorPropertyQuadratic()
            {
                P = quadratic.P?.ToPb(mappingFn),
                A = quadratic.A?.ToPb(mappingFn),
                V = quadratic.V?.ToPb(mappingFn),
                T = quadratic.T?.ToPb(mappingFn)
            }}; }
            if (g is VectorGeneratorUniform s) { return new VectorPropertyValue() {Uniform = s.V?.ToPb(mappingFn)}; }
            if (g is VectorGeneratorApproach appr) { return new VectorPropertyValue() {Approach = new VectorPropertyApproach()
            {
                T = appr.TSource?.ToPb(mappingFn),
                To = appr.To?.ToPb(mappingFn),
                TimeToHalf = appr.TimeToHalf?.ToPb(mappingFn),
                Start = appr.Start?.ToPb(mappingFn)
            }}; }
            if (g is RefValuesProviderGenerator rp) { return new VectorPropertyValue()
            {
                RefProvider = new VectorPropertyRefValueProvider()
                {
                    Wrapped = (rp.InternalGenerator as IGenerator<Float4>).ToPb(mappingFn),
                    Refs =
                    {
                        rp.RefsProvided.Select(provided => new PropertyRefProviderValue()
                        {
                            Ref = provided.refId.ToPb(),
                            Value = provided.value.AsAnyTypePb()
                        })
                    }
                }
            }; }

            // Reached for a null generator, or for any type not tested above, including a
            // non-vector generator returned by mappingFn.
            return null;
        }

        /// <summary>
        /// A null Keyframes list gives an empty Keys field. The time source goes through ToPb with
        /// the mapping function, while the enum settings use the pairwise helpers below.
        /// </summary>
        private static VectorPropertyKeyframed GeneratorToKeyframes(VectorGeneratorKeyframes sk,
            Func<IGenerator, IGenerator> mappingFn)
        {
            var ret = new VectorPropertyKeyframed()
            {
                Looping = sk.Looping.ToPb(),
                TSrc = sk.TSource?.ToPb(mappingFn),
                TangentGen = sk.TangentGenMethod.ToPb(),
                InterpolationMethod = sk.InterpolationMethod.ToPb(),
            };

            ret.Keys.Add(sk.Keyframes?.Select(kf => kf.ToPb(mappingFn)) ?? Enumerable.Empty<VectorPropertyKeyframed.Types.VectorKeyframe>());

            return ret;
        }

        static VectorGeneratorKeyframes KeyframesToGenerator(VectorPropertyKeyframed pb)
        {
            // Keys are copied into an array in message order. Each key's value and tangents are
            // rebuilt by the FromPb overload for keyframes.
            return new VectorGeneratorKeyframes(
                pb.TSrc.ToGenerator(),
                pb.Keys.Select(pbk => pbk.FromPb()).ToArray(),
                pb.Looping.FromPb(),
                pb.TangentGen.FromPb(),
                pb.InterpolationMethod.FromPb());
        }

        /// <summary>
        /// k.t is cast to float, so a time with more precision than a float can hold is rounded
        /// when it is written.
        /// </summary>
        static VectorPropertyKeyframed.Types.VectorKeyframe ToPb(this VectorGeneratorKeyframes.VectorGeneratorKeyframe k, Func<IGenerator,IGenerator> mappingFn)
        {
            var ret = new VectorPropertyKeyframed.Types.VectorKeyframe()
            {
                T = (float)k.t,
                Val = k.val.ToPb(mappingFn),
            };

            // Tangents are written only when present. On read, a missing tangent message becomes a
            // null nullable, so absence survives a round trip.
            if (k.tangentIn.HasValue) ret.TangentIn = k.tangentIn.Value.ToPb();
            if (k.tangentOut.HasValue) ret.TangentOut = k.tangentOut.Value.ToPb();

            return ret;
        }
        static VectorGeneratorKeyframes.VectorGeneratorKeyframe FromPb(this VectorPropertyKeyframed.Types.VectorKeyframe pb)
        {
            // Each key's value is converted with ToGenerator, which returns null for a missing
            // Val.
            return new VectorGeneratorKeyframes.VectorGeneratorKeyframe()
            {
                t = pb.T,
                val = pb.Val.ToGenerator(),
                tangentIn = pb.TangentIn?.FromPb(),
                tangentOut = pb.TangentOut?.FromPb()
            };
        }
        
        /// <summary>
        /// Clamp and any unrecognized value both become Clamp. The pairs match those in the reverse
        /// FromPb, so Loop, LoopOffset, Mirror and Clamp each come back as the same value after a
        /// round trip.
        /// </summary>
        static KeyframeLoopingEnum ToPb(this VectorGeneratorKeyframes.KeyframeLoopingEnum l)
        {
            switch (l)
            {
                case VectorGeneratorKeyframes.KeyframeLoopingEnum.Loop:                 return KeyframeLoopingEnum.Loop;
                case VectorGeneratorKeyframes.KeyframeLoopingEnum.LoopOffset:           return KeyframeLoopingEnum.LoopOffset;
                case VectorGeneratorKeyframes.KeyframeLoopingEnum.Mirror:               return KeyframeLoopingEnum.Mirror;
                case VectorGeneratorKeyframes.KeyframeLoopingEnum.Clamp:
                default:                                                                return KeyframeLoopingEnum.Clamp;
            }
        }
        /// <summary>
        /// An unknown wire value, such as one added to the message enum later, reads as Clamp.
        /// </summary>
        static VectorGeneratorKeyframes.KeyframeLoopingEnum FromPb(this KeyframeLoopingEnum l)
        {
            switch (l)
            {
                case KeyframeLoopingEnum.Loop:                      return VectorGeneratorKeyframes.KeyframeLoopingEnum.Loop;
                case KeyframeLoopingEnum.LoopOffset:                 return VectorGeneratorKeyframes.KeyframeLoopingEnum.LoopOffset;
                case KeyframeLoopingEnum.Mirror:                    return VectorGeneratorKeyframes.KeyframeLoopingEnum.Mirror;
                case KeyframeLoopingEnum.Clamp:
                default:                                                                return VectorGeneratorKeyframes.KeyframeLoopingEnum.Clamp;
            }
        }

        /// <summary>
        /// Any value other than Zero or Linear is written as Cubic.
        /// </summary>
        static TangentsAutocomputeMethodEnum ToPb(this VectorGeneratorKeyframes.TangentsAutocomputeMethodEnum t)
        {
            switch (t)
            {
                case VectorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Zero:   return TangentsAutocomputeMethodEnum.Zero;
                case VectorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Linear: return TangentsAutocomputeMethodEnum.Linear;
                case VectorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic:
                default:                                                            return TangentsAutocomputeMethodEnum.Cubic;
            }
        }
        /// <summary>
        /// Any unknown wire value reads as Cubic, the same fallback used when writing.
        /// </summary>
        static VectorGeneratorKeyframes.TangentsAutocomputeMethodEnum FromPb(this TangentsAutocomputeMethodEnum t)
        {
            switch (t)
            {
                case TangentsAutocomputeMethodEnum.Zero:   return VectorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Zero;
                case TangentsAutocomputeMethodEnum.Linear: return VectorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Linear;
                case TangentsAutocomputeMethodEnum.Cubic:
                default:                                   return VectorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic;
            }
        }

        /// <summary>
        /// Quaternion and Spherical map one to one, and every other value is written as Cartesian.
        /// </summary>
        private static VectorPropertyKeyframed.Types.VectorInterpolationMethod ToPb(this VectorGeneratorKeyframes.VectorInterpolationMethod t)
        {
            switch (t)
            {
                case VectorGeneratorKeyframes.VectorInterpolationMethod.Quaternion:  return VectorPropertyKeyframed.Types.VectorInterpolationMethod.Quaternion;
                case VectorGeneratorKeyframes.VectorInterpolationMethod.Spherical:  return VectorPropertyKeyframed.Types.VectorInterpolationMethod.Spherical;
                case VectorGeneratorKeyframes.VectorInterpolationMethod.Cartesian:
                default:                                                            
                    return VectorPropertyKeyframed.Types.VectorInterpolationMethod.Cartesian;
            }
        }
        /// <summary>
        /// An unknown wire value falls back to Cartesian, matching the fallback used when writing.
        /// </summary>
        private static VectorGeneratorKeyframes.VectorInterpolationMethod FromPb(this VectorPropertyKeyframed.Types.VectorInterpolationMethod t)
        {
            switch (t)
            {
                case VectorPropertyKeyframed.Types.VectorInterpolationMethod.Cartesian: return VectorGeneratorKeyframes.VectorInterpolationMethod.Cartesian;
                case VectorPropertyKeyframed.Types.VectorInterpolationMethod.Spherical:    return VectorGeneratorKeyframes.VectorInterpolationMethod.Spherical;
                case VectorPropertyKeyframed.Types.VectorInterpolationMethod.Quaternion:    return VectorGeneratorKeyframes.VectorInterpolationMethod.Quaternion;
                default: return VectorGeneratorKeyframes.VectorInterpolationMethod.Cartesian;
            }
        }
    }
}
