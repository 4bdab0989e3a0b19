/*
 * Builds and serialises link-value generators, the objects that yield a PropertyId for a link
 * property. LinkPropertyConverter turns each case of the LinkPropertyValue oneof into a generator
 * and back, recursing through keyframes, custom composites and ref-provider wrappers so nested
 * values share the same conversion. LinkGeneratorKeyframeFactory lets an editor create, copy and
 * split keyframed link generators. Decompose exposes the time source as an editable scalar named
 * Animation-Time, and Recompose looks up that same name among the edited constituents, so the two
 * names must stay identical.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.CustomGen;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using ScalarGeneratorMetadata = Velletra.Comm.Prop.ScalarProp.ScalarGeneratorMetadata;
using ScalarEditingMetadata = Velletra.Comm.Prop.ScalarProp.ScalarEditingMetadata;

namespace Velletra.Comm.Prop.LinkProp
{
    public class LinkGeneratorKeyframeFactory : ICompositionGeneratorFactory<PropertyId, LinkGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata
        {
            Description = "Keyframe-Animated",
            Name = "Keyframe-Animated"
        };

        public bool IsAssignableTo(LinkGeneratorMetadata usageMeta)
        {
            //Keyframed properties are not assignable to Gen-asset properties
            return false;
        }

        /// <summary>
        /// The default animation holds the current value: a single keyframe at t = 0, driven by the
        /// well-known time variable, with Clamp looping.
        /// </summary>
        public IGenerator<PropertyId> ConstructDefault(PropertyId currentval)
        {
            return new LinkGeneratorKeyframes(new ScalarGeneratorRef(WellKnownGeneratorVariables.TimeId),
                new [] { new LinkGeneratorKeyframes.LinkGeneratorKeyframe { t = 0, val = new LinkGeneratorConst(currentval) } }, 
                LinkGeneratorKeyframes.KeyframeLoopingEnum.Clamp);
        }
        /// <summary>
        /// Returns null for any other generator type. The keyframe array is new, but the time
        /// source and each keyframe's val are reused from the original rather than cloned.
        /// </summary>
        public IGenerator<PropertyId> Clone(IGenerator<PropertyId> gen)
        {
            if (gen is not LinkGeneratorKeyframes ks)
                return null;

            return new LinkGeneratorKeyframes(ks.TSource, ks.Keyframes?.Select(kf => new LinkGeneratorKeyframes.LinkGeneratorKeyframe {  t = kf.t, val = kf.val} ).ToArray(), ks.Looping);
        }

        /// <summary>
        /// Keyframes and looping come unchanged from orig; only the time source comes from the
        /// edited constituents. If orig is not keyframed, the result has no keyframes and clamps;
        /// if no Animation-Time constituent is found, the time source is null.
        /// </summary>
        public IGenerator<PropertyId> Recompose(IGenerator<PropertyId> orig, LinkGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            var ks = orig as LinkGeneratorKeyframes;

            // Matches by the name Decompose gives the time-source model; the cast yields null if
            // that constituent has different value or metadata types.
            var sourceEdit = constituents.FirstOrDefault(c => c.BaseMeta.Value.Name == "Animation-Time") as GeneratorEditingModel<double, ScalarGeneratorMetadata>;

            return new LinkGeneratorKeyframes(sourceEdit?.Construct(), ks?.Keyframes, ks?.Looping ?? LinkGeneratorKeyframes.KeyframeLoopingEnum.Clamp);
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<PropertyId> gen, LinkGeneratorMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet factories)
        {
            // Because this method uses yield, the type check and its exception run only when the
            // result is first enumerated, not when Decompose is called.
            if (gen is not LinkGeneratorKeyframes kfs)
                throw new ArgumentException("Decompose(gen) assumes the generator provided matches the registered type.");

            var editableSrc = new GeneratorEditingModel<double, ScalarGeneratorMetadata>(kfs.TSource, new ScalarGeneratorMetadata { Description = "Animation-Time", Name = "Animation-Time", Edit = new ScalarEditingMetadata() }, ctx, factories);

            // Marked as not primary. The keyframes are not exposed as constituents and survive
            // editing only because Recompose reads them from orig.
            editableSrc.Primary = false;
            yield return editableSrc;
        }
    }

    public static class LinkPropertyConverter
    {
        /// <summary>
        /// Maps each case of the value oneof to its generator. A null value and the UseDefault case
        /// both return null, meaning no generator, and an unhandled case throws.
        /// </summary>
        public static IGenerator<PropertyId> ToGenerator(this LinkPropertyValue v)
        {
            if (v == null)
                return null;

            if(v.ValueTypeCase == LinkPropertyValue.ValueTypeOneofCase.Constant)
                return new LinkGeneratorConst(new PropertyId(v.Constant));

            if (v.ValueTypeCase == LinkPropertyValue.ValueTypeOneofCase.Ref)
                return new LinkGeneratorRef(new PropertyId(v.Ref));

            if (v.ValueTypeCase == LinkPropertyValue.ValueTypeOneofCase.Expr)
                return new LinkGeneratorExpression(v.Expr);

            // Each keyframe value goes back through this method, and the time source through its
            // own ToGenerator.
            if (v.ValueTypeCase == LinkPropertyValue.ValueTypeOneofCase.Keyframes)
                return v.Keyframes.KeyframesToGenerator();

            if (v.ValueTypeCase == LinkPropertyValue.ValueTypeOneofCase.UseDefault)
                return null;

            if (v.ValueTypeCase == LinkPropertyValue.ValueTypeOneofCase.Custom)
            {
                return new CustomCompositeGenerator<PropertyId, LinkGeneratorMetadata>(v.Custom.CustomId,
                    v.Custom.SubGens.Select(sg => sg.ToSubGenEntry()));
            }

            // The wrapped value is converted recursively, and each provided ref is paired with its
            // own converted value generator.
            if (v.ValueTypeCase == LinkPropertyValue.ValueTypeOneofCase.RefProvider)
            {
                return new RefValuesProviderGenerator(v.RefProvider.Wrapped.ToGenerator(),
                    v.RefProvider.Refs.Select(r => new RefValuesProviderGenerator.RefValueProvided
                    {
                        refId = r.Ref.FromPb(),
                        value = r.Value.ToGenerator(),
                    }));
            }

            throw new NotImplementedException(
                $"StringPropertyGenerator: missing case '{v.ValueTypeCase}'");
        }

        /// <summary>
        /// Mapping / override function accepts a param of generator<T> and returns a property value generator (of same data type as param).  If it returns non-null, then that replaces the generator being converted
        /// </summary>
        public static LinkPropertyValue ToPb(this IGenerator<PropertyId> insg, Func<IGenerator, IGenerator> mappingFn = null)
        {
            // The mapping function sees the top generator first, and a null result keeps the
            // original. mappingFn is then passed to every nested conversion below, such as
            // keyframe values, time sources, custom sub-generators and the wrapped generator, so
            // replacements can happen at any depth.
            var subValue = mappingFn?.Invoke(insg) ?? insg;

            if (subValue == null)
                return null;

            // Generator types not listed produce null. A constant without a value and a ref
            // without a target still get a placeholder id, so those cases set their oneof field
            // instead of returning null.
            return subValue switch
            {
                LinkGeneratorConst konst => new LinkPropertyValue { Constant = (konst.Value ?? new PropertyId("")).ToPb() },
                LinkGeneratorRef r => new LinkPropertyValue { Ref = (r.Ref?.ToPb()) ?? new PropertyIdentifier() },
                LinkGeneratorExpression e => new LinkPropertyValue { Expr = e.JsFunction },
                CustomCompositeGenerator<PropertyId, LinkGeneratorMetadata> cgen => new LinkPropertyValue { Custom = cgen.CustomToPb(mappingFn) },
                LinkGeneratorKeyframes kfs => new LinkPropertyValue { Keyframes = kfs.GeneratorToKeyframes(mappingFn) },
                RefValuesProviderGenerator rprovider => new LinkPropertyValue
                {
                    RefProvider = new LinkPropertyRefValueProvider() { Wrapped = (rprovider.InternalGenerator as IGenerator<PropertyId>).ToPb(mappingFn), Refs = { rprovider.RefsProvided.Select(rp => new PropertyRefProviderValue() { Ref = rp.refId.ToPb(), Value = rp.value.AsAnyTypePb() }) } }
                },
                _ => null
            };
        }

        /// <summary>
        /// A null keyframe list becomes an empty key list instead of failing; the time source and
        /// each keyframe value are converted with the same mappingFn.
        /// </summary>
        static LinkPropertyKeyframed GeneratorToKeyframes(this LinkGeneratorKeyframes sk, Func<IGenerator, IGenerator> mappingFn)
        {
            var ret = new LinkPropertyKeyframed()
            {
                Looping = sk.Looping.ToPb(),
                TSrc = sk.TSource?.ToPb(mappingFn),
            };

            ret.Keys.Add(sk.Keyframes?.Select(kf => kf.ToPb(mappingFn)) ?? Enumerable.Empty<LinkPropertyKeyframed.Types.LinkKeyframe>());
            return ret;
        }
        static LinkGeneratorKeyframes KeyframesToGenerator(this LinkPropertyKeyframed pb)
            => new LinkGeneratorKeyframes(pb.TSrc.ToGenerator(), pb.Keys.Select(pbk => pbk.FromPb()).ToArray(), pb.Looping.FromPb());

        static LinkPropertyKeyframed.Types.LinkKeyframe ToPb(this LinkGeneratorKeyframes.LinkGeneratorKeyframe k, Func<IGenerator, IGenerator> mappingFn) => new LinkPropertyKeyframed.Types.LinkKeyframe
        {
            T = k.t, 
            Val = k.val.ToPb(mappingFn)
        };
        static LinkGeneratorKeyframes.LinkGeneratorKeyframe FromPb(this LinkPropertyKeyframed.Types.LinkKeyframe pb) => new LinkGeneratorKeyframes.LinkGeneratorKeyframe
        {
            t = pb.T, 
            val = pb.Val.ToGenerator()
        };

        /// <summary>
        /// Clamp and any mode not named here are sent as Clamp, and FromPb below mirrors this, so
        /// Loop, Mirror and Clamp round-trip unchanged.
        /// </summary>
        static KeyframeLoopingEnum ToPb(this LinkGeneratorKeyframes.KeyframeLoopingEnum l) => l switch
        {
            LinkGeneratorKeyframes.KeyframeLoopingEnum.Loop => KeyframeLoopingEnum.Loop,
            LinkGeneratorKeyframes.KeyframeLoopingEnum.Mirror => KeyframeLoopingEnum.Mirror,
            _ => KeyframeLoopingEnum.Clamp
        };
        static LinkGeneratorKeyframes.KeyframeLoopingEnum FromPb(this KeyframeLoopingEnum l) => l switch
        {
            KeyframeLoopingEnum.Loop => LinkGeneratorKeyframes.KeyframeLoopingEnum.Loop,
            KeyframeLoopingEnum.Mirror => LinkGeneratorKeyframes.KeyframeLoopingEnum.Mirror,
            _ => LinkGeneratorKeyframes.KeyframeLoopingEnum.Clamp
        };
    }
}
