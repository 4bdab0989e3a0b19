/*
 * Serves one named custom generator function as a composition factory for editing. Its behaviour
 * follows whatever function the customFunction setting currently holds. While that value is null,
 * metadata falls back to a name-only description, assignability is false, and no default is built.
 * Clone, Recompose and Decompose each first check for a CustomCompositeGenerator with this
 * factory's function id, and otherwise return null or an empty list. Decompose turns
 * sub-generators into typed GeneratorEditingModels, and Recompose rebuilds the composite from
 * edited models, drawing on the function's default sub-generators.
 */
using Velletra.Base.Collections;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.VectorProp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.Prop.CustomGen
{
    /// <summary>
    /// Factory for custom generator functions backed by an arbitrary scripting language
    /// Support for evaluating some custom composition of generators, which may themselves be composites of other generators
    /// 
    /// In this case, 'T' represents the composite generator container, which is a single "composite" type that has multiple sub-generators, each of a specific type
    /// (Min, Max, Value, Brightness, etc...), all of which are some LiveProperty+Metadata type.  
    /// </summary>

    public class CustomCompositeGeneratorFactory<T, TMeta> : ICompositionGeneratorFactory<T, TMeta>
    {
        /// <summary>
        /// Evaluated on every access, so it reflects the setting's current value; the fallback uses
        /// the function id as the name and inside the description.
        /// </summary>
        public GeneratorTypeMetadata FactoryMetadata => customFunction.Value?.TypeMeta ?? new GeneratorTypeMetadata { Name = customFunctionId, Description = $"Custom Generator Function '{customFunctionId}'" };

        public bool IsAssignableTo(TMeta usageMeta)
            => customFunction.Value == null ? false : customFunction.Value.IsAssignable(usageMeta);

        /// <summary>
        /// Builds the default from the function's DefaultGenerators under this factory's id, or
        /// returns null while no function is loaded.
        /// </summary>
        public IGenerator<T> ConstructDefault(T currentval)
            => customFunction.Value == null ? null : new CustomCompositeGenerator<T, TMeta>(customFunctionId, customFunction.Value.DefaultGenerators);

        private string customFunctionId;
        /// <summary>
        /// Held as a setting rather than a plain value, so a function loaded or replaced later is
        /// used without rebuilding the factory.
        /// </summary>
        private readonly IReadonlySetting<ICustomGeneratorFunctionFactory<T, TMeta>> customFunction;
        public CustomCompositeGeneratorFactory(IReadonlySetting<ICustomGeneratorFunctionFactory<T, TMeta>> customFunction, string customFunctionId)
        {
            this.customFunction = customFunction;
            this.customFunctionId = customFunctionId;
        }

        /// <summary>
        /// The copy gets new entry objects, but each still refers to the same generator and
        /// metadata instances as the source.
        /// </summary>
        public IGenerator<T> Clone(IGenerator<T> gen)
        {
            if (gen is not CustomCompositeGenerator<T, TMeta> ccg || ccg.CustomFunctionId != customFunctionId)
                return null;

            return new CustomCompositeGenerator<T, TMeta>(customFunctionId, ccg.ScriptedSubGens.Select(ssg => new CustomGeneratorSubGenEntry { generator = ssg.generator, meta = ssg.meta }));

        }

        public IGenerator<T> Recompose(IGenerator<T> original, TMeta srcMeta, IList<GeneratorEditingModel> constituents)
        {
            if (original is not CustomCompositeGenerator<T, TMeta> scg || scg.CustomFunctionId != customFunctionId)
                return null;

            // A null function or null defaults both yield an empty list, so only the constituents
            // supply entries in that case.
            var defaultSubgens = customFunction.Value?.DefaultGenerators?.ToList() ?? Enumerable.Empty<CustomGeneratorSubGenEntry>().ToList();
            return new CustomCompositeGenerator<T, TMeta>(customFunctionId, Enumerate.Range(0, Math.Max(constituents.Count, defaultSubgens.Count) - 1).Select(i =>
            {
                // Positions past the edited constituents take the function's default generator and
                // metadata; for example, with 2 constituents and 3 defaults, index 2 comes from
                // the defaults.
                if (i >= constituents.Count)
                {
                    // no "alternative" constituent, use a clone of our 'defaults' list gen+meta
                    return new CustomGeneratorSubGenEntry
                    {
                        generator = defaultSubgens[i].generator,
                        meta = defaultSubgens[i].meta
                    };
                }

                // ConstructGeneric builds the edited generator. Whether the old metadata survives
                // depends on its produced type matching the default at the same index.
                var constituentGen = constituents[i].ConstructGeneric();
                // The first branch keeps the original entry's meta at index i, which assumes the
                // original has at least as many entries as the constituents.
                if (i < constituents.Count && i < defaultSubgens.Count && PropertyHelpers.AreGeneratorsOfSameProducedType(constituentGen, defaultSubgens[i].generator))
                {
                    // if constituentGen is of same type as matching defaultgenentry, use new gen and old meta
                    return new CustomGeneratorSubGenEntry
                    {
                        generator = constituentGen,
                        meta = scg.ScriptedSubGens[i].meta
                    };
                }
                else if (i < constituents.Count)
                {
                    // constituent is a 'new' entry (type didn't exist before!) so use its meta for this one going forward
                    return new CustomGeneratorSubGenEntry
                    {
                        generator = constituentGen,
                        meta = constituents[i].BaseMeta.Value
                    };
                }
                else if (i < defaultSubgens.Count)
                {
                    return new CustomGeneratorSubGenEntry
                    {
                        generator = defaultSubgens[i].generator,
                        meta = defaultSubgens[i].meta
                    };
                }

                return null;
            }));
        }

        /// <summary>
        /// ToList builds the models once, so enumerating the result again does not create new
        /// editing models.
        /// </summary>
        public IEnumerable<GeneratorEditingModel> Decompose(IGenerator<T> gen, TMeta srcMeta, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            if (gen is not CustomCompositeGenerator<T, TMeta> ccg || ccg.CustomFunctionId != customFunctionId)
                return Enumerable.Empty<GeneratorEditingModel>();

            return ccg.ScriptedSubGens.Select((sg,i) => MapSubGenToGem(sg, i, ctx, genFactories))
                .Where(x => x != null)
                .ToList();
        }

        /// <summary>
        /// Tests the same eight produced types as CustomSubGenToPb, in the same order. The metadata
        /// is cast with as, so a metadata object of another class reaches the editing model as
        /// null.
        /// </summary>
        private GeneratorEditingModel MapSubGenToGem(CustomGeneratorSubGenEntry sg, int i, IGeneratorContext ctx, GeneratorFactorySet genFactories)
        {
            if(sg.generator is IGenerator<double> sgens)
            {
                return new GeneratorEditingModel<double, ScalarGeneratorMetadata>(sgens, sg.meta as ScalarGeneratorMetadata, ctx, genFactories);
            }
            if(sg.generator is IGenerator<string> stgens)
            {
                return new GeneratorEditingModel<string, StringGeneratorMetadata>(stgens, sg.meta as StringGeneratorMetadata, ctx, genFactories);
            }
            if (sg.generator is IGenerator<PropertyId> pgens)
            {
                return new GeneratorEditingModel<PropertyId, LinkGeneratorMetadata>(pgens, sg.meta as LinkGeneratorMetadata, ctx, genFactories);
            }
            if(sg.generator is IGenerator<Base.Math.Float4> vgens)
            {
                return new GeneratorEditingModel<Velletra.Base.Math.Float4, VectorGeneratorMetadata>(vgens, sg.meta as VectorGeneratorMetadata, ctx, genFactories);
            }
            if(sg.generator is IGenerator<Base.Math.Color4F> cgens)
            {
                return new GeneratorEditingModel<Velletra.Base.Math.Color4F, ColorGeneratorMetadata>(cgens, sg.meta as ColorGeneratorMetadata, ctx, genFactories);
            }
            if(sg.generator is IGenerator<bool> bgens)
            {
                return new GeneratorEditingModel<bool, BooleanGeneratorMetadata>(bgens, sg.meta as BooleanGeneratorMetadata, ctx, genFactories);
            }
            if(sg.generator is IGenerator<System.Text.Json.Nodes.JsonObject> jgens)
            {
                return new GeneratorEditingModel<System.Text.Json.Nodes.JsonObject, JsonGeneratorMetadata>(jgens, sg.meta as JsonGeneratorMetadata, ctx, genFactories);
            }
            if(sg.generator is IGenerator<Velletra.Comm.Prop.TransformProp.TransformComplete> tgens)
            {
                return new GeneratorEditingModel<Velletra.Comm.Prop.TransformProp.TransformComplete, Velletra.Comm.Prop.TransformProp.TransformGeneratorMetadata>(tgens, sg.meta as Velletra.Comm.Prop.TransformProp.TransformGeneratorMetadata, ctx, genFactories);
            }

            throw new NotImplementedException("Missing type case in CustomCompositeGenerator");
        }
    }
}
