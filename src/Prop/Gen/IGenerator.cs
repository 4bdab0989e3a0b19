using System;
using System.Collections.Generic;
using Velletra.Comm.Prop.TransformProp;

namespace Velletra.Comm.Prop.Gen
{
    /// <summary>
    /// Any generator of property values, whatever type it produces.
    /// </summary>
    public interface IGenerator
    {
    }

    /// <summary>
    /// Produces a value of T in a given context.
    /// </summary>
    public interface IGenerator<T> : IGenerator
    {
        T Generate(IGeneratorContext context);
    }

    /// <summary>
    /// A generator built from sub-generators.
    /// </summary>
    public interface ICompositeGenerator
    {
        IEnumerable<IGenerator> FetchSubGenerators(IGeneratorContext context);
    }

    /// <summary>
    /// A generator that wraps another one, evaluating it in a context of its own.
    /// </summary>
    public interface IWrappedGenerator
    {
        IGenerator InternalGenerator { get; }
    }

    /// <summary>
    /// A generator that reads other properties, named statically.
    /// </summary>
    public interface IDependentGenerator
    {
        IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context);
    }

    /// <summary>
    /// A generator whose dependencies are resolved from the values of its source properties.
    /// </summary>
    public interface IDynamicDependentGenerator
    {
        IEnumerable<PropertyId> FetchDynamicSourceDependencies(IGeneratorContext context);
        IEnumerable<PropertyId> GenerateResolvedDependencies(IGeneratorContext context);
    }

    /// <summary>
    /// A generator that holds state between Begin and End in a bound context.
    /// </summary>
    public interface IStatefulGenerator
    {
        void Begin(IGeneratorContext ctx);
        void End(IGeneratorContext ctx);
    }

    /// <summary>
    /// A generator seeded with the property's current value when assigned.
    /// </summary>
    public interface IInitialValueGenerator
    {
    }

    public interface IInitialValueGenerator<T> : IInitialValueGenerator
    {
        void SetCurrentValue(T t);
    }

    /// <summary>
    /// A generator that announces new values on its own.
    /// </summary>
    public interface IUpdatingValueGenerator : IGenerator
    {
        event EventHandler ValueUpdatedEvent;
    }

    /// <summary>
    /// A generator evaluated by a custom function registered under an id.
    /// </summary>
    public interface ICustomGenerator
    {
        string CustomFunctionId { get; }
    }

    /// <summary>
    /// Supplies the transform of the source data a property was created from.
    /// </summary>
    public interface ITransformSource
    {
        TransformComplete SourceDataTransform { get; }
    }
}
