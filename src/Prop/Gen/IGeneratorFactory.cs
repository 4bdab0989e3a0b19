using System;
using System.Collections.Generic;
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.Gen
{
    /// <summary>
    /// Builds and clones generators of one kind.
    /// </summary>
    public interface IGeneratorFactory<T, TMetadata>
    {
        GeneratorTypeMetadata FactoryMetadata { get; }
        bool IsAssignableTo(TMetadata usageMeta);
        IGenerator<T> ConstructDefault(T currentval);
        IGenerator<T> Clone(IGenerator<T> gen);
    }

    /// <summary>
    /// A factory whose generators split into editable constituents and are rebuilt from them.
    /// </summary>
    public interface ICompositionGeneratorFactory<T, TMetadata> : IGeneratorFactory<T, TMetadata>
    {
        IGenerator<T> Recompose(IGenerator<T> original, TMetadata srcMeta, IList<GeneratorEditingModel> constituents);
        IEnumerable<GeneratorEditingModel> Decompose(IGenerator<T> gen, TMetadata srcMeta, IGeneratorContext ctx, GeneratorFactorySet factories);
    }

    /// <summary>
    /// The factories of one value type, as seen without its metadata type.
    /// </summary>
    public interface IGeneratorFactories<T>
    {
        IReadonlySetting<ICustomGeneratorFunction<T>> FindCustomFunction(string customFunctionId);
    }

    /// <summary>
    /// One running instance of a custom function.
    /// </summary>
    public interface ICustomFunction<T>
    {
        void SetCurrentValue(T t);
        void Begin(List<CustomGeneratorSubGenEntry> subgens, IGeneratorContext ctx);
        T Evaluate(List<CustomGeneratorSubGenEntry> subgens, IGeneratorContext ctx);
        void End();
        event EventHandler ValueChanged;
    }

    /// <summary>
    /// A custom function definition: hands out function instances and its default sub-generators.
    /// </summary>
    public interface ICustomGeneratorFunction<T>
    {
        void AcquireFunction(ref ICustomFunction<T> fn);
        IEnumerable<IGenerator> DefaultDependencies { get; }
        List<CustomGeneratorSubGenEntry> DefaultGenerators { get; }
        GeneratorTypeMetadata TypeMeta { get; }
    }

    public interface ICustomGeneratorFunctionFactory<T, TMetadata> : ICustomGeneratorFunction<T>
    {
        bool IsAssignable(TMetadata meta);
    }
}
