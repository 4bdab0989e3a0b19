/*
 * Moves a transform toward a target over time by exponential approach, halving the remaining
 * distance every TimeToHalf units of TSource, and offers that generator to an editor through a
 * factory. The generator keeps its current transform and the time it was sampled between Generate
 * calls, so each result builds on the previous one. Begin seeds that state from Start, then from
 * the value given to SetCurrentValue, then from a default transform; without Begin, the first
 * Generate jumps straight to the target. The factory's Decompose and Recompose share one
 * constituent order: time, target, time to half, and an optional start.
 */
using Velletra.Comm.Prop.Gen;
using System;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Base.Math;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Collections;

namespace Velletra.Comm.Prop.TransformProp
{
    public class TransformSetGeneratorApproach : IGenerator<TransformComplete>, IStatefulGenerator, ICompositeGenerator, IInitialValueGenerator<TransformComplete>
    {
        public IGenerator<TransformComplete> Start { get; }
        public IGenerator<double> TSource { get; }
        public IGenerator<TransformComplete> To { get; }
        public IGenerator<double> TimeToHalf { get; }

        /// <summary>
        /// Tolerances below which the current value snaps exactly onto the target. Translation and
        /// look-at points use finalizeThreshold, euler angles or quaternion use the angular one,
        /// and scale uses the scaler one.
        /// </summary>
        float finalizeThreshold = 0.001f;
        float finalizeThresholdAngular = 0.001f;
        float finalizeThresholdScaler = 0.001f;

        /// <summary>
        /// Current transform and the TSource time it belongs to. When either is null, Generate has
        /// not yet been seeded, either by Begin or by its own first call.
        /// </summary>
        TransformComplete cur;
        double? curAt;

        /// <summary>
        /// Fallback start set by SetCurrentValue. It is read only by Begin, when Start is null or
        /// generates null.
        /// </summary>
        TransformComplete initialValue;

        public TransformSetGeneratorApproach(IGenerator<double> tSource, IGenerator<TransformComplete> to, IGenerator<double> timeToApproachHalfway, IGenerator<TransformComplete> start)
        {
            TSource = tSource;
            To = to;
            TimeToHalf = timeToApproachHalfway;
            Start = start;

            cur = null;
            curAt = null;
        }

        public void SetCurrentValue(TransformComplete t)
        {
            initialValue = t;
        }

        /// <summary>
        /// The TSource time recorded here is the reference for the first approach step, so any time
        /// that passes before the first Generate already counts toward the approach.
        /// </summary>
        public void Begin(IGeneratorContext ctx)
        {
            cur = Start?.Generate(ctx) ?? initialValue ?? new TransformComplete();
            curAt = TSource?.Generate(ctx) ?? 0;
        }

