/*
 * Builds and edits interpolator generators that blend a From and a To sub-generator under a time
 * source, with easing carried in By. ConstructDefault makes a starting instance. Decompose splits
 * an existing instance into three editing models in the fixed order time, from, to. Recompose
 * rebuilds a generator from those models after editing and reads them back by that same position.
 * Clone copies an instance without going through the editing models.
 */
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.ScalarProp
{
    public class ScalarGeneratorInterpolatorFactory : ICompositionGeneratorFactory<double, ScalarGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata
        {
            Name = "Interpolator",
            Description = ""
        };

        public bool IsAssignableTo(ScalarGeneratorMetadata usageMeta)
        {
            // The usage metadata is never inspected, so this factory reports itself assignable for
            // any scalar property.
            return true;
        }

        public IGenerator<double> ConstructDefault(double currentval)
        {
            // Both endpoints start as constants holding currentval, time is read from the property
            // with id "t", and By gets a duration of 1.
            return new ScalarGeneratorInterpolator(new ScalarGeneratorRef(new PropertyId("t")),
                                                       new ScalarGeneratorConst(currentval),
                                                       new ScalarGeneratorConst(currentval),
                                                       new Comm.LiveTypes.Interpolation { Duration = 1 });
        }

        public IGenerator<double> Clone(IGenerator<double> gen)
        {
            // Any other generator type gets null rather than an exception.
            if (!(gen is ScalarGeneratorInterpolator s)) return null;

            // The existing TSource, From, To and By values are handed over as they are, and no
            // sub-generator is cloned here.
            return new ScalarGeneratorInterpolator(s.TSource, s.From, s.To, s.By);
        }

        public IGenerator<double> Recompose(IGenerator<double> orig, ScalarGeneratorMetadata srcMeta, IList<GeneratorEditingModel> constituents)
        {
            // Positions 0, 1 and 2 must hold the time, from and to models in the order Decompose
            // yields them. A constituent of another model type makes the as-cast null, and
            // Construct then throws NullReferenceException.
            var from = (constituents[1] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct();
            var to = (constituents[2] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct();
            var t = (constituents[0] as GeneratorEditingModel<double, ScalarGeneratorMetadata>).Construct();

            // Easing is not one of the editable constituents, so it carries over from the original
            // when that is an interpolator with a non-null By. Otherwise it falls back to a
            // duration of 1 with no ease in or out.
            var by = (orig as ScalarGeneratorInterpolator)?.By;
            if (by == null)
            {
                by = new Comm.LiveTypes.Interpolation
                {
                    Duration = 1,
                    EaseIn = 0,
                    EaseOut = 0
                };
            }
            
            return new ScalarGeneratorInterpolator(t, from, to, by);
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<double> gen, ScalarGeneratorMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            // This is an iterator, so nothing runs until the result is enumerated, and a
            // non-interpolator yields an empty sequence.
            if (!(gen is ScalarGeneratorInterpolator inter)) yield break;
            
            // Time is always presented as a playback value, however the owning property is edited.
            yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(inter.TSource,
                                                                                    new ScalarGeneratorMetadata
                                                                                    {
                                                                                        Name = "Time",
                                                                                        Description = "Interpolation",
                                                                                        Edit = new ScalarEditingMetadata
                                                                                        {
                                                                                            ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Playback
                                                                                        }
                                                                                    },
                                                                                    ctx,
                                                                                    genFactories);
            // From and To reuse srcMeta.Edit so the endpoints are edited like the property itself.
            // A null srcMeta only throws once enumeration reaches this second item.
            yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(inter.From,
                                                                                    new ScalarGeneratorMetadata
                                                                                    {
                                                                                        Name = "From",
                                                                                        Description = "Start",
                                                                                        Edit = srcMeta.Edit
                                                                                    },
                                                                                    ctx,
                                                                                    genFactories);
            yield return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(inter.To,
                                                                                    new ScalarGeneratorMetadata
                                                                                    {
                                                                                        Name = "To",
                                                                                        Description = "End",
                                                                                        Edit = srcMeta.Edit
                                                                                    },
                                                                                    ctx,
                                                                                    genFactories)
            {
                // Only the To model is flagged primary.
                Primary = true
            };
        }
    }
}
