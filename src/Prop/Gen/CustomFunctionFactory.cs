/*
 * Pairs a custom function factory with its composite generator factory, and defines a custom
 * function factory that is also its own function. The delegated factory hands out itself from
 * AcquireFunction and ignores the Begin, SetCurrentValue and End calls. It computes each value by
 * calling a supplied delegate over the sub-generator list, padded with its defaults.
 */
using Velletra.Base.Collections;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using System;
using System.Collections.Generic;
using System.Linq;

using Velletra.Comm.Prop.CustomGen;

namespace Velletra.Comm.Prop.Gen
{
    public class CustomGeneratorFactoryEntry<T, TMetadata>
    {
        public ICustomGeneratorFunctionFactory<T, TMetadata> fnFactory;
        public CustomCompositeGeneratorFactory<T, TMetadata> genFactory;
    }

    public class DelegatedCustomGeneratorFunctionFactory<T, TMetadata> : ICustomGeneratorFunctionFactory<T, TMetadata>, ICustomFunction<T>
    {
        private Func<List<CustomGeneratorSubGenEntry>, IGeneratorContext, T> fn;
        private Func<TMetadata, bool> assignableFn;

        public IEnumerable<IGenerator> DefaultDependencies => Enumerable.Empty<IGenerator>();

        public List<CustomGeneratorSubGenEntry> DefaultGenerators { get; private set; }
        public GeneratorTypeMetadata TypeMeta { get; private set; }

        public DelegatedCustomGeneratorFunctionFactory(
            Func<List<CustomGeneratorSubGenEntry>, IGeneratorContext, T> fn, 
            Func<TMetadata, bool> assignableFn,
            List<CustomGeneratorSubGenEntry> defaultGenerators,
            GeneratorTypeMetadata typeMeta)
        {
            this.fn = fn;
            this.assignableFn = assignableFn;
            this.DefaultGenerators = defaultGenerators;
            this.TypeMeta = typeMeta;
        }

        public void AcquireFunction(ref ICustomFunction<T> fn)
        {
            // The same instance is handed to every caller, so all acquirers share one function;
            // this class raises ValueChanged nowhere.
            fn = (this);
        }

        public void SetCurrentValue(T t)
        {
        }

        public void Begin(List<CustomGeneratorSubGenEntry> subgens, IGeneratorContext ctx)
        {
        }

        public T Evaluate(List<CustomGeneratorSubGenEntry> subgens, IGeneratorContext ctx)
        {
            if (fn!=null)
                return fn(subgens.And(DefaultGenerators?.Skip(subgens.Count)).ToList(), ctx);

            // Without a delegate the type's default is returned, such as 0, null or false.
            return default;
        }

        public void End()
        {
        }

        public event EventHandler ValueChanged;

        public bool IsAssignable(TMetadata meta)
        {
            // A missing delegate makes no metadata assignable.
            return assignableFn?.Invoke(meta) ?? false;
        }
    }
}
