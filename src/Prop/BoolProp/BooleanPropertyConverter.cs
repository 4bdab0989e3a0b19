/*
 * Converts boolean property values between their protobuf form and generator objects in both
 * directions. ToGenerator switches on the oneof case and builds nested generators for comparison
 * operands, keyframe values and wrapped generators. ToPb checks the generator's concrete type in
 * turn and passes an optional mapping function down to the nested generators it serialises.
 * Private helpers convert keyframe lists and looping modes, and both directions use them. The two
 * directions stay symmetric only for the generator types listed in both.
 */
using System;
using System.Linq;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop.CustomGen;
using Velletra.Comm.Prop.ExpressionEval;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using Google.Protobuf.Collections;

namespace Velletra.Comm.Prop.BoolProp {
    public static class BooleanPropertyConverter {
        public static IGenerator<bool> ToGenerator(this BooleanPropertyValue v) {
            // A null value yields no generator, and so does the UseDefault case below.
            if (v == null) {
                return null;
            }

            if (v.ValueTypeCase == BooleanPropertyValue.ValueTypeOneofCase.Constant) {
                return new BooleanGeneratorConst(v.Constant);
            }
            if (v.ValueTypeCase == BooleanPropertyValue.ValueTypeOneofCase.Ref) {
                return new BooleanGeneratorRef(new PropertyId(v.Ref));
            }
            if (v.ValueTypeCase == BooleanPropertyValue.ValueTypeOneofCase.Keyframes) {
                return KeyframesToGenerator(v.Keyframes);
            }
            if (v.ValueTypeCase == BooleanPropertyValue.ValueTypeOneofCase.Expr) {
                return new BooleanGeneratorExpression(v.Expr);
            }
            if (v.ValueTypeCase == BooleanPropertyValue.ValueTypeOneofCase.ScalarCmp) {
                return new BooleanGeneratorScalarComparison(v.ScalarCmp.A.ToGenerator(),
                    v.ScalarCmp.B.ToGenerator(), v.ScalarCmp.Cmp);
            }
            if (v.ValueTypeCase == BooleanPropertyValue.ValueTypeOneofCase.UseDefault) {
                return null;
            }
            if (v.ValueTypeCase == BooleanPropertyValue.ValueTypeOneofCase.Custom) {
                return new CustomCompositeGenerator<bool, BooleanGeneratorMetadata>(v.Custom.CustomId,
                    v.Custom.SubGens.Select(sg => sg.ToSubGenEntry()));
            }
            
            if (v.ValueTypeCase == BooleanPropertyValue.ValueTypeOneofCase.RefProvider) {
                // The wrapped generator and each provided reference are converted separately, and
                // each entry pairs a property reference with the generator for its value.
                return new RefValuesProviderGenerator(
                    v.RefProvider.Wrapped.ToGenerator(), 
                    v.RefProvider.Refs.Select(r => new RefValuesProviderGenerator.RefValueProvided() { 
                        refId = r.Ref.FromPb(), 
                        value = r.Value.ToGenerator(), }));
            }

            // Any case not handled above reaches this throw, including a oneof that was never set.
            throw new NotImplementedException($"BooleanPropertyGenerator: missing case '{v.ValueTypeCase}'");
        }

        public static BooleanPropertyValue ToPb(this IGenerator<bool> insg, Func<IGenerator, IGenerator> mappingFn = null) {
            // The mapping function may substitute another generator; when it is absent or returns
            // null, the original is serialised. Example: a function that returns null for every
            // input leaves the output unchanged.
            var g = mappingFn?.Invoke(insg);
            if (g == null) {
                g = insg;
            }

            var gen = g;
            if (gen is BooleanGeneratorConst bgc) {
                return new BooleanPropertyValue {
                    Constant = bgc.Value,
                };
            }
            if (gen is BooleanGeneratorRef bgt) {
                return new BooleanPropertyValue {
                    Ref = bgt.Ref?.ToPb() ?? new PropertyIdentifier()
                };
            }
            if (gen is BooleanGeneratorKeyframes bgk) {
                return new BooleanPropertyValue {
                    Keyframes = bgk.GeneratorToKeyframes(mappingFn),
                };
            }
            if (gen is BooleanGeneratorExpression bge) {
                return new BooleanPropertyValue {
                    Expr = bge.JsFunction,
                };
            }
            if (gen is BooleanGeneratorScalarComparison bgsc) {
                return new BooleanPropertyValue {
                    ScalarCmp = new BooleanPropertyScalarComparison() {
                        A = bgsc.A.ToPb(mappingFn),
                        B = bgsc.B.ToPb(mappingFn),
                        Cmp = bgsc.Cmp,
                    },
                };
            }
            // Only the bool and BooleanGeneratorMetadata instantiation of the custom composite
            // matches here.
            if (gen is CustomCompositeGenerator<bool, BooleanGeneratorMetadata> cbg) {
                return new BooleanPropertyValue {
                    Custom = cbg.CustomToPb(mappingFn),
                };
            }
            // The wrapped generator is serialised with mappingFn, like the other nested
            // generators.
            if (gen is RefValuesProviderGenerator rpg) {
                return new BooleanPropertyValue {
                    RefProvider = new BooleanPropertyRefValueProvider() {
                        Wrapped = (rpg.InternalGenerator as IGenerator<bool>).ToPb(mappingFn),
                        Refs = { rpg.RefsProvided.Select(rp => new PropertyRefProviderValue { 
                            Ref = rp.refId.ToPb(),
                            Value = rp.value.AsAnyTypePb(),
                        }) },
                    },
                };
            }

            // Generator types not listed above serialise to null.
            return null;
        }

