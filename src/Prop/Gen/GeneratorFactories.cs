/*
 * Keeps the registry of generator factories for one value type. Standard factories are registered
 * under both their generator type name and their metadata name, and custom-function factories are
 * defined at run time by id. A lookup by name tries metadata names, then cached custom generator
 * factories, then builds a composite factory for a defined function, and otherwise falls back to
 * the default. Each custom generator factory reads its function through a setting bound to the
 * function dictionary and its key, not through the function itself.
 */
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using System;
using System.Collections.Generic;
using System.Linq;

using Velletra.Comm.Prop.CustomGen;

namespace Velletra.Comm.Prop.Gen
{
    public class GeneratorFactories<T, TMetadata> : IGeneratorFactories<T>
    {
        #region Defaults
        /// <summary>
        /// Stays null until a factory is registered with isDefault; if several are, the last one
        /// wins.
        /// </summary>
        private IGeneratorFactory<T, TMetadata> defaultFactory;
        public IGeneratorFactory<T, TMetadata> DefaultFactory => defaultFactory;

        #endregion

        #region Standard Factories

        Dictionary<string, IGeneratorFactory<T, TMetadata>> factoriesOfTypeByTypeName = new Dictionary<string, IGeneratorFactory<T, TMetadata>>();
        Dictionary<string, IGeneratorFactory<T, TMetadata>> factoriesOfTypeByMetaName = new Dictionary<string, IGeneratorFactory<T, TMetadata>>();
        public IEnumerable<string> FactoryTypes => factoriesOfTypeByTypeName.Keys;
        public IEnumerable<string> FactoryNames => factoriesOfTypeByMetaName.Keys.And(customFunctionFactories.Keys.AsEnumerable());

        public event EventHandler CustomFunctionListChanged;

        public IGeneratorFactory<T, TMetadata> FindFactory(string byname)
        {
            // A null name selects the default factory.
            if (byname == null)
                return defaultFactory;
            if (factoriesOfTypeByMetaName.TryGetValue(byname, out var existing))
                return existing;
            if (customGeneratorFactories.TryGetValue(byname, out var existcustom))
                return existcustom;

            if (customFunctionFactories.TryGetValue(byname, out _))
            {
                // Caches the new factory, so later lookups of this name stop at the cache check
                // above.
                var ret = new CustomCompositeGeneratorFactory<T, TMetadata>(FindCustomFunctionFactory(byname), byname);
                customGeneratorFactories.Add(byname, ret);
                return ret;
            }

            // An unknown name yields the default factory rather than null.
            return defaultFactory;
        }

        public IGeneratorFactory<T, TMetadata> FindFactory(IGenerator byGen)
        {
            if (byGen == null)
                return this.defaultFactory;

            if (byGen is ICustomGenerator custom)
            {
                // Custom generators resolve by their function id, so they reach the custom
                // factories and not the type-name table.
                return FindFactory(custom.CustomFunctionId);
            }

            // Other generators resolve by the short name of their runtime type, which is the key
            // Register stores.
            return factoriesOfTypeByTypeName.LookupC(byGen.GetType().Name);
        }

        public IGeneratorFactory<T, TMetadata> FindFactory<Tgentype>() where Tgentype : IGenerator<T>
        {
            return factoriesOfTypeByTypeName.LookupC(typeof(Tgentype).Name);
        }

        #endregion

        #region Custom Function Factories

        NotifyDictionary<string, ICustomGeneratorFunctionFactory<T, TMetadata>> customFunctionFactories = new NotifyDictionary<string, ICustomGeneratorFunctionFactory<T, TMetadata>>();
        NotifyDictionary<string, IGeneratorFactory<T, TMetadata>> customGeneratorFactories = new NotifyDictionary<string, IGeneratorFactory<T, TMetadata>>();

        public IReadonlySetting<ICustomGeneratorFunctionFactory<T, TMetadata>> FindCustomFunctionFactory(string customFunctionId)
        {
            return new NotifyDictionaryValueSetting<string, ICustomGeneratorFunctionFactory<T, TMetadata>>(customFunctionFactories, customFunctionId, null);
        }

        public IReadonlySetting<ICustomGeneratorFunction<T>> FindCustomFunction(string customFunctionId)
        {
            // Builds the same kind of setting over the same key as FindCustomFunctionFactory,
            // returned under the function interface.
            return new NotifyDictionaryValueSetting<string, ICustomGeneratorFunctionFactory<T, TMetadata>>(customFunctionFactories, customFunctionId, null);
        }

        public IEnumerable<IGeneratorFactory<T, TMetadata>> AllFactories
        {
            get
            {
                foreach (var c in factoriesOfTypeByTypeName)
                {
                    yield return c.Value;
                }
                // Removing a function does not remove its generator factory, so that factory is
                // still listed here.
                foreach (var c in customGeneratorFactories)
                {
                    yield return c.Value;
                }
            }
        }

        public IEnumerable<IGeneratorFactory<T, TMetadata>> AllAssignableFactories(TMetadata forMeta)
        {
            return AllFactories.Where(v => v.IsAssignableTo(forMeta));
        }

        #endregion

        #region Registration

        public void Register<Tgen>(IGeneratorFactory<T, TMetadata> fact, bool isDefault = false) where Tgen : IGenerator<T>
        {
            // Both Add calls throw on a duplicate key. If only the metadata name is a duplicate,
            // the type-name entry has already been added when the second Add throws.
            factoriesOfTypeByTypeName.Add(typeof(Tgen).Name, fact);
            factoriesOfTypeByMetaName.Add(fact.FactoryMetadata.Name, fact);

            if (isDefault)
            {
                defaultFactory = fact;
            }
        }

        public IDisposable DefineCustomFunction(string customFunctionId, ICustomGeneratorFunctionFactory<T, TMetadata> customFn)
        {
            // Assigning through the indexer replaces an earlier function under the same id instead
            // of throwing.
            customFunctionFactories[(customFunctionId)] = customFn;
            // Creates at most one generator factory per id. On redefinition the existing factory
            // is kept and goes on reading this id's dictionary entry.
            if (!customGeneratorFactories.ContainsKey(customFunctionId))
            {
                var newGenFact = new CustomCompositeGeneratorFactory<T, TMetadata>(FindCustomFunctionFactory(customFunctionId), customFunctionId);

                customGeneratorFactories.Add(customFunctionId, newGenFact);
            }

            CustomFunctionListChanged?.Invoke(this, EventArgs.Empty);

            // Disposing removes the entry only while it still holds this function, so a handle
            // from a replaced definition leaves the newer one in place. The generator factory
            // stays registered either way.
            return new Base.Core.DelegatedDisposalHelper(() =>
            {
                if (customFunctionFactories.TryGetValue(customFunctionId, out var atkey))
                {
                    if (atkey == customFn)
                    {
                        customFunctionFactories.Remove(customFunctionId);

                        CustomFunctionListChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            });
        }
        #endregion
    }
}
