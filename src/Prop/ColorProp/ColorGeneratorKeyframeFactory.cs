/*
 * Provides a keyframe-animated colour generator: it builds a default, clones it, and splits it
 * into editable parts and reassembles it. Decompose exposes only the time source, as an editing
 * model named "Animation-Time". Recompose looks up that same name to rebuild the time source and
 * carries keyframes, looping and tangent settings over from the original. Renaming either string
 * breaks that round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;

namespace Velletra.Comm.Prop.ColorProp
{
    public class ColorGeneratorKeyframeFactory : ICompositionGeneratorFactory<Color4F, ColorGeneratorMetadata>
    {
        /// <summary>
        /// Always returns false, whatever metadata is given.
        /// </summary>
        public bool IsAssignableTo(ColorGeneratorMetadata usageMeta)
        {
            return false;
        }

        /// <summary>
        /// Starts from a single keyframe at t = 0 that holds the current colour as a constant. It
        /// is driven by the well-known time variable, with Clamp looping and Cubic tangents.
        /// </summary>
        public IGenerator<Color4F> ConstructDefault(Color4F currentval)
        {
            return new ColorGeneratorKeyframes(
                new ScalarGeneratorRef(WellKnownGeneratorVariables.TimeId),
                new[]
                {
                    new ColorGeneratorKeyframes.ColorGeneratorKeyframe()
                        { t = 0, val = new ColorGeneratorConst(currentval) }
                },
                ColorGeneratorKeyframes.KeyframeLoopingEnum.Clamp, ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic);
        }

        public IGenerator<Color4F> Recompose(IGenerator<Color4F> orig, ColorGeneratorMetadata srcmeta, IList<GeneratorEditingModel> constituents)
        {
            var kfs = orig as ColorGeneratorKeyframes;

            // If no constituent has this name, or it has another generic type, the cast yields
            // null and the rebuilt generator gets a null time source.
            var tCompose = constituents
                .FirstOrDefault(c => c.BaseMeta.Value.Name == "Animation-Time") as GeneratorEditingModel<double, ScalarGeneratorMetadata>;

            // When orig is not a keyframe generator, keyframes are null and looping and tangents
            // fall back to Clamp and Cubic.
            return new ColorGeneratorKeyframes(tCompose?.Construct(),
                kfs?.Keyframes,
                kfs?.Looping ?? ColorGeneratorKeyframes.KeyframeLoopingEnum.Clamp,
                kfs?.TangentGenMethod ?? ColorGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic);
        }

        public IGenerator<Color4F> Clone(IGenerator<Color4F> gen)
        {
            var kfs = gen as ColorGeneratorKeyframes;
            if (kfs == null) return null;

            // Each keyframe object is new, but its val and the TSource are assigned as they are
            // rather than cloned through a factory.
            return new ColorGeneratorKeyframes(kfs.TSource, kfs.Keyframes?.Select(kf => new ColorGeneratorKeyframes.ColorGeneratorKeyframe()
            {
                t = kf.t,
                val = kf.val,
                tangentIn = kf.tangentIn,
                tangentOut = kf.tangentOut,
            }).ToArray(),
                kfs.Looping, kfs.TangentGenMethod);
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<Color4F> gen, ColorGeneratorMetadata srcmeta, IGeneratorContext ctx, GeneratorFactorySet factories)
        {
            var kfs = gen as ColorGeneratorKeyframes;
            // Because this method uses yield, the exception is raised only when the result is
            // first enumerated, not at the call.
            if(kfs == null)
                throw new ArgumentException("Decompose(gen) assumes the generator provided matches the registered type.");

            var timeEdit = new GeneratorEditingModel<double, ScalarGeneratorMetadata>(kfs.TSource,
                new ScalarGeneratorMetadata() { Description = "Animation-Time", Name = "Animation-Time", Edit = new ScalarEditingMetadata() }, ctx, factories);
            timeEdit.Primary = false; //Not actually overriding a "proper value"

            yield return timeEdit;
        }

        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata()
            { Description = "Keyframe-Animated", Name = "Keyframe-Animated" };
    }
}
