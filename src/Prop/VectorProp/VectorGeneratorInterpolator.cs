/*
 * VectorGeneratorInterpolator blends two vector generators over a scalar time value, shaped by an
 * Interpolation's delay, duration and ease settings. Its factory exposes time, From and To as
 * editing models in that order, and Recompose rebuilds the generator from models in the same
 * order. The Interpolation is not one of the constituents, so Recompose carries it over from the
 * original generator.
 */
using System.Collections.Generic;

using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using Float4 = Velletra.Base.Math.Float4;
using ScalarGeneratorMetadata = Velletra.Comm.Prop.ScalarProp.ScalarGeneratorMetadata;
using ScalarEditingMetadata = Velletra.Comm.Prop.ScalarProp.ScalarEditingMetadata;

namespace Velletra.Comm.Prop.VectorProp
{
    public class VectorGeneratorInterpolator : IGenerator<Float4>, ICompositeGenerator
    {
        public IGenerator<double> TSource { get; }

        public IGenerator<Float4> From { get; }
        public IGenerator<Float4> To { get; }

        public Interpolation By { get; }

        public VectorGeneratorInterpolator(IGenerator<double> tSource, IGenerator<Float4> from, IGenerator<Float4> to, Interpolation by)
        {
            TSource = tSource;

            From = from;
            To = to;

            // A null Interpolation becomes one with duration 1.
            By = by ?? new Interpolation() { Duration = 1 };
        }

        /// <summary>
        /// Time is shifted by the delay and scaled by the duration. For example, delay 0.5,
        /// duration 2 and t = 1.5 give tWithin 1 and ratio 0.5. Before the window only From is
        /// evaluated, and after it only To.
        /// </summary>
        public Float4 Generate(IGeneratorContext context)
        {
            // A null time source gives t = 0, so with no delay the result is From.
            var t = (float)(TSource?.Generate(context) ?? 0);

            var delay = By.HasDelay ? By.Delay : 0;
            var duration = By.HasDuration ? By.Duration : 1;

            var tWithin = t - delay;

            // A t that lands exactly on the delay also returns From.
            if (tWithin <= 0)
                return From.Generate(context);

            if (tWithin >= duration)
                return To.Generate(context);

            var ratio = tWithin / duration;

            var from = From.Generate(context);
            var to = To.Generate(context);

            // An unset ease-out or ease-in gives a rate of 1.
            var easeOutRate = 1.0f - (By.HasEaseOut ? By.EaseOut : 0);
            var easeInRate = 1.0f - (By.HasEaseIn ? By.EaseIn : 0);
            return Interp.HermiteLerp(from, to, easeOutRate, easeInRate, ratio);
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            return new IGenerator[]
            {
                TSource,
                From,
                To
            };
        }
    }

    public class VectorGeneratorInterpolatorFactory : ICompositionGeneratorFactory<Float4, VectorGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata()
        {
            Name = "Interpolator",
            Description = ""
        };
    
        public bool IsAssignableTo(VectorGeneratorMetadata usageMeta)
        {
            return true;
        }
    
        /// <summary>
        /// Time reads the property "t", and both ends hold currentval, so the output stays constant
        /// until From or To is edited.
        /// </summary>
        public IGenerator<Float4> ConstructDefault(Float4 currentval)
        {
            return new VectorGeneratorInterpolator(
                new ScalarGeneratorRef(new PropertyId("t")),
                new VectorGeneratorConst(currentval),
                new VectorGeneratorConst(currentval),
                new Interpolation() { Duration = 1 });
        }
    
        // a copy
        public IGenerator<Float4> Clone(IGenerator<Float4> gen)
        {
            // Returns null for other generator types. The copy shares the time source, both ends
            // and the same Interpolation instance.
            var src = gen as VectorGeneratorInterpolator;
            if (src == null) return null;
    
            return new VectorGeneratorInterpolator(
                src.TSource,
                src.From,
                src.To,
                src.By);
        }

        /// <summary>
        /// Constituents must be in Decompose's order: 0 is the scalar time model, 1 is From and 2
        /// is To.
        /// </summary>
        public IGenerator<Float4> Recompose(IGenerator<Float4> original, VectorGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            var tGen = ((constituents[0] as GeneratorEditingModel<double, ScalarGeneratorMetadata>)).Construct();
            var fromGen = ((constituents[1] as GeneratorEditingModel<Float4, VectorGeneratorMetadata>)).Construct();
            var toGen = ((constituents[2] as GeneratorEditingModel<Float4, VectorGeneratorMetadata>)).Construct();

            // The original's Interpolation is reused, so any delay or easing set on it survives
            // the edit. Without an original, the default has duration 1 and no easing.
            var by = (original as VectorGeneratorInterpolator)?.By ?? new Interpolation() { Duration = 1, EaseIn = 0, EaseOut = 0 };

            return new VectorGeneratorInterpolator(tGen, fromGen, toGen, by);
        }
    
        /// <summary>
        /// srcMeta is dereferenced for its Edit, so it must be non-null here, unlike in the
        /// by-channel factory.
        /// </summary>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<Float4> gen, VectorGeneratorMetadata srcMeta, IGeneratorContext ctx,
            GeneratorFactorySet genFactories)
        {
            var src = gen as VectorGeneratorInterpolator;
            if (src == null) yield break;
    
            // The time model is marked as playback, unlike the plain scalar metadata used for the
            // vector ends.
            yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(
                src.TSource,
                new ScalarGeneratorMetadata()
                {
                    Name = "Time",
                    Description = "Interpolation",
                    Edit = new ScalarEditingMetadata()
                    {
                        ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Playback,
                    }
                },
                ctx, genFactories);
    
            // From and To inherit the parent's editing metadata, so they are edited under the same
            // vector usage as the interpolator itself.
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(
                src.From,
                new VectorGeneratorMetadata()
                {
                    Name = "From",
                    Description = "Start",
                    Edit = srcMeta.Edit
                },
                ctx, genFactories);
            
            var toGroup = new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(
                src.To,
                new VectorGeneratorMetadata()
                {
                    Name = "To",
                    Description = "End",
                    Edit = srcMeta.Edit
                },
                ctx, genFactories);
            
            // Of the three models, only To is flagged Primary.
            toGroup.Primary = true;
            
            yield return toGroup;
        }
    }
}
