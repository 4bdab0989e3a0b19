/*
 * Builds, copies and edits color interpolator generators. Decompose splits one into three editing
 * models (time, start color, end color), and Recompose rebuilds a generator from models given in
 * that same order, carrying over the original's interpolation settings. ConstructDefault yields an
 * interpolator whose two ends both hold the current color, so its output starts out unchanged.
 */
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using System.Collections.Generic;
using ScalarGeneratorMetadata = Velletra.Comm.Prop.ScalarProp.ScalarGeneratorMetadata;
using ScalarEditingMetadata = Velletra.Comm.Prop.ScalarProp.ScalarEditingMetadata;

namespace Velletra.Comm.Prop.ColorProp
{
    public class ColorGeneratorInterpolatorFactory : ICompositionGeneratorFactory<Color4F, ColorGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata { Name = "Interpolator", Description = "" };
        
        /// <summary>
        /// Always false, whatever metadata is passed.
        /// </summary>
        public bool IsAssignableTo(ColorGeneratorMetadata usageMeta) => false;

        /// <summary>
        /// Both ends are the same constant, so the output equals currentval at any time until From
        /// or To is edited; time is read through a reference to the property named t.
        /// </summary>
        public IGenerator<Color4F> ConstructDefault(Color4F currentval) => new ColorGeneratorInterpolator(
                new ScalarGeneratorRef(new PropertyId("t")),
                new ColorGeneratorConst(currentval),
                new ColorGeneratorConst(currentval),
                new Interpolation { Duration = 1f });

        public IGenerator<Color4F> Clone(IGenerator<Color4F> gen)
        {
            // The copy shares the original's sub-generators and By value. Any other generator type
            // yields null.
            if (gen is ColorGeneratorInterpolator orig)
                return new ColorGeneratorInterpolator(orig.TSource, orig.From, orig.To, orig.By);
            return null;
        }

        public IGenerator<Color4F> Recompose(IGenerator<Color4F> original, ColorGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            var origInterp = original as ColorGeneratorInterpolator;

            // Index 0 must be the time model and indexes 1 and 2 the From and To models, the order
            // Decompose yields. A model of another type makes the as cast give null and Construct
            // throw.
            var tSource = (constituents[0] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct();
            var from = (constituents[1] as GeneratorEditingModel<Color4F, ColorGeneratorMetadata>).Construct();
            var to = (constituents[2] as GeneratorEditingModel<Color4F, ColorGeneratorMetadata>).Construct();
            // By has no editing model, so it is kept from the original. When original is not an
            // interpolator, a one-second span with no easing is used.
            var by = origInterp?.By ?? new Interpolation { Duration = 1f, EaseIn = 0f, EaseOut = 0f };

            return new ColorGeneratorInterpolator(tSource, from, to, by);
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<Color4F> gen, ColorGeneratorMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            // Other generator types yield no models.
            if (!(gen is ColorGeneratorInterpolator interp))
                yield break;

            yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(interp.TSource,
                new ScalarGeneratorMetadata { Name = "Time", Description = "Interpolation", Edit = new ScalarEditingMetadata { ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Playback } }, ctx, genFactories);
            // From and To reuse the caller's color editing settings; srcMeta may be null, leaving
            // Edit null.
            yield return new GeneratorEditingModel<Color4F, ColorGeneratorMetadata>(interp.From,
                new ColorGeneratorMetadata { Name = "From", Description = "Start", Edit = srcMeta?.Edit }, ctx, genFactories);
            // Only the To model is flagged Primary.
            yield return new GeneratorEditingModel<Color4F, ColorGeneratorMetadata>(interp.To,
                new ColorGeneratorMetadata { Name = "To", Description = "End", Edit = srcMeta?.Edit }, ctx, genFactories)
            { Primary = true };
        }        
    }
}
