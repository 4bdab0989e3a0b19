/*
 * Builds TransformComplete values from per-channel Float4 generators, either as scale, quaternion
 * and position (SQT) or as eye, target and up (look-at), and can blend two such setups over a time
 * value. Each generator class exposes its child generators through FetchSubGenerators so callers
 * can walk the generator tree. Each factory creates a default generator from a current transform
 * value and makes shallow clones. It also splits a generator into an ordered list of editing
 * models (Decompose) and rebuilds a generator from that list (Recompose). Recompose reads the list
 * by position, so it only works with lists in the order Decompose yields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Float4 = Velletra.Base.Math.Float4;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.VectorProp;
using LiveVectorEditingMetadata = Velletra.Comm.Comm.LiveTypes.VectorEditingMetadata;
using VectorEditingMetadata = Velletra.Comm.Prop.VectorProp.VectorEditingMetadata;
using VectorGeneratorMetadata = Velletra.Comm.Prop.VectorProp.VectorGeneratorMetadata;
using ScalarGeneratorMetadata = Velletra.Comm.Prop.ScalarProp.ScalarGeneratorMetadata;
using ScalarEditingMetadata = Velletra.Comm.Prop.ScalarProp.ScalarEditingMetadata;

namespace Velletra.Comm.Prop.TransformProp
{
    /// <summary>
    /// Produces an SQT transform by evaluating three independent Float4 channel generators; any of
    /// them may be null.
    /// </summary>
    public class TransformSetGeneratorSqt : IGenerator<TransformComplete>, ICompositeGenerator
    {
        /// <summary>
        /// Only the XYZ part of this channel's output is kept, so its fourth component is ignored.
        /// </summary>
        public IGenerator<Float4> TransformPos { get; }
        public IGenerator<Float4> RotationQuat { get; }
        public IGenerator<Float4> Scale { get; }

        public TransformSetGeneratorSqt(IGenerator<Float4> transformPos, IGenerator<Float4> rotationQuat, IGenerator<Float4> scale)
        {
            this.TransformPos = transformPos;
            this.RotationQuat = rotationQuat;
            this.Scale = scale;
        }

        /// <summary>
        /// Each channel is evaluated once per call; a null channel falls back to Float4.Origin for
        /// position and rotation and Float4.Ones for scale. Translation and scale are cut to XYZ,
        /// while the rotation keeps all four components.
        /// </summary>
        public TransformComplete Generate(IGeneratorContext context)
        {
            return new TransformComplete { startData = new TransformDataSQT
            {
                translation = (TransformPos?.Generate(context) ?? Float4.Origin).XYZ,
                quat = RotationQuat?.Generate(context) ?? Float4.Origin,
                scale = (Scale?.Generate(context) ?? Float4.Ones).XYZ,
            }};
        }

        /// <summary>
        /// The array may contain null entries when a channel was left null, so callers walking the
        /// tree must tolerate nulls.
        /// </summary>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context) => new IGenerator[] { TransformPos, RotationQuat, Scale };

        /// <summary>
        /// Nested generators print through their own ToString, so the result is a text form of the
        /// whole tree.
        /// </summary>
        public override string ToString()
        {
            return $"transformSQT({TransformPos},{RotationQuat},{Scale})";
        }
    }

    /// <summary>
    /// Blends between two SQT generators as a time value moves through a delay-plus-duration
    /// window, and outputs exactly From before the window and exactly To after it.
    /// </summary>
    public class TransformSetGeneratorSqtInterpolator : IGenerator<TransformComplete>, ICompositeGenerator, IWrappedGenerator
    {
        /// <summary>
        /// When null, time reads as 0, which puts the result at From unless Delay is negative.
        /// </summary>
        public IGenerator<double> TSource { get; }
        public TransformSetGeneratorSqt From { get; }
        public TransformSetGeneratorSqt To { get; }

        /// <summary>
        /// Timing and easing settings; fields not set fall back to delay 0, duration 1 and no
        /// easing.
        /// </summary>
        public Interpolation By { get; }

        /// <summary>
        /// A null interpolation becomes one with only Duration 1 set, so Generate never has to
        /// null-check By.
        /// </summary>
        public TransformSetGeneratorSqtInterpolator(IGenerator<double> tSource, TransformSetGeneratorSqt from, TransformSetGeneratorSqt to, Interpolation by)
        {
            TSource = tSource;
            From = from;
            To = to;
            By = by ?? new Interpolation { Duration = 1 };
        }

        /// <summary>
        /// Traced example: delay 0.5, duration 2 and t 1.5 give relativeT 1 and unitT 0.5, so each
        /// channel is sampled halfway along the spline.
        /// </summary>
        public TransformComplete Generate(IGeneratorContext context)
        {
            // The double from TSource is narrowed to float before all timing arithmetic.
            var t = (float) (TSource?.Generate(context) ?? 0);

            var eD = By.HasDelay ? By.Delay : 0;
            var eU = By.HasDuration ? By.Duration : 1;

            // Time measured from the end of the delay; zero or less means the blend has not
            // started.
            var relativeT = t - eD;
            // Both endpoint returns call the full endpoint generator, so null channels there get
            // the Origin and Ones defaults.
            if (relativeT <= 0) return From.Generate(context);
            if (relativeT >= eU) return To.Generate(context);

            // Reached only when 0 < relativeT < eU, which forces eU above zero, so the division
            // cannot be by zero. A zero or negative duration snaps straight to To for any positive
            // relativeT.
            var unitT = relativeT / eU;

            // Convert from Interpolation into Hermite Spline Points
            var start = From.TransformPos.Generate(context);
            var startRot = From.RotationQuat.Generate(context);
            var startScale = From.Scale.Generate(context);

            var end = To.TransformPos.Generate(context);
            var endRot = To.RotationQuat.Generate(context);
            var endScale = To.Scale.Generate(context);

            // These are Hermite tangent weights taken from the easing settings. With neither ease
            // set, p0Out and p1In are 1. An ease-out of 0.25 gives p0Out 0.75.
            var p0Out = 1 - (By.HasEaseOut ? By.EaseOut : 0);
            var p1In = 1 - (By.HasEaseIn ? By.EaseIn : 0);

            // All three channels go through HermiteLerp with the same easing weights and unitT,
            // and the rotation is interpolated as a plain Float4 like the other two.
            var ret = Interp.HermiteLerp(start, end, p0Out, p1In, unitT);
            var retRot = Interp.HermiteLerp(startRot, endRot, p0Out, p1In, unitT);
            var retScale = Interp.HermiteLerp(startScale, endScale, p0Out, p1In, unitT);

            // Only XYZ of the blended position and scale is kept, while the blended quaternion
            // keeps its four components.
            return new TransformComplete
            {
                startData = new TransformDataSQT
                {
                    translation = ret.XYZ,
                    quat = retRot,
                    scale = retScale.XYZ,
                }
            };
        }

        /// <summary>
        /// Exposes the time source alongside both endpoints so the tree walk reaches the time input
        /// as well.
        /// </summary>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context) => new IGenerator[] { TSource, From, To};

        /// <summary>
        /// The wrapped generator reported to callers is the destination endpoint, not From.
        /// </summary>
        public IGenerator InternalGenerator => To;
    }

    /// <summary>
    /// Registers the SQT generator: builds defaults, clones, and converts between the generator and
    /// three vector editing models.
    /// </summary>
    public class TransformSetGeneratorSqtFactory : ICompositionGeneratorFactory<TransformComplete, TransformGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } =
            new GeneratorTypeMetadata { Name = "SQT", Description = "Assign Scale, Quaternion Rotation, and Position channels" };

        /// <summary>
        /// Accepted for every transform usage, regardless of the metadata passed in.
        /// </summary>
        public bool IsAssignableTo(TransformGeneratorMetadata usageMeta) => true;

        /// <summary>
        /// Makes a generator whose constant channels reproduce currentval as closely as this path
        /// allows.
        /// </summary>
        public IGenerator<TransformComplete> ConstructDefault(TransformComplete currentval)
        {
            // When the current value is already SQT, its channels are copied straight into
            // constant generators, with w 1 added to the three-component fields.
            var currentTransform = currentval?.startData as TransformDataSQT;
            if (currentTransform != null)
                return new TransformSetGeneratorSqt(
                    new VectorGeneratorConst(currentTransform.translation.XYZ1),
                    new VectorGeneratorConst(currentTransform.quat),
                    VectorGeneratorBuilder.VectorOrUniformGen(currentTransform.scale.XYZ1));

            // Extract
            var currentMatrix = BaseTransformResolver.ResolveIntoBaseMatrix(currentval, Matrix34.Identity);
            // Decompose
            var scale = Matrix34.FactorScale(currentMatrix);
            // The rotation channel is set to the constant (0,0,0,1); none of it is read from the
            // matrix.
            var rotQuat = new Float4(0, 0, 0, 1);

            // The position comes from the matrix's d member and the scale from FactorScale, both
            // padded with w 1.
            return new TransformSetGeneratorSqt(
                new VectorGeneratorConst(currentMatrix.d.XYZ1),
                new VectorGeneratorConst(rotQuat),
                new VectorGeneratorConst(scale.XYZ1));
        }

        /// <summary>
        /// The constituents must be ordered position, rotation, scale as Decompose yields them. A
        /// shorter list or a model of another generic type throws at the index or the cast.
        /// </summary>
        public IGenerator<TransformComplete> Recompose(IGenerator<TransformComplete> original, TransformGeneratorMetadata srcmeta, IList<GeneratorEditingModel> constituents)
        {
            return new TransformSetGeneratorSqt(
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[0]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[1]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[2]).Construct()
            );
        }

        /// <summary>
        /// The clone is a new wrapper around the same three channel generator instances, so editing
        /// a shared channel affects both. Any other generator type gives null.
        /// </summary>
        public IGenerator<TransformComplete> Clone(IGenerator<TransformComplete> gen)
        {
            if (!(gen is TransformSetGeneratorSqt src))
                return null;

            return new TransformSetGeneratorSqt(src.TransformPos,
                src.RotationQuat,
                src.Scale);
        }

        /// <summary>
        /// Runs lazily as an iterator, so no editing model is built until the result is enumerated.
        /// A generator of another type yields an empty sequence rather than throwing.
        /// </summary>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<TransformComplete> gen,
            TransformGeneratorMetadata srcmeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            var typed = gen as TransformSetGeneratorSqt;
            if (typed == null) yield break;

            // The Usage value tells the editor how to treat each vector: a point here, a
            // quaternion next, a scale last.
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(typed.TransformPos,
                new VectorGeneratorMetadata
                {
                    Name = "Position",
                    Description = "",
                    Edit = new VectorEditingMetadata { Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Point }
                },
                ctx, genFactories);

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(typed.RotationQuat,
                new VectorGeneratorMetadata
                {
                    Name = "Rotation (Quaternion)",
                    Description = "",
                    Edit = new VectorEditingMetadata { Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion }
                },
                ctx, genFactories);

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(typed.Scale,
                new VectorGeneratorMetadata
                {
                    Name = "Scale",
                    Description = "",
                    Edit = new VectorEditingMetadata { Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Scale }
                },
                ctx, genFactories);
        }
    }

    /// <summary>
    /// Look-at counterpart of the SQT interpolator: it blends eye, target and up between two
    /// look-at generators with the same delay, duration and easing rules.
    /// </summary>
    public class TransformSetGeneratorLookatInterpolator : IGenerator<TransformComplete>, ICompositeGenerator, IWrappedGenerator
    {
        public IGenerator<double> TSource { get; }
        public TransformSetGeneratorLookat From { get; }
        public TransformSetGeneratorLookat To { get; }

        public Interpolation By { get; }

        public TransformSetGeneratorLookatInterpolator(IGenerator<double> tSource, TransformSetGeneratorLookat from, TransformSetGeneratorLookat to, Interpolation by)
        {
            TSource = tSource;
            From = from;
            To = to;
            // As in the SQT interpolator, a missing interpolation becomes Duration 1 with no delay
            // or easing.
            By = by ?? new Interpolation { Duration = 1 };
        }

        /// <summary>
        /// Timing follows the SQT interpolator exactly: before the window gives From, at or past
        /// delay plus duration gives To, otherwise unitT is relativeT divided by duration.
        /// </summary>
        public TransformComplete Generate(IGeneratorContext context)
        {
            var t = (float) (TSource?.Generate(context) ?? 0);

            var eD = By.HasDelay ? By.Delay : 0;
            var eU = By.HasDuration ? By.Duration : 1;

            var relativeT = t - eD;
            // Endpoint generators are returned whole here, but inside the window their Eye, LookAt
            // and NominalUp are read directly.
            if (relativeT <= 0) return From.Generate(context);
            if (relativeT >= eU) return To.Generate(context);

            var unitT = relativeT / eU;

            // Convert from Interpolation into Hermite Spline Points
            var startEye = From.Eye.Generate(context);
            var startLook = From.LookAt.Generate(context);
            var startUp = From.NominalUp.Generate(context);

            var endEye = To.Eye.Generate(context);
            var endLook = To.LookAt.Generate(context);
            var endUp = To.NominalUp.Generate(context);

            // Same tangent weights as the SQT interpolator, built from EaseOut for the start and
            // EaseIn for the end.
            var p0Out = 1 - (By.HasEaseOut ? By.EaseOut : 0);
            var p1In = 1 - (By.HasEaseIn ? By.EaseIn : 0);

            // Eye, target and up are each splined on their own, so the interpolated up direction
            // may not stay unit length or at right angles to the view.
            var retEye = Interp.HermiteLerp(startEye, endEye, p0Out, p1In, unitT);
            var retLook = Interp.HermiteLerp(startLook, endLook, p0Out, p1In, unitT);
            var retUp = Interp.HermiteLerp(startUp, endUp, p0Out, p1In, unitT);

            // Only XYZ of each blended vector is stored in the look-at result.
            return new TransformComplete
            {
                startData = new TransformDataLookAt
                {
                    eye = retEye.XYZ,
                    lookAt = retLook.XYZ,
                    nominalUp = retUp.XYZ,
                }
            };
        }

        /// <summary>
        /// As with the SQT interpolator, the time source is listed first, then both endpoints.
        /// </summary>
        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context) => new IGenerator[] { TSource, From, To };

        /// <summary>
        /// Reports the destination endpoint as the wrapped generator.
        /// </summary>
        public IGenerator InternalGenerator => To;
    }

    /// <summary>
    /// Registers the look-at generator: defaults, clones, and three-model edit round trips for eye,
    /// target and up.
    /// </summary>
    public class TransformSetGeneratorLookatFactory : ICompositionGeneratorFactory<TransformComplete, TransformGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata
        {
            Name = "Look At", Description = "Assign Position and Viewing Target channels"
        };

        /// <summary>
        /// Offered for every transform usage, like the SQT factory.
        /// </summary>
        public bool IsAssignableTo(TransformGeneratorMetadata usageMeta) => true;

        /// <summary>
        /// A look-at current value is copied directly into constants; any other value is first
        /// resolved into a matrix.
        /// </summary>
        public IGenerator<TransformComplete> ConstructDefault(TransformComplete currentval)
        {
            var currentTransform = currentval?.startData as TransformDataLookAt;
            if (currentTransform != null)
                return new TransformSetGeneratorLookat(
                    new VectorGeneratorConst(currentTransform.eye.XYZ1),
                    new VectorGeneratorConst(currentTransform.lookAt.XYZ1),
                    new VectorGeneratorConst(currentTransform.nominalUp.XYZ1));


            // Falls back to Matrix34.Identity when currentval cannot supply its own matrix.
            var currentMatrix = BaseTransformResolver.ResolveIntoBaseMatrix(currentval, Matrix34.Identity);

            // Eye is the matrix's d member and the target is d offset by c, both as points with w
            // 1. Up is b with w 0.
            return new TransformSetGeneratorLookat(
                new VectorGeneratorConst(currentMatrix.d.XYZ1),
                new VectorGeneratorConst((currentMatrix.d + currentMatrix.c).XYZ1),
                new VectorGeneratorConst(currentMatrix.b.XYZ0));
        }

        /// <summary>
        /// Shares the source's three channel generators rather than copying them; any other type
        /// gives null.
        /// </summary>
        public IGenerator<TransformComplete> Clone(IGenerator<TransformComplete> gen)
        {
            if (!(gen is TransformSetGeneratorLookat src))
                return null;

            return new TransformSetGeneratorLookat(src.Eye,
                src.LookAt,
                src.NominalUp);
        }

        /// <summary>
        /// Expects eye, target, up in that order, matching Decompose below.
        /// </summary>
        public IGenerator<TransformComplete> Recompose(IGenerator<TransformComplete> original, TransformGeneratorMetadata srcmeta, IList<GeneratorEditingModel> constituents)
        {
            return new TransformSetGeneratorLookat(
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[0]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[1]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[2]).Construct()
            );
        }

        /// <summary>
        /// Lazy like the SQT version; any other generator type yields nothing.
        /// </summary>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<TransformComplete> gen,
            TransformGeneratorMetadata srcmeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            var typed = gen as TransformSetGeneratorLookat;
            if (typed == null) yield break;

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(typed.Eye,
                new VectorGeneratorMetadata
                {
                    Name = "Eye",
                    Description = "",
                    Edit = new VectorEditingMetadata { Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Point }
                },
                ctx, genFactories);

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(typed.LookAt,
                new VectorGeneratorMetadata
                {
                    Name = "Target",
                    Description = "",
                    Edit = new VectorEditingMetadata { Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Point }
                },
                ctx, genFactories);

            // Up is tagged as a direction while eye and target are points, so the editor can treat
            // it as a direction.
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(typed.NominalUp,
                new VectorGeneratorMetadata
                {
                    Name = "Up",
                    Description = "",
                    Edit = new VectorEditingMetadata { Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Direction }
                },
                ctx, genFactories);
        }
    }

    /// <summary>
    /// Builds and edits the look-at interpolator as seven constituents: a time scalar followed by
    /// the From and To eye, target and up vectors.
    /// </summary>
    public class TransformSetGeneratorLookatInterpolatorFactory : ICompositionGeneratorFactory<TransformComplete, TransformGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata
        {
            Name = "Lookat Interpolator", Description = "",
        };

        /// <summary>
        /// Not offered for any transform usage through this check, unlike the two plain factories.
        /// </summary>
        public bool IsAssignableTo(TransformGeneratorMetadata usageMeta) => false;

        /// <summary>
        /// Both endpoints start with identical values taken from currentval, so the default output
        /// is constant over time until the user edits one endpoint.
        /// </summary>
        public IGenerator<TransformComplete> ConstructDefault(TransformComplete currentval)
        {
            // The current value is converted to look-at form first, so any transform kind can seed
            // the defaults.
            var baseC = TransformCompleteConverters.CompleteToLookAt(currentval);
            // Time is bound to a reference to the property id "t", and the interpolation starts
            // with only Duration 1 set.
            return new TransformSetGeneratorLookatInterpolator(
                new ScalarGeneratorRef(new PropertyId("t")),
                new TransformSetGeneratorLookat(
                    new VectorGeneratorConst(baseC.eye.XYZ1),
                    new VectorGeneratorConst(baseC.lookAt.XYZ1),
                    new VectorGeneratorConst(baseC.nominalUp.XYZ0)
                ),
                new TransformSetGeneratorLookat(
                    new VectorGeneratorConst(baseC.eye.XYZ1),
                    new VectorGeneratorConst(baseC.lookAt.XYZ1),
                    new VectorGeneratorConst(baseC.nominalUp.XYZ0)
                ) , new Interpolation
                {
                    Duration = 1
                });
        }

        /// <summary>
        /// The clone reuses the time source, both endpoint generators and the Interpolation
        /// instance itself.
        /// </summary>
        public IGenerator<TransformComplete> Clone(IGenerator<TransformComplete> gen)
        {
            if (!(gen is TransformSetGeneratorLookatInterpolator src))
                return null;

            return new TransformSetGeneratorLookatInterpolator(src.TSource, src.From, src.To, src.By);
        }

        /// <summary>
        /// Index 0 must be the scalar time model and 1 to 6 the From and To eye, target and up
        /// vectors, in the order Decompose yields.
        /// </summary>
        public IGenerator<TransformComplete> Recompose(IGenerator<TransformComplete> original, TransformGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            var tSource = ((GeneratorEditingModel<double, ScalarGeneratorMetadata>)constituents[0]).Construct();
            var from = new TransformSetGeneratorLookat(
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[1]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[2]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[3]).Construct());
            var to = new TransformSetGeneratorLookat(
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[4]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[5]).Construct(),
                ((GeneratorEditingModel<Float4, VectorGeneratorMetadata>)constituents[6]).Construct());
            // Timing and easing are not editable constituents, so they are carried over from the
            // original interpolator. Only when the original is of another type does a default with
            // duration 1 and zero easing apply.
            var interp = (original as TransformSetGeneratorLookatInterpolator)?.By ?? new Interpolation { Duration = 1, EaseIn = 0, EaseOut = 0 };

            return new TransformSetGeneratorLookatInterpolator(tSource, from, to, interp);
        }

        /// <summary>
        /// Yields seven models whose order defines the indices Recompose reads back.
        /// </summary>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<TransformComplete> gen, TransformGeneratorMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            var typed = gen as TransformSetGeneratorLookatInterpolator;
            if (typed == null) yield break;

            // The time input is marked with the Playback scalar interpretation.
            yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(typed.TSource,
                new ScalarGeneratorMetadata
                {
                    Name = "Time",
                    Description = "Interpolation",
                    Edit = new ScalarEditingMetadata
                    {
                        ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Playback
                    }
                },
                ctx, genFactories);

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(typed.From.Eye,
                new VectorGeneratorMetadata
                {
                    Name = "From-Eye",
                    Description = "Start Eye",
                    Edit = new VectorEditingMetadata { Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Point }
                },
                ctx, genFactories);

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(typed.From.LookAt,
                new VectorGeneratorMetadata
                {
                    Name = "From-LookAt",
                    Description = "Start LookAt",
                    Edit = new VectorEditingMetadata { Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Point }
                },
                ctx, genFactories);

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(typed.From.NominalUp,
                new VectorGeneratorMetadata
                {
                    Name = "From-Up",
                    Description = "Start Up",
                    Edit = new VectorEditingMetadata { Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Direction }
                },
                ctx, genFactories);

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(typed.To.Eye,
                new VectorGeneratorMetadata
                {
                    Name = "To-Eye",
                    Description = "Destination Eye",
                    Edit = new VectorEditingMetadata { Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Point }
                },
                ctx, genFactories);

            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(typed.To.LookAt,
                new VectorGeneratorMetadata
                {
                    Name = "To-LookAt",
                    Description = "Destination LookAt",
                    Edit = new VectorEditingMetadata { Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Point }
                },
                ctx, genFactories);

            // Last of the seven, read back by Recompose at index 6 as the destination up
            // direction.
            yield return new GeneratorEditingModel<Float4, VectorGeneratorMetadata>(typed.To.NominalUp,
                new VectorGeneratorMetadata
                {
                    Name = "To-Up",
                    Description = "Destination Up",
                    Edit = new VectorEditingMetadata { Usage = LiveVectorEditingMetadata.Types.VectorInterpretationEnum.Direction }
                },
                ctx, genFactories);
        }
    }

}
