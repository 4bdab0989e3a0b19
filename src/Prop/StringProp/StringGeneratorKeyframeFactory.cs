/*
 * Builds, copies and edits string generators that pick their value from keyframes along a scalar
 * time source. Decompose exposes only the time source, as one editable sub-model named
 * "Animation-Time". Recompose looks that name up again and carries the keyframes and looping over
 * from the original.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;

namespace Velletra.Comm.Prop.StringProp
{
    public class StringGeneratorKeyframeFactory : ICompositionGeneratorFactory<string, StringGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata()
        {
            Description = "Keyframe-Animated",
            Name = "Keyframe-Animated",
        };

        /// <summary>
        /// Always false, so this factory never reports itself as fitting any string usage metadata.
        /// </summary>
        public bool IsAssignableTo(StringGeneratorMetadata usageMeta) => false;

        /// <summary>
        /// The default has a single keyframe at t = 0 that holds the current value as a constant.
        /// It is timed by the well-known time variable and uses Clamp looping.
        /// </summary>
        public IGenerator<string> ConstructDefault(string currentval) => new StringGeneratorKeyframes(
            new ScalarGeneratorRef(WellKnownGeneratorVariables.TimeId),
            new [] {
                new StringGeneratorKeyframes.StringGeneratorKeyframe()
                    {
                        t = 0f,
                        val = new StringGeneratorConst(currentval)
                    }
            },
            StringGeneratorKeyframes.KeyframeLoopingEnum.Clamp);

        public IGenerator<string> Clone(IGenerator<string> gen)
        {
            // Any other generator type yields null rather than throwing.
            if (!(gen is StringGeneratorKeyframes decoded))
                return null;

            // New keyframe objects are built, but each keeps the source's t and val. A null
            // keyframe array stays null.
            return new StringGeneratorKeyframes(decoded.TSource, decoded.Keyframes?.Select(kf => new StringGeneratorKeyframes.StringGeneratorKeyframe() { t = kf.t, val = kf.val }).ToArray(), decoded.Looping);
        }

        public IGenerator<string> Recompose(
            IGenerator<string> orig,
            StringGeneratorMetadata srcMeta,
            IList<GeneratorEditingModel> constituents)
        {
            var decoded = orig as StringGeneratorKeyframes;

            // If no constituent has that name, or it is not a double-valued editing model, tSource
            // is null.
            var tSource = (constituents.FirstOrDefault(c => c.BaseMeta.Value.Name == "Animation-Time") as GeneratorEditingModel<double, ScalarGeneratorMetadata>)?.Construct();

            // A non-keyframe orig gives null keyframes and Clamp looping.
            return new StringGeneratorKeyframes(tSource, decoded?.Keyframes, decoded?.Looping ?? StringGeneratorKeyframes.KeyframeLoopingEnum.Clamp);
        }

        public IEnumerable<GeneratorEditingModel> Decompose(
            IGenerator<string> gen,
            StringGeneratorMetadata srcMeta,
            IGeneratorContext ctx,
            GeneratorFactorySet factories)
        {
            // Because this method is an iterator, the exception surfaces when enumeration starts,
            // not when Decompose is called.
            if (!(gen is StringGeneratorKeyframes decoded))
                throw new ArgumentException("Decompose(gen) assumes the generator provided matches the registered type.");

            yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(decoded.TSource, new ScalarGeneratorMetadata()
            {
                Description = "Animation-Time",
                Name = "Animation-Time",

                Edit = new ScalarEditingMetadata()
            }, ctx, factories) { Primary = false };
        }
    }
}
