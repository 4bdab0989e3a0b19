/*
 * Builds, copies and edits keyframe-animated boolean generators for the generator editing system.
 * ConstructDefault starts an animation that holds the current value. Clone rebuilds a generator
 * from an existing keyframe instance. Decompose and Recompose work as a pair: Decompose exposes
 * the time source as one editable scalar model named "Animation-Time", and Recompose finds that
 * model again by the same name to rebuild the generator around the original keyframes and looping
 * mode.
 */
using System.Collections.Generic;
using System.Linq;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.ScalarProp;

namespace Velletra.Comm.Prop.BoolProp {
    public class BooleanGeneratorKeyframeFactory : ICompositionGeneratorFactory<bool, BooleanGeneratorMetadata> {
        public bool IsAssignableTo(BooleanGeneratorMetadata usageMeta) => false;

        public IGenerator<bool> ConstructDefault(bool currentval) {
            // The default animation has a single keyframe at t = 0 holding a constant of the
            // current value. It is driven by the well-known time variable and uses Clamp looping.
            return new BooleanGeneratorKeyframes(new ScalarGeneratorRef(WellKnownGeneratorVariables.TimeId), new[] {
                new BooleanGeneratorKeyframes.BooleanGeneratorKeyframe() {
                    t = 0,
                    val = new BooleanGeneratorConst(currentval),
                }
            }, BooleanGeneratorKeyframes.KeyframeLoopingEnum.Clamp);
        }

        public IGenerator<bool> Clone(IGenerator<bool> gen) {
            // Anything other than a keyframe generator yields null here, whereas Decompose throws
            // for the same input.
            if (!(gen is BooleanGeneratorKeyframes skf)) {
                return null;
            }

            // Each keyframe is rebuilt with the same t and val, and a null keyframe list stays
            // null through the ?. operator.
            return new BooleanGeneratorKeyframes(skf.TSource, skf.Keyframes?.Select(kf => new BooleanGeneratorKeyframes.BooleanGeneratorKeyframe {
                        t = kf.t,
                        val = kf.val,
                    })
                    .ToArray(),
                skf.Looping);
        }

        public IGenerator<bool> Recompose(IGenerator<bool> orig, BooleanGeneratorMetadata srcMeta,
            IList<GeneratorEditingModel> constituents) {
            var srcskf = orig as BooleanGeneratorKeyframes;

            // The name must match the one Decompose assigns. If no constituent matches, or the
            // match is not a scalar model, time is null and the rebuilt generator gets a null time
            // source. Keyframes and looping are taken from orig, and looping falls back to Clamp
            // when orig is not a keyframe generator.
            var time =
                constituents.FirstOrDefault(c => c.BaseMeta.Value.Name == "Animation-Time") as
                    GeneratorEditingModel<double, ScalarGeneratorMetadata>;

            return new BooleanGeneratorKeyframes(time?.Construct(),
                srcskf?.Keyframes, srcskf?.Looping ?? BooleanGeneratorKeyframes.KeyframeLoopingEnum.Clamp);
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<bool> gen, BooleanGeneratorMetadata srcMeta, IGeneratorContext ctx,
            GeneratorFactorySet factories) {
            if (!(gen is BooleanGeneratorKeyframes g)) {
                throw new System.ArgumentException(
                    $"{nameof(Decompose)}({nameof(gen)}) assumes the generator provided matches the registered type.");
            }

            var primary = new GeneratorEditingModel<double, ScalarGeneratorMetadata>(g.TSource,
                new ScalarGeneratorMetadata() {
                    Description = "Animation-Time",
                    Name = "Animation-Time",
                    Edit = new ScalarEditingMetadata(),
                },
                ctx, factories) {
                // Primary is false because the time source is a secondary input; the keyframes
                // themselves are not exposed as constituents.
                Primary = false,
            };
            yield return primary;
        }
        
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata() {
            Description = "Keyframe-Animated",
            Name = "Keyframe-Animated",
        };
    }
}
