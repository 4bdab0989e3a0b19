/*
 * Builds and edits keyframe-animated scalar generators. ConstructDefault creates a single-key
 * curve driven by the well-known time variable. Decompose exposes only the time source, as a
 * constituent named Animation-Time. Recompose rebuilds the generator from that constituent and
 * takes keyframes, looping and tangent mode from the original. Clone makes fresh keyframe objects,
 * so tangents filled in by the copy's constructor never land on the original's keys.
 */
using System.Collections.Generic;
using System.Linq;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.ScalarProp
{
    public class ScalarGeneratorKeyframeFactory : ICompositionGeneratorFactory<double, ScalarGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata
        {
            Description = "Keyframe-Animated",
            Name = "Keyframe-Animated"
        };

        public bool IsAssignableTo(ScalarGeneratorMetadata usageMeta)
        {
            // Reports itself assignable to no usage metadata, whatever is passed.
            return false;
        }

        /// <summary>
        /// One key at t = 0 holds a constant currentval. With a single key, Generate returns that
        /// key's value directly, so the output stays currentval until more keys exist.
        /// </summary>
        public IGenerator<double> ConstructDefault(double currentval)
        {
            // The default source to trigger animation is tied to the well-known time variable
            return new ScalarGeneratorKeyframes(new ScalarGeneratorRef(WellKnownGeneratorVariables.TimeId),
                                                new ScalarGeneratorKeyframes.ScalarGeneratorKeyframe[] { new ScalarGeneratorKeyframes.ScalarGeneratorKeyframe { t = 0, val = new ScalarGeneratorConst(currentval) } },
                                                ScalarGeneratorKeyframes.KeyframeLoopingEnum.Clamp,
                                                ScalarGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic);
        }

        public IGenerator<double> Recompose(IGenerator<double> orig, ScalarGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            var g = (orig as ScalarGeneratorKeyframes);
            // The time source is looked up by the name Decompose gives it, not by position. If no
            // constituent matches, null is passed and Generate treats time as 0. Keyframe objects
            // are shared with orig. If orig is not a keyframes generator, the null keyframes make
            // the result generate 0, with Clamp and Cubic as defaults.
            return new ScalarGeneratorKeyframes((constituents.FirstOrDefault(c => c.BaseMeta.Value.Name == "Animation-Time") as GeneratorEditingModel<double, ScalarGeneratorMetadata>)?.Construct(), 
                                                g?.Keyframes, 
                                                g?.Looping ?? ScalarGeneratorKeyframes.KeyframeLoopingEnum.Clamp,
                                                g?.TangentGenMethod ?? ScalarGeneratorKeyframes.TangentsAutocomputeMethodEnum.Cubic);
        }

        public IGenerator<double> Clone(IGenerator<double> gen)
        {
            if (!(gen is ScalarGeneratorKeyframes s)) return null;

            // Copying each keyframe field by field keeps constructor-filled tangents off the
            // original's objects. The val generators are still shared, and tangents already filled
            // on the original are copied as if explicit.
            return new ScalarGeneratorKeyframes(s.TSource, 
                                                s.Keyframes?.Select(kf => new ScalarGeneratorKeyframes.ScalarGeneratorKeyframe 
                                                                                { 
                                                                                    t = kf.t, 
                                                                                    val = kf.val, 
                                                                                    tangentIn = kf.tangentIn, 
                                                                                    tangentOut = kf.tangentOut
                                                                                })
                                                                                .ToArray(), 
                                                s.Looping,
                                                s.TangentGenMethod);
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<double> gen, ScalarGeneratorMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet factories)
        {
            // This factory should only ever be asked to decompose a keyframes generator.
            
            if (!(gen is ScalarGeneratorKeyframes g))
            {
                // Because this is an iterator, the exception only surfaces on first enumeration,
                // not when Decompose is called.
                throw new System.ArgumentException("Decompose(gen) assumes the generator provided matches the registered type.");
            }
            
            // Provides
            //   * Animation-Time
            var tGen = new GeneratorEditingModel<double, ScalarGeneratorMetadata>(g.TSource,
                                                                                    new ScalarGeneratorMetadata
                                                                                    {
                                                                                        Description = "Animation-Time",
                                                                                        Name = "Animation-Time",
                                                                                        Edit = new ScalarEditingMetadata()
                                                                                    },
                                                                                    ctx,
                                                                                    factories);
            // The name Animation-Time must stay in step with the lookup in Recompose.
            tGen.Primary = false;
            yield return tGen;
        }
    }
}
