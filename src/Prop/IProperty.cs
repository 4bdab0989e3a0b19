using System;
using System.Collections.Generic;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop
{
    /// <summary>
    /// Anything in the property tree that has a value: a property or a sub-property.
    /// </summary>
    public interface IPropertyValue
    {
        string Identifier { get; }
        PropertyId AbsoluteId { get; }
        PropertySetManager Container { get; }
        bool IsCurrentlyHierarchicallyDependentUpon(PropertyId prop);
    }

    public interface IPropertyValue<T> : IPropertyValue
    {
        /// <summary>
        /// Live value, or the error that replaced it.
        /// </summary>
        IReadonlySetting<Maybe<T>> Current { get; }
        T ValueOrThrow();
    }

    /// <summary>
    /// A value that sub-properties can be computed from.
    /// </summary>
    public interface IPropertyInternal : IPropertyValue
    {
    }

    public interface IPropertyInternal<T> : IPropertyInternal, IPropertyValue<T>
    {
        T ComputeCurrentValue(IGeneratorContext ctx);
        GeneratorContext BoundGeneratorContext { get; }
    }

    /// <summary>
    /// Receives notice that a property it depends upon changed.
    /// </summary>
    public interface IPropertyDependee
    {
        void NotifyDependencyUpdated(Stack<IProperty> updateStack);
    }

    /// <summary>
    /// Owner of a set of dependency bindings: filters and receives their changes.
    /// </summary>
    public interface IPropertyDependencyReceiver
    {
        bool AllowDependency(IProperty dependency);
        void DependencyChanged(Stack<IProperty> updateStack);
    }

    /// <summary>
    /// A property held by a PropertySetManager, whatever its value type.
    /// </summary>
    public interface IProperty : IPropertyValue, IPropertyDependee
    {
        IReadonlySetting<PropertyMetadata> BaseMeta { get; }
        void Shutdown();
        IReadonlySetting<ISubProperty> GetSubProperty(string subname);
        IPropertyValue GetSubPropertySimple(string subname);
        IReadonlySetting<Maybe<TOut>> GetSubPropertyValue<TOut>(string subname);
        void RegisterSubProperty(string subId, ISubProperty subprop);
        void RegisterDownstreamDependency(IPropertyDependee thiscaresaboutus);
        void DeregisterDownstreamDependency(IPropertyDependee thiscaresaboutus);
    }

    /// <summary>
    /// A property of type T, whose value comes from the highest priority assignment.
    /// </summary>
    public interface IProperty<T> : IProperty, IPropertyValue<T>
    {
        void UpdateValue(string id, int priority, IGenerator<T> newvalue);
        void ClearValue(string id);
    }

    /// <summary>
    /// Inspection of a property's generation.
    /// </summary>
    public interface IPropertyDiagnostics
    {
        IEnumerable<string> FetchInitializedSubProperties();
        string DescribeGeneration();
    }

    public interface IPropertyDiagnostics<T> : IPropertyDiagnostics
    {
        IReadonlySetting<T> DefaultValue { get; }
        IReadonlySetting<IGenerator<T>> LiveGenerator { get; }
        IReadonlySetting<PrioritySet<IGenerator<T>>.AssignmentEntry> LiveGeneratorAssignment { get; }
    }

    /// <summary>
    /// A value derived from a property (or another sub-property).
    /// </summary>
    public interface ISubProperty : IPropertyValue
    {
        IProperty RootProperty { get; }
        void Unbind();
    }

    public interface ISubProperty<T> : ISubProperty, IPropertyValue<T>
    {
    }

    /// <summary>
    /// A sub-property that can be bound to a source of type Tsrc.
    /// </summary>
    public interface ISubPropertyOf<Tsrc> : ISubProperty
    {
        void BindToSource(IPropertyInternal<Tsrc> prop, string asName);
    }

    /// <summary>
    /// Keeps sub-computations that belong to the current value.
    /// </summary>
    public interface IComputationCache
    {
        T SubComputationCache<T>(string key, Func<T> generator);
    }

    /// <summary>
    /// A value that can be read as several types; tells which ones hold.
    /// </summary>
    public interface IQueryableTypePropertyValue
    {
        bool IsScalar();
        bool IsString();
        bool IsBoolean();
        bool IsVector();
        bool IsColor();
        bool IsJson();
        bool IsLink();
        bool IsTransform();
    }
}