        public TransformComplete Generate(IGeneratorContext context)
        {
            // Unseeded: take the target as it is and record the time, so this call does no
            // interpolation.
            if (!curAt.HasValue || cur == null)
            {
                //Init to To
                cur = To?.Generate(context) ?? new TransformComplete();
                curAt = TSource?.Generate(context) ?? 0;

                return cur;
            }

            //Find how long it has been since cur was sampled

            var newAt = TSource?.Generate(context) ?? 0;
            // Elapsed time since the stored sample. If TSource moves backwards, this is negative
            // and so is the fraction below.
            var deltaAt = newAt - curAt.Value;

            // A null TimeToHalf falls back to 0.1.
            var tTotal = TimeToHalf?.Generate(context) ?? 0.1;

            // Fraction of the remaining distance to cover. With tTotal 0.1, a delta of 0.1 gives 1
            // - 0.5 = 0.5, a delta of 0.2 gives 0.75, and a delta of 0 gives 0, leaving the value
            // in place. A tTotal of 0 with a positive delta makes the exponent infinite and the
            // fraction 1.
            var approachPerc = 1.0 - Math.Pow(0.5, deltaAt / tTotal);

            //Find current endpoint
            var targetTx = To?.Generate(context);
            // A missing target counts as a default transform.
            if (targetTx == null)
            {
                targetTx = new TransformComplete();
            }

            // Empty start data is replaced in place on the target's object, so the value
            // approaches a default SRT.
            if (targetTx.startData == null)
            {
                targetTx.startData = new TransformDataSRT();
            }

            //Interpolate by current percent
            if (targetTx.startData is TransformDataSRT sp)
            {
                // The current value is converted to the target's representation from its start
                // data alone, so its updates play no part in the comparison or interpolation. The
                // result takes a copy of the target's updates instead.
                var curMat = TransformCompleteConverters.CompleteToSrt(new TransformComplete() { startData = cur.startData });

                //If we are within threshold already, return exactly
                if (Float3.Matches(curMat.translation, sp.translation, finalizeThreshold) &&
                    Float3.Matches(curMat.euler, sp.euler, finalizeThresholdAngular) &&
                    Float3.Matches(curMat.scale, sp.scale, finalizeThresholdScaler))
                {
                    // All three parts are within tolerance: adopt the target's start data exactly,
                    // so the approach ends rather than continuing to shrink the gap by a fraction
                    // each step.
                    cur = new TransformComplete()
                    {
                        startData = sp,
                        updates = CopyOrEmpty(targetTx.updates)
                    };
                } else
                {
                    // Euler angles use LerpEulerClosest, while translation and scale use plain
                    // Lerp, all with the same fraction.
                    var interpMat = new TransformDataSRT()
                    {
                        translation = Interp.Lerp(curMat.translation, sp.translation, (float)approachPerc),
                        euler = Interp.LerpEulerClosest(curMat.euler, sp.euler, (float)approachPerc),
                        scale = Interp.Lerp(curMat.scale, sp.scale, (float)approachPerc),
                    };

                    cur = new TransformComplete()
                    {
                        startData = interpMat,
                        updates = CopyOrEmpty(targetTx.updates)
                    };
                }
            } else if (targetTx.startData is TransformDataSQT sq) {
                // Same scheme in SQT form. The quaternion is compared with Float4.Matches under
                // the angular tolerance and passed to Interp.Lerp with the same fraction.
                var curMat = TransformCompleteConverters.CompleteToSqt(new TransformComplete() { startData = cur.startData });

                //If we are within threshold already, return exactly
                if (Float3.Matches(curMat.translation, sq.translation, finalizeThreshold) &&
                    Float4.Matches(curMat.quat, sq.quat, finalizeThresholdAngular) &&
                    Float3.Matches(curMat.scale, sq.scale, finalizeThresholdScaler))
                {
                    cur = new TransformComplete()
                    {
                        startData = sq,
                        updates = CopyOrEmpty(targetTx.updates)
                    };
                } else
                {
                    var interpMat = new TransformDataSQT()
                    {
                        translation = Interp.Lerp(curMat.translation, sq.translation, (float)approachPerc),
                        quat = Interp.Lerp(curMat.quat, sq.quat, (float)approachPerc),
                        scale = Interp.Lerp(curMat.scale, sq.scale, (float)approachPerc),
                    };

                    cur = new TransformComplete()
                    {
                        startData = interpMat,
                        updates = CopyOrEmpty(targetTx.updates)
                    };
                }
            } else if (targetTx.startData is TransformDataLookAt sl) {
                // Look-at form: eye, target point and up vector are all checked against the
                // translation tolerance.
                var curMat = TransformCompleteConverters.CompleteToLookAt(new TransformComplete() { startData = cur.startData });

                //If we are within threshold already, return exactly
                if (Float3.Matches(curMat.eye, sl.eye, finalizeThreshold) &&
                    Float3.Matches(curMat.lookAt, sl.lookAt, finalizeThreshold) &&
                    Float3.Matches(curMat.nominalUp, sl.nominalUp, finalizeThreshold))
                {
                    cur = new TransformComplete()
                    {
                        startData = sl,
                        updates = CopyOrEmpty(targetTx.updates)
                    };
                }
                else
                {
                    var interpMat = new TransformDataLookAt()
                    {
                        eye = Interp.Lerp(curMat.eye, sl.eye, (float)approachPerc),
                        lookAt = Interp.Lerp(curMat.lookAt, sl.lookAt, (float)approachPerc),
                        nominalUp = Interp.Lerp(curMat.nominalUp, sl.nominalUp, (float)approachPerc),
                    };

                    cur = new TransformComplete()
                    {
                        startData = interpMat,
                        updates = CopyOrEmpty(targetTx.updates)
                    };
                }
            } else
            {
                // Any other start data type stops here, before cur or curAt change, so the stored
                // state stays as it was.
                throw new NotImplementedException($"Unexpected unhandled TransformComplete startData (of type '{targetTx.startData.GetType().FullName}')");
            }

            // Time advances only after a result is built, so the next delta is measured from this
            // call.
            curAt = newAt;
            return cur;
        }

