/*
 * Animates a transform between two SRT generator sets. It reads a time value from a scalar
 * generator, holds the start state through a delay, then eases position, Euler angles and scale
 * across a duration. Each Generate call evaluates the time first and returns an endpoint outright
 * when outside the active window; only inside it are all six channels evaluated and blended. The
 * factory's Decompose and Recompose share a fixed seven-model order: time first, then From
 * position, rotation and scale, then To position, rotation and scale.
 */
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Math;
using Velletra.Comm;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.VectorProp;
using LiveVectorEditingMetadata = Velletra.Comm.Comm.LiveTypes.VectorEditingMetadata;

namespace Velletra.Comm.Prop.TransformProp
{
    /// <summary>
    /// The settings in By are read on each Generate, so an instance keeps no animation state
    /// between calls.
    /// </summary>
    public class TransformSetGeneratorSrtInterpolator : IGenerator<TransformComplete>, IWrappedGenerator
    {
        public IGenerator<double> TSource { get; }
        public TransformSetGeneratorSrt From { get; }
        public TransformSetGeneratorSrt To { get; }

        public Comm.LiveTypes.Interpolation By { get; }

        /// <summary>
        /// A null interpolation is replaced by one that sets only a one-unit duration, so By is
        /// never null after construction.
        /// </summary>
        public TransformSetGeneratorSrtInterpolator(IGenerator<double> tSource, TransformSetGeneratorSrt from, TransformSetGeneratorSrt to, Comm.LiveTypes.Interpolation by)
        {
            this.TSource = tSource;
            this.From = from;
            this.To = to;

            By = by ?? new Comm.LiveTypes.Interpolation()
            {
                Duration = 1f,
            };
        }

        public TransformComplete Generate(IGeneratorContext context)
        {
            // A missing time source counts as time 0, which returns the From state whenever the
            // delay is 0 or more.
            var genT = (float)(TSource?.Generate(context) ?? 0.0);

            var delay = By.HasDelay ? By.Delay : 0;
            var duration = By.HasDuration ? By.Duration : 1f;
            // Time is counted from the end of the delay. For example, t = 1.5 with a delay of 0.5
            // and a duration of 2 gives 1, so the blend fraction is 0.5.
            var time = genT - delay;

            // Endpoints are returned straight from their generators, so blending happens only
            // strictly inside the window and the fraction stays between 0 and 1. With a duration
            // of 0 or less, every positive time takes the To branch, so the division below never
            // sees that duration.
            if (time <= 0f)
                return From.Generate(context);
            else if (time >= duration)
                return To.Generate(context);

            var t = time / duration;

            // From, To and every channel of both are dereferenced without null checks, so all six
            // channels must be assigned here, even though the SRT set itself tolerates null
            // channels.
            var fromPos = From.TransformPos.Generate(context);
            var fromEuler = From.RotationEuler.Generate(context);
            var fromScale = From.Scale.Generate(context);

            var toPos = To.TransformPos.Generate(context);
            var toEuler = To.RotationEuler.Generate(context);
            var toScale = To.Scale.Generate(context);

            // Each ease value is inverted before use. An unset ease-out or ease-in gives 1.
            var easeOut = 1f - (By.HasEaseOut ? By.EaseOut : 0f);
            var easeIn = 1f - (By.HasEaseIn ? By.EaseIn : 0f);

            // Euler angles go through the same Hermite curve as position and scale, as plain
            // Float4 values.
            var finalPos = Interp.HermiteLerp(fromPos, toPos, easeOut, easeIn, t);
            var finalEuler = Interp.HermiteLerp(fromEuler, toEuler, easeOut, easeIn, t);
            var finalScale = Interp.HermiteLerp(fromScale, toScale, easeOut, easeIn, t);

            // The result is always SRT data and holds only the XYZ part of each blended vector.
            return new TransformComplete()
            {
                startData = new TransformDataSRT()
                {
                    translation = finalPos.XYZ,
                    euler = finalEuler.XYZ,
                    scale = finalScale.XYZ,
                }
            };
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            // Lists the time source and both endpoint sets, not their channels; TSource may be
            // null here.
            return new IGenerator[] { TSource, From, To };
        }

        /// <summary>
        /// Reports the destination set as the wrapped generator.
        /// </summary>
        public IGenerator InternalGenerator => To;
    }