        private static BooleanPropertyKeyframed GeneratorToKeyframes(this BooleanGeneratorKeyframes sk, Func<IGenerator, IGenerator> mappingFn) {
            var kf = new BooleanPropertyKeyframed {
                TSrc = sk.TSource?.ToPb(mappingFn),
                Looping = sk.Looping.ToPb(),
            };
            // A null keyframe list is written as no keys, so it reads back as an empty array
            // rather than null.
            kf.Keys.Add(sk.Keyframes?.Select(k => k.ToPb(mappingFn)) ?? Enumerable.Empty<BooleanPropertyKeyframed.Types.BooleanKeyframe>());
            return kf;
        }

        private static BooleanGeneratorKeyframes KeyframesToGenerator(this BooleanPropertyKeyframed pb) {
            return new BooleanGeneratorKeyframes(pb.TSrc.ToGenerator(),
                pb.Keys.Select(pbk => pbk.FromPb()).ToArray(),
                pb.Looping.FromPb());
        }

        private static BooleanPropertyKeyframed.Types.BooleanKeyframe ToPb(this BooleanGeneratorKeyframes.BooleanGeneratorKeyframe k, Func<IGenerator, IGenerator> mappingFn) {
            return new BooleanPropertyKeyframed.Types.BooleanKeyframe {
                T = k.t,
                Val = k.val.ToPb(mappingFn),
            };
        }

        private static BooleanGeneratorKeyframes.BooleanGeneratorKeyframe FromPb(this BooleanPropertyKeyframed.Types.BooleanKeyframe pb) {
            return new BooleanGeneratorKeyframes.BooleanGeneratorKeyframe {
                t = pb.T,
                val = pb.Val.ToGenerator(),
            };
        }

        private static KeyframeLoopingEnum ToPb(this BooleanGeneratorKeyframes.KeyframeLoopingEnum l) {
            // Unknown values map to Clamp, the same fallback the reverse conversion uses, so
            // Clamp, Loop and Mirror survive a round trip unchanged.
            switch (l) {
                case BooleanGeneratorKeyframes.KeyframeLoopingEnum.Clamp:
                    return KeyframeLoopingEnum.Clamp;
                case BooleanGeneratorKeyframes.KeyframeLoopingEnum.Loop:
                    return KeyframeLoopingEnum.Loop;
                case BooleanGeneratorKeyframes.KeyframeLoopingEnum.Mirror:
                    return KeyframeLoopingEnum.Mirror;
                default:
                    return KeyframeLoopingEnum.Clamp;
            }
        }

        private static BooleanGeneratorKeyframes.KeyframeLoopingEnum FromPb(this KeyframeLoopingEnum l) {
            // Any other protobuf value is read as Clamp, so its original value is not kept through
            // a round trip.
            switch (l) {
                case KeyframeLoopingEnum.Clamp:
                    return BooleanGeneratorKeyframes.KeyframeLoopingEnum.Clamp;
                case KeyframeLoopingEnum.Loop:
                    return BooleanGeneratorKeyframes.KeyframeLoopingEnum.Loop;
                case KeyframeLoopingEnum.Mirror:
                    return BooleanGeneratorKeyframes.KeyframeLoopingEnum.Mirror;
                default:
                    return BooleanGeneratorKeyframes.KeyframeLoopingEnum.Clamp;
            }
        }
    }
}