        private static List<T> CopyOrEmpty<T>(IEnumerable<T> src)
        {
            // Gives each result its own list of updates; a null source yields an empty list.
            return src?.ToList() ?? new List<T>();
        }

        /// <summary>
        /// Leaves cur and curAt as they are, so a later Generate continues from the last value
        /// unless Begin runs again.
        /// </summary>
        public void End(IGeneratorContext ctx)
        {
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            // Members are returned even when null, as Start is when none was given.
            return new IGenerator[] { TSource, To, TimeToHalf, Start };
        }
    }

    public class TransformSetGeneratorApproachFactory : ICompositionGeneratorFactory<TransformComplete, TransformGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata()
        {
            Name = "Approach",
            Description = "",
        };

        /// <summary>
        /// Accepts every usage.
        /// </summary>
        public bool IsAssignableTo(TransformGeneratorMetadata usageMeta)
        {
            return true;
        }

        public IGenerator<TransformComplete> ConstructDefault(TransformComplete currentval)
        {
            // Target and start are the same constant of the current value, so the output holds
            // that value until the target is edited. Time is read from property "t" and the half
            // time is 0.1.
            return new TransformSetGeneratorApproach(new ScalarGeneratorRef(new PropertyId("t")),
                TransformSetGeneratorTranslator.ToConstGenerator(currentval),
                new ScalarGeneratorConst(0.1),
                TransformSetGeneratorTranslator.ToConstGenerator(currentval)
            );
        }

        public IGenerator<TransformComplete> Clone(IGenerator<TransformComplete> gen)
        {
            // The clone shares the four sub-generators but starts with fresh state: cur, curAt and
            // the SetCurrentValue fallback are not carried over.
            return gen is TransformSetGeneratorApproach ts ? new TransformSetGeneratorApproach(ts.TSource, ts.To, ts.TimeToHalf, ts.Start) : null;
        }

        public IGenerator<TransformComplete> Recompose(IGenerator<TransformComplete> original, TransformGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            // Reads constituents in the order Decompose yields them. A fourth entry is the start;
            // with three or fewer there is no Start, and Begin falls back to SetCurrentValue or a
            // default.
            return new TransformSetGeneratorApproach(
                (constituents[0] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct(),
                (constituents[1] as GeneratorEditingModel<TransformComplete, TransformGeneratorMetadata>).Construct(),
                (constituents[2] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct(),
                constituents.Count >= 4 ? (constituents[3] as GeneratorEditingModel<TransformComplete, TransformGeneratorMetadata>)?.Construct() : null
            );
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<TransformComplete> gen, TransformGeneratorMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            if (gen is TransformSetGeneratorApproach ts)
            {
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(ts.TSource, new ScalarGeneratorMetadata()
                {
                    Name = "Time",
                    Description = "Interpolation",
                    Edit = new ScalarEditingMetadata() { ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Playback },
                }, ctx, genFactories);
                // The target is marked Primary and inherits the caller's editing metadata, as the
                // start does.
                var tar = new GeneratorEditingModel<TransformComplete, TransformGeneratorMetadata>(ts.To, new TransformGeneratorMetadata()
                {
                    Name = "To",
                    Description = "Target",
                    Edit = srcMeta.Edit
                }, ctx, genFactories)
                { Primary = true };
                yield return tar;
                yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(ts.TimeToHalf, new ScalarGeneratorMetadata()
                {
                    Name = "Time to Half",
                    Description = "How many seconds until this value interpolates halfway to the target value",
                    Edit = new ScalarEditingMetadata() { ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Standard },
                }, ctx, genFactories);
                // Start is yielded only when set, which is why Recompose treats a fourth
                // constituent as optional.
                if (ts.Start != null)
                {
                    var strt = new GeneratorEditingModel<TransformComplete, TransformGeneratorMetadata>(ts.Start, new TransformGeneratorMetadata()
                    {
                        Name = "Start",
                        Description = "Where this Approach Starts",
                        Edit = srcMeta.Edit
                    }, ctx, genFactories)
                    { Primary = false };
                    yield return strt;
                }
            }
        }
    }
}
