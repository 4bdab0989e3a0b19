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
    // Repeats TransformSetGeneratorSqtInterpolator of TransformSetGenerator.cs, which is the one built.
#if false
    /// <summary>
    /// Blends between two SQT generators over time. The time value comes from TSource, waits out a
    /// delay, then eases across a duration.
    /// </summary>
    public class TransformSetGeneratorSqtInterpolator : IGenerator<TransformComplete>, IWrappedGenerator
    {
        public IGenerator<double> TSource { get; }
        public TransformSetGeneratorSqt From { get; }
        public TransformSetGeneratorSqt To { get; }

        public Comm.LiveTypes.Interpolation By { get; }

        /// <summary>
        /// A null interpolation becomes a one-unit duration with no delay or easing set.
        /// </summary>
        public TransformSetGeneratorSqtInterpolator(IGenerator<double> tSource, TransformSetGeneratorSqt from, TransformSetGeneratorSqt to, Comm.LiveTypes.Interpolation by)
        {
            this.TSource = tSource;
            this.From = from;
            this.To = to;

            By = by ?? new Comm.LiveTypes.Interpolation()
            {
                Duration = 1f,
            };
        }

        /// <summary>
        /// From, To and their channels are dereferenced without null checks, so every channel must
        /// be set on both ends.
        /// </summary>
        public TransformComplete Generate(IGeneratorContext context)
        {
            // A null time source reads as time 0, which always yields the From state.
            var genT = (float)(TSource?.Generate(context) ?? 0.0);

            var delay = By.HasDelay ? By.Delay : 0;
            var duration = By.HasDuration ? By.Duration : 1f;
            // Time is measured from the end of the delay; for example t = 3 with a delay of 1 and
            // a duration of 4 gives 2, so the blend fraction is 0.5.
            var time = genT - delay;

            // Outside the active window the endpoint generator is returned directly, so at or
            // before the start, and at or after the end, no blending happens and t stays in the
            // open range (0, 1) below.
            if (time <= 0f)
                return From.Generate(context);
            else if (time >= duration)
                return To.Generate(context);

            // Dividing here is only reached when time is between 0 and duration, so a duration of
            // zero or less never gets this far.
            var t = time / duration;

            var fromQuat = From.RotationQuat.Generate(context);
            var fromPos = From.TransformPos.Generate(context);
            var fromScale = From.Scale.Generate(context);

            var toQuat = To.RotationQuat.Generate(context);
            var toPos = To.TransformPos.Generate(context);
            var toScale = To.Scale.Generate(context);

            // Each ease value is inverted before use. An unset ease-out or ease-in gives 1.
            var easeOut = 1f - (By.HasEaseOut ? By.EaseOut : 0f);
            var easeIn = 1f - (By.HasEaseIn ? By.EaseIn : 0f);

            var finalPos = Interp.HermiteLerp(fromPos, toPos, easeOut, easeIn, t);
            // The quaternion is blended per component with the same curve as position, and the
            // result is not renormalised here.
            var finalQuat = Interp.HermiteLerp(fromQuat, toQuat, easeOut, easeIn, t);
            var finalScale = Interp.HermiteLerp(fromScale, toScale, easeOut, easeIn, t);

            // Always produces SQT data regardless of how the endpoints were authored.
            return new TransformComplete()
            {
                startData = new TransformDataSQT()
                {
                    translation = finalPos.XYZ,
                    quat = finalQuat,
                    scale = finalScale.XYZ,
                }
            };
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            // Lists the time source and both endpoint generators, not their individual channels.
            return new IGenerator[] { TSource, From, To };
        }

        /// <summary>
        /// Exposes the destination generator as the wrapped one.
        /// </summary>
        public IGenerator InternalGenerator => To;
    }
#endif

    public class TransformSetGeneratorSqtInterpolatorFactory : ICompositionGeneratorFactory<TransformComplete, TransformGeneratorMetadata>
    {
        /// <summary>
        /// Never offered for direct assignment; it returns false for every usage.
        /// </summary>
        public bool IsAssignableTo(TransformGeneratorMetadata usageMeta)
        {
            return false;
        }

        public IGenerator<TransformComplete> ConstructDefault(TransformComplete currentval)
        {
            // Both endpoints start from the same current value, so the default animation holds
            // still until an endpoint is edited.
            var sqt = TransformCompleteConverters.CompleteToSqt(currentval);

            // Time is read from the property named "t".
            return new TransformSetGeneratorSqtInterpolator(new ScalarGeneratorRef(new PropertyId("t")),
                new TransformSetGeneratorSqt(
                    new VectorGeneratorConst(sqt.translation.XYZ1),
                    new VectorGeneratorConst(sqt.quat),
                    new VectorGeneratorConst(sqt.scale.XYZ1)),
                new TransformSetGeneratorSqt(
                    new VectorGeneratorConst(sqt.translation.XYZ1),
                    new VectorGeneratorConst(sqt.quat),
                    new VectorGeneratorConst(sqt.scale.XYZ1)),
                new Comm.LiveTypes.Interpolation()
                {
                    Duration = 1f,
                });
        }

        public IGenerator<TransformComplete> Clone(IGenerator<TransformComplete> gen)
        {
            if (!(gen is TransformSetGeneratorSqtInterpolator set)) return null;

            return new TransformSetGeneratorSqtInterpolator(set.TSource, set.From, set.To, set.By);
        }

        /// <summary>
        /// Index 0 is the time channel, 1 to 3 the From position, rotation and scale, and 4 to 6
        /// the To channels, matching Decompose. The casts throw if the models differ.
        /// </summary>
        public IGenerator<TransformComplete> Recompose(IGenerator<TransformComplete> original, TransformGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            var t = ((GeneratorEditingModel<double, ScalarGeneratorMetadata>)constituents[0]).Construct();

            var from = new TransformSetGeneratorSqt(((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[1]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[2]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[3]).Construct());

            var to = new TransformSetGeneratorSqt(((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[4]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[5]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[6]).Construct());

            // Timing is not one of the editable channels, so it is carried over from the original.
            // A new default with zero easing is used only when the original is of another type.
            var by = (original as TransformSetGeneratorSqtInterpolator)?.By ?? new Comm.LiveTypes.Interpolation()
            {
                Duration = 1f,
                EaseIn = 0f,
                EaseOut = 0f,
            };

            return new TransformSetGeneratorSqtInterpolator(t, from, to, by);
        }

        /// <summary>
        /// Yields seven models in a fixed order that Recompose depends on; yields nothing for other
        /// generator types.
        /// </summary>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<TransformComplete> gen, TransformGeneratorMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            if (!(gen is TransformSetGeneratorSqtInterpolator set)) yield break;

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
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.From.RotationQuat, new VectorGeneratorMetadata()
            {
                Name = "From-Rotation",
                Description = "Start Quaternion",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion
                }
            }, ctx, genFactories);
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.From.Scale, new VectorGeneratorMetadata()
            {
                Name = "From-Scale",
                Description = "Start Scale",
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
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(set.To.RotationQuat, new VectorGeneratorMetadata()
            {
                Name = "To-Rotation",
                Description = "Destination Quaternion",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion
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
            Name = "Sqt Interpolator",
            Description = "",
        };
    }
}
