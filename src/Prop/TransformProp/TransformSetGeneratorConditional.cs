/*
 * Chooses between two transform generators by a boolean generator evaluated on each call, and
 * gives an editor a factory to build, split and rebuild that choice. A null condition counts as
 * false, and a missing branch is replaced at construction by TransformSetGeneratorUseDefault. The
 * factory leaves that default branch out of Decompose, and Recompose restores it when it receives
 * two or fewer constituents, so an unset false branch stays unset through a round trip.
 */
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.Gen;
using System.Collections.Generic;

namespace Velletra.Comm.Prop.TransformProp
{
    public class TransformSetGeneratorConditional : IGenerator<TransformComplete>, ICompositeGenerator
    {
        public IGenerator<bool> Condition { get; }
        public IGenerator<TransformComplete> TrueValue { get; }
        public IGenerator<TransformComplete> FalseValue { get; }

        public TransformSetGeneratorConditional(IGenerator<bool> condition, IGenerator<TransformComplete> trueValue, IGenerator<TransformComplete> falseValue)
        {
            Condition = condition;
            TrueValue = trueValue ?? new TransformSetGeneratorUseDefault();
            FalseValue = falseValue ?? new TransformSetGeneratorUseDefault();
        }

        public TransformComplete Generate(IGeneratorContext context)
        {
            // The condition is read on every call and no state is kept, so the output switches as
            // soon as the condition does.
            var cond = Condition?.Generate(context) ?? false;
            if (cond)
            {
                // A branch that yields null is replaced by a transform with no start data rather
                // than returned as null.
                return TrueValue?.Generate(context) ?? new TransformComplete() { startData = null };
            }
            else
            {
                return FalseValue?.Generate(context) ?? new TransformComplete() { startData = null };
            }
        }

        public IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context)
        {
            // Yields condition, true branch and false branch in that order, leaving out any that
            // are null.
            if (Condition != null)
            {
                yield return Condition;
            }
            if (TrueValue != null)
            {
                yield return TrueValue;
            }
            if (FalseValue != null)
            {
                yield return FalseValue;
            }
        }
    }

    public class TransformSetGeneratorConditionalFactory : ICompositionGeneratorFactory<TransformComplete, TransformGeneratorMetadata>
    {
        public GeneratorTypeMetadata FactoryMetadata { get; } = new GeneratorTypeMetadata()
        {
            Name = "Conditional",
            Description = "Switch between two transforms given a specified condition"
        };

        public bool IsAssignableTo(TransformGeneratorMetadata usageMeta)
        {
            // Accepts every usage.
            return true;
        }

        public IGenerator<TransformComplete> ConstructDefault(TransformComplete currentval)
        {
            // Keeps the current value while true. The null false branch becomes the default
            // generator in the constructor.
            return new TransformSetGeneratorConditional(new BooleanGeneratorConst(true),
                TransformSetGeneratorTranslator.ToConstGenerator(currentval),
                null
            );
        }

        public IGenerator<TransformComplete> Clone(IGenerator<TransformComplete> gen)
        {
            // The clone shares all three sub-generators. Its branches are already non-null, so
            // they pass through the constructor unchanged.
            return gen is TransformSetGeneratorConditional ts ? new TransformSetGeneratorConditional(ts.Condition, ts.TrueValue, ts.FalseValue) : null;
        }

        public IGenerator<TransformComplete> Recompose(IGenerator<TransformComplete> original, TransformGeneratorMetadata srcmeta, IList<GeneratorEditingModel> constituents)
        {
            // Constituents come in Decompose's order, condition first. With three or more, the
            // third is the false branch. With two, the false branch is null and the constructor
            // turns it back into the default.
            if (constituents.Count > 2)
            {
                return new TransformSetGeneratorConditional(
                    (constituents[0] as GeneratorEditingModel<bool, BooleanGeneratorMetadata>).Construct(),
                    (constituents[1] as GeneratorEditingModel<TransformComplete, TransformGeneratorMetadata>).Construct(),
                    (constituents[2] as GeneratorEditingModel<TransformComplete, TransformGeneratorMetadata>).Construct()
                );
            }
            else
            {
                return new TransformSetGeneratorConditional(
                    (constituents[0] as GeneratorEditingModel<bool, BooleanGeneratorMetadata>).Construct(),
                    (constituents[1] as GeneratorEditingModel<TransformComplete, TransformGeneratorMetadata>).Construct(),
                    null
                );
            }
        }

        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<TransformComplete> gen, TransformGeneratorMetadata srcmeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            if (gen is TransformSetGeneratorConditional ts)
            {
                yield return new GeneratorEditingModel<bool, BooleanGeneratorMetadata>(ts.Condition, new BooleanGeneratorMetadata()
                {
                    Name = "Condition",
                    Description = ""
                }, ctx, genFactories);

                // Both branches may be left unset in the editor.
                yield return new GeneratorEditingModel<TransformComplete, TransformGeneratorMetadata>(ts.TrueValue, new TransformGeneratorMetadata()
                {
                    Name = "True Value",
                    Description = "This transform will be active while Condition is true",
                    Edit = new TransformEditingMetadata()
                    {
                        AllowUnset = true
                    }
                }, ctx, genFactories);

                // A null or default false branch is left out, so the editor shows two constituents
                // and Recompose rebuilds the default.
                if (ts.FalseValue != null && !(ts.FalseValue is TransformSetGeneratorUseDefault)) {
                    yield return new GeneratorEditingModel<TransformComplete, TransformGeneratorMetadata>(ts.FalseValue, new TransformGeneratorMetadata()
                    {
                        Name = "False Value",
                        Description = "This transform will be active while Condition is false",
                        Edit = new TransformEditingMetadata()
                        {
                            AllowUnset = true
                        }
                    }, ctx, genFactories);
                }
            }
        }
    }
}