    public class TransformSetGeneratorSrtInterpolatorFactory : ICompositionGeneratorFactory<TransformComplete, TransformGeneratorMetadata>
    {
        /// <summary>
        /// Returns false for every usage, so this factory is not offered for direct assignment.
        /// </summary>
        public bool IsAssignableTo(TransformGeneratorMetadata usageMeta)
        {
            return false;
        }

        public IGenerator<TransformComplete> ConstructDefault(TransformComplete currentval)
        {
            // The current value is converted once and used for both endpoints, so the default
            // shows no motion until one side is changed. The time source refers to the property t.
            var srt = TransformCompleteConverters.CompleteToSrt(currentval);

            return new TransformSetGeneratorSrtInterpolator(new ScalarGeneratorRef(new PropertyId("t")),
                new TransformSetGeneratorSrt(
                    new VectorGeneratorConst(srt.translation.XYZ1),
                    new VectorGeneratorConst(srt.euler.XYZ0),
                    new VectorGeneratorConst(srt.scale.XYZ1)),
                new TransformSetGeneratorSrt(
                    new VectorGeneratorConst(srt.translation.XYZ1),
                    new VectorGeneratorConst(srt.euler.XYZ0),
                    new VectorGeneratorConst(srt.scale.XYZ1)),
                new Comm.LiveTypes.Interpolation()
                {
                    Duration = 1f,
                });
        }

        public IGenerator<TransformComplete> Clone(IGenerator<TransformComplete> gen)
        {
            // Returns null for other generator types. The copy shares the time source, both
            // endpoint sets and the same Interpolation object.
            if (!(gen is TransformSetGeneratorSrtInterpolator set)) return null;

            return new TransformSetGeneratorSrtInterpolator(set.TSource, set.From, set.To, set.By);
        }

        public IGenerator<TransformComplete> Recompose(IGenerator<TransformComplete> original, TransformGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            // Index 0 must be a scalar model and indices 1 to 6 must be Float4 vector models, in
            // Decompose's order; a mismatch throws on the casts.
            var t = ((GeneratorEditingModel<double, ScalarGeneratorMetadata>)constituents[0]).Construct();

            var from = new TransformSetGeneratorSrt(((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[1]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[2]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[3]).Construct());

            var to = new TransformSetGeneratorSrt(((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[4]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[5]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[6]).Construct());

            // Timing comes from the original when it is an SRT interpolator. Otherwise a fresh
            // one-unit duration with zero easing is used.
            var by = (original as TransformSetGeneratorSrtInterpolator)?.By ?? new Comm.LiveTypes.Interpolation()
            {
                Duration = 1f,
                EaseIn = 0f,
                EaseOut = 0f,
            };

            return new TransformSetGeneratorSrtInterpolator(t, from, to, by);
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<TransformComplete> gen, TransformGeneratorMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            // Yields nothing for other generator types. The seven models below follow the index
            // order Recompose reads.
            if (!(gen is TransformSetGeneratorSrtInterpolator set)) yield break;

            yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(set.TSource, new ScalarGeneratorMetadata()
            {
                Name = "Time",
                Description = "Interpolation",
                Edit = new ScalarEditingMetadata()
                {
                    ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Playback
                }
            }, ctx, genFactories);

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.From.TransformPos, new VectorGeneratorMetadata()
            {
                Name = "From-Position",
                Description = "Start",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Point
                }
            }, ctx, genFactories);
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.From.RotationEuler, new VectorGeneratorMetadata()
            {
                Name = "From-Rotation",
                Description = "Start Euler Angles",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Eulers
                }
            }, ctx, genFactories);
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.From.Scale, new VectorGeneratorMetadata()
            {
                Name = "From-Scale",
                Description = "Start",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Scale
                }
            }, ctx, genFactories);

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.To.TransformPos, new VectorGeneratorMetadata()
            {
                Name = "To-Position",
                Description = "Destination",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Point
                }
            }, ctx, genFactories);
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.To.RotationEuler, new VectorGeneratorMetadata()
            {
                Name = "To-Rotation",
                Description = "Destination Euler Angles",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Eulers
                }
            }, ctx, genFactories);
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.To.Scale, new VectorGeneratorMetadata()
            {
                Name = "To-Scale",
                Description = "Destination Scale",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Scale
                }
            }, ctx, genFactories);
        }

        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata()
        {
            Name = "Srt Interpolator",
            Description = "",
        };
    }
}
