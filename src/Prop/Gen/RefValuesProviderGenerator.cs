/*
 * Wraps another generator so that chosen property ids resolve to values from supplied provider
 * generators instead of from the surrounding lookup. RefValuesProviderGenerator forwards Generate,
 * Begin, End and resolved-dependency calls to the wrapped generator through a
 * RefValuesProviderContext built around the caller's context. That context answers lookups for
 * provided ids by running the matching provider and returning its result as a
 * LiteralPropertyValue; every other id goes to the outer context. The wrapper caches one such
 * context and rebuilds it whenever it receives a different outer context instance. Dependency
 * queries are rewritten so that a provided id also reports its provider's own dependencies.
 */
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;
using System.Text.Json.Nodes;

namespace Velletra.Comm.Prop.Gen;

public class RefValuesProviderGenerator : IGenerator<double>,
                                          IGenerator<string>,
                                          IGenerator<PropertyId>,
                                          IGenerator<Float4>,
                                          IGenerator<Color4F>,
                                          IGenerator<bool>,
					  IGenerator<JsonObject>,
					  IGenerator<TransformComplete>,
					  IGenerator<ITransformUpdate>,
                                          IDependentGenerator,
                                          IDynamicDependentGenerator,
                                          IWrappedGenerator,
                                          IStatefulGenerator
{
    /// <summary>
    /// Each Generate overload casts this with as and calls it directly, so it has to implement the
    /// IGenerator&lt;T&gt; being requested.
    /// </summary>
    private IGenerator wrappedGen;

    public IGenerator InternalGenerator => wrappedGen;

    /// <summary>
    /// Order matters, because the context scans this list front to back and the first entry with a
    /// matching id and value type wins. The same list instance is handed to every
    /// RefValuesProviderContext, so entries added later are visible to an already cached context.
    /// </summary>
    public List<RefValueProvided> RefsProvided { get; private set; } = new();

    public class RefValueProvided
    {
        public PropertyId refId;
        public IGenerator value;
    }

    /// <summary>
    /// Reused across calls for as long as the same outer context instance is passed in; the check
    /// compares references.
    /// </summary>
    private RefValuesProviderContext wrappedCtx = null;

    public RefValuesProviderGenerator(IGenerator wrappedGen, IEnumerable<RefValueProvided> refsProvided)
    {
        this.wrappedGen = wrappedGen;
	    RefsProvided.AddRange(refsProvided);
    }

    /// <summary>
    /// Every Generate overload follows this pattern: rebuild the cached context if the outer one
    /// changed, then delegate using the wrapping context. This way the wrapped generator's lookups
    /// hit the provided refs first.
    /// </summary>
    double IGenerator<double>.Generate(IGeneratorContext context)
    {
        if (this.wrappedCtx == null || this.wrappedCtx.wrapped != context)
        {
            wrappedCtx = new RefValuesProviderContext(context, RefsProvided);
        }
        return (wrappedGen as IGenerator<double>).Generate(wrappedCtx);
    }
    string IGenerator<string>.Generate(IGeneratorContext context)
    {
        if (this.wrappedCtx == null || this.wrappedCtx.wrapped != context)
        {
            wrappedCtx = new RefValuesProviderContext(context, RefsProvided);
        }
        return (wrappedGen as IGenerator<string>).Generate(wrappedCtx);
    }
    PropertyId IGenerator<PropertyId>.Generate(IGeneratorContext context)
    {
        if (this.wrappedCtx == null || this.wrappedCtx.wrapped != context)
        {
            wrappedCtx = new RefValuesProviderContext(context, RefsProvided);
        }
        return (wrappedGen as IGenerator<PropertyId>).Generate(wrappedCtx);
    }
    Float4 IGenerator<Float4>.Generate(IGeneratorContext context)
    {
        if (this.wrappedCtx == null || this.wrappedCtx.wrapped != context)
        {
            wrappedCtx = new RefValuesProviderContext(context, RefsProvided);
        }
        return (wrappedGen as IGenerator<Float4>).Generate(wrappedCtx);
    }
    Color4F IGenerator<Color4F>.Generate(IGeneratorContext context)
    {
        if (this.wrappedCtx == null || this.wrappedCtx.wrapped != context)
        {
            wrappedCtx = new RefValuesProviderContext(context, RefsProvided);
        }
        return (wrappedGen as IGenerator<Color4F>).Generate(wrappedCtx);
    }
    bool IGenerator<bool>.Generate(IGeneratorContext context)
    {
        if (this.wrappedCtx == null || this.wrappedCtx.wrapped != context)
        {
            wrappedCtx = new RefValuesProviderContext(context, RefsProvided);
        }
        return (wrappedGen as IGenerator<bool>).Generate(wrappedCtx);
    }
    JsonObject IGenerator<JsonObject>.Generate(IGeneratorContext context)
    {
        if (this.wrappedCtx == null || this.wrappedCtx.wrapped != context)
        {
            wrappedCtx = new RefValuesProviderContext(context, RefsProvided);
        }
        return (wrappedGen as IGenerator<JsonObject>).Generate(wrappedCtx);
    }
    TransformComplete IGenerator<TransformComplete>.Generate(IGeneratorContext context)
    {
        if (this.wrappedCtx == null || this.wrappedCtx.wrapped != context)
        {
            wrappedCtx = new RefValuesProviderContext(context, RefsProvided);
        }
        return (wrappedGen as IGenerator<TransformComplete>).Generate(wrappedCtx);
    }
    ITransformUpdate IGenerator<ITransformUpdate>.Generate(IGeneratorContext context)
    {
        if (this.wrappedCtx == null || this.wrappedCtx.wrapped != context)
        {
            wrappedCtx = new RefValuesProviderContext(context, RefsProvided);
        }
        return (wrappedGen as IGenerator<ITransformUpdate>).Generate(wrappedCtx);
    }

    public override string ToString()
    {
        return $"refswrap({wrappedGen})";
    }

    /// <summary>
    /// Gathers the ids read by dependent generators under the wrapped one, queried with the outer
    /// context, then expands each through RefMapDependencies. For example, suppose the wrapped
    /// generator depends on A and B, and A is provided by a generator that depends on C. The result
    /// is C, A, B.
    /// </summary>
    public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
    {
        return wrappedGen
            .GetDescendentDependentGenerators(context)
            .SelectMany(g => g.FetchDependencies(context).EmptyIfNull()).SelectMany(pid => RefMapDependencies(pid, context));
    }

    /// <summary>
    /// Same expansion as FetchDependencies, but over dynamic source dependencies and the providers'
    /// own dynamic sources.
    /// </summary>
    public IEnumerable<PropertyId> FetchDynamicSourceDependencies(IGeneratorContext context)
    {
        return wrappedGen
            .GetDescendentDynamicDependentGenerators(context)
            .SelectMany(g => g.FetchDynamicSourceDependencies(context).EmptyIfNull()).SelectMany(pid => RefMapDynSourceDependencies(pid, context));
    }

    /// <summary>
    /// Unlike the two fetch methods, this queries descendants with the wrapping context and applies
    /// no ref mapping, so resolution done inside them sees the provided values.
    /// </summary>
    public IEnumerable<PropertyId> GenerateResolvedDependencies(IGeneratorContext context)
    {
        if (this.wrappedCtx == null || this.wrappedCtx.wrapped != context)
        {
            wrappedCtx = new RefValuesProviderContext(context, RefsProvided);
        }

        return wrappedGen.GetDescendentDynamicDependentGenerators(wrappedCtx).SelectMany(g => g.GenerateResolvedDependencies(wrappedCtx).EmptyIfNull());
    }

    /// <summary>
    /// Yields the dependencies of every provider whose id equals dep, with duplicate entries each
    /// contributing, then yields dep itself. Dep is reported even when it is provided. Providers
    /// that are not dependent generators add nothing.
    /// </summary>
    private IEnumerable<PropertyId> RefMapDependencies(PropertyId dep, IGeneratorContext context)
    {
        foreach (var c in RefsProvided)
        {
            if (c.refId != dep) { continue; }
            var dependentGen = c.value as IDependentGenerator;
	        if (dependentGen != null) {
		        foreach (var dependency in dependentGen.FetchDependencies(context))
		        {
		            yield return dependency;
		        }
	        }
	    }

        yield return dep;
    }

    /// <summary>
    /// Same rule as RefMapDependencies, applied to providers that are dynamic dependent generators.
    /// </summary>
    private IEnumerable<PropertyId> RefMapDynSourceDependencies(PropertyId dep, IGeneratorContext context)
    {
        foreach (var c in RefsProvided)
        {
            if (c.refId != dep) { continue; }
            var dynamicGen = c.value as IDynamicDependentGenerator;
            if (dynamicGen != null)
            {
	            foreach (var dependency in dynamicGen.FetchDynamicSourceDependencies(context))
	            {
	                yield return dependency;
	            }
            }
        }

        yield return dep;
    }

    /// <summary>
    /// Descendant stateful generators of the wrapped one start with the wrapping context. Provider
    /// generators start with the outer context, which is also the context the lookups use when they
    /// run providers.
    /// </summary>
    public void Begin(IGeneratorContext ctx)
    {
        if (this.wrappedCtx == null || this.wrappedCtx.wrapped != ctx)
        {
            wrappedCtx = new RefValuesProviderContext(ctx, RefsProvided);
        }

        this.wrappedGen.GetDescendentStatefulGenerators(wrappedCtx).ForEach(sg => { sg.Begin(this.wrappedCtx); });

        foreach (var c in RefsProvided)
        {
            var cstate = c.value as IStatefulGenerator;
	        if (cstate != null)
	        {
		        cstate.Begin(ctx);
	        }
        }
    }

    /// <summary>
    /// Mirrors Begin with the same split of contexts, ending the wrapped side before the providers.
    /// </summary>
    public void End(IGeneratorContext ctx)
    {
        if (this.wrappedCtx == null || this.wrappedCtx.wrapped != ctx)
        {
            wrappedCtx = new RefValuesProviderContext(ctx, RefsProvided);
        }

        this.wrappedGen.GetDescendentStatefulGenerators(wrappedCtx).ForEach(sg => { sg.End(this.wrappedCtx); });

        foreach (var c in RefsProvided)
        {
            var cstate = c.value as IStatefulGenerator;
	        if (cstate != null)
	        {
		        cstate.End(ctx);
	        }
        }
    }

}

/// <summary>
/// Members that do not involve provided refs forward to the outer context, except TransformSrc,
/// which is always null here.
/// </summary>
public class RefValuesProviderContext : IGeneratorContext
{
    internal IGeneratorContext wrapped;
    private List<RefValuesProviderGenerator.RefValueProvided> refsProvided;

    public GeneratorContextOptionals Optionals => wrapped.Optionals;
    public GeneratorFactorySet FactorySet => wrapped.FactorySet;

    public PropertyId PropertyContext => wrapped.PropertyContext;

    public RefValuesProviderContext(IGeneratorContext wrap, List<RefValuesProviderGenerator.RefValueProvided> refsProvided)
    {
        this.wrapped = wrap;
        this.refsProvided = refsProvided;
    }

    public ITransformSource TransformSrc => null;

    /// <summary>
    /// Provider values are generated afresh on each lookup using the outer context, so a provider
    /// cannot see other provided refs through this context. An entry whose id matches but whose
    /// generator is not IGenerator&lt;double&gt; is skipped and the scan continues. If nothing
    /// fits, the call falls back to the outer context. The other typed lookups below follow the
    /// same rule for their own types.
    /// </summary>
    public IPropertyValue<double> FindScalar(PropertyId propName)
    {
        foreach (var c in refsProvided)
        {
	        if (propName == c.refId)
	        {
	            var g = c.value as IGenerator<double>;
	            if (g != null) { return new LiteralPropertyValue<double>(g.Generate(wrapped)); }
	        }
        }

        return wrapped.FindScalar(propName);
    }

    public IPropertyValue<string> FindString(PropertyId propName)
    {
        foreach (var c in refsProvided)
        {
	        if (propName == c.refId)
	        {
	            var g = c.value as IGenerator<string>;
	            if (g != null) { return new LiteralPropertyValue<string>(g.Generate(wrapped)); }
	        }
        }

        return wrapped.FindString(propName);
    }

    public IPropertyValue<Float4> FindVector(PropertyId propName)
    {
        foreach (var c in refsProvided)
        {
	        if (propName == c.refId)
	        {
	            var g = c.value as IGenerator<Float4>;
	            if (g != null) { return new LiteralPropertyValue<Float4>(g.Generate(wrapped)); }
	        }
        }

        return wrapped.FindVector(propName);
    }

    public IPropertyValue<Color4F> FindColor(PropertyId propName)
    {
        foreach (var c in refsProvided)
        {
	        if (propName == c.refId)
	        {
	            var g = c.value as IGenerator<Color4F>;
	            if (g != null) { return new LiteralPropertyValue<Color4F>(g.Generate(wrapped)); }
	        }
        }

        return wrapped.FindColor(propName);
    }

    public IPropertyValue<bool> FindBoolean(PropertyId propName)
    {
        foreach (var c in refsProvided)
        {
	        if (propName == c.refId)
	        {
	            var g = c.value as IGenerator<bool>;
	            if (g != null) { return new LiteralPropertyValue<bool>(g.Generate(wrapped)); }
	        }
        }

        return wrapped.FindBoolean(propName);
    }

    public IPropertyValue<PropertyId> FindLink(PropertyId propName)
    {
        foreach (var c in refsProvided)
        {
	        if (propName == c.refId)
	        {
	            var g = c.value as IGenerator<PropertyId>;
	            if (g != null) { return new LiteralPropertyValue<PropertyId>(g.Generate(wrapped)); }
	        }
        }

        return wrapped.FindLink(propName);
    }

    public IPropertyValue<TransformComplete> FindTransform(PropertyId propName)
    {
        foreach (var c in refsProvided)
        {
	        if (propName == c.refId)
	        {
	            var g = c.value as IGenerator<TransformComplete>;
	            if (g != null) { return new LiteralPropertyValue<TransformComplete>(g.Generate(wrapped)); }
	        }
        }

        return wrapped.FindTransform(propName);
    }

    /// <summary>
    /// Any matching id, whatever its provider's type, returns a setting holding null without
    /// consulting the outer context.
    /// </summary>
    public IReadonlySetting<IProperty> FindDependency(PropertyId propName)
    {
        foreach (var c in refsProvided)
        {
	        if (propName == c.refId)
	        {
	            //No helpers for dealing with this generically, rn
	            return new Setting<IProperty>(null);
	        }
        }

        return wrapped.FindDependency(propName);
    }

    /// <summary>
    /// Tries each matching provider against the value types in a fixed order, from double through
    /// TransformComplete, and returns the first that fits. A matching entry whose provider fits
    /// none of these types is skipped, as in the typed lookups.
    /// </summary>
    public IPropertyValue FindGeneric(PropertyId propName)
    {
        foreach (var c in refsProvided)
        {
	        if (propName == c.refId)
	        {
	            var dg = c.value as IGenerator<double>;
	            if (dg != null)
	            {
	                return new LiteralPropertyValue<double>(dg.Generate(wrapped));
	            }

	            var str = c.value as IGenerator<string>;
	            if (str != null)
	            {
	                return new LiteralPropertyValue<string>(str.Generate(wrapped));
	            }

	            var f4 = c.value as IGenerator<Float4>;
	            if (f4 != null)
	            {
	                return new LiteralPropertyValue<Float4>(f4.Generate(wrapped));
	            }

	            var c4 = c.value as IGenerator<Color4F>;
	            if (c4 != null)
	            {
	                return new LiteralPropertyValue<Color4F>(c4.Generate(wrapped));
	            }

	            var b = c.value as IGenerator<bool>;
	            if (b != null)
	            {
	                return new LiteralPropertyValue<bool>(b.Generate(wrapped));
	            }

	            var pid = c.value as IGenerator<PropertyId>;
	            if (pid != null)
	            {
	                return new LiteralPropertyValue<PropertyId>(pid.Generate(wrapped));
	            }

	            var j = c.value as IGenerator<JsonObject>;
	            if (j != null)
	            {
	                return new LiteralPropertyValue<JsonObject>(j.Generate(wrapped));
	            }

	            var trans = c.value as IGenerator<TransformComplete>;
	            if (trans != null)
	            {
	                return new LiteralPropertyValue<TransformComplete>(trans.Generate(wrapped));
	            }
	        }
        }

        return wrapped.FindGeneric(propName);
    }

    public bool FindSelfDefaultValue<T>(out T val)
    {
        return wrapped.FindSelfDefaultValue<T>(out val);
    }
}

/// <summary>
/// Wraps a single fixed value as a property value, so provider output can be returned wherever the
/// context would otherwise return a property.
/// </summary>
public class LiteralPropertyValue<T> : IPropertyValue<T>
{
    public Setting<Maybe<T>> V { get; }

    public LiteralPropertyValue(T v)
    {
        this.V = new Setting<Maybe<T>>(new Maybe<T>(v));
    }

    /// <summary>
    /// Left at their defaults unless a caller sets them, because the constructor assigns none of
    /// them.
    /// </summary>
    public string Identifier { get; set; }
    public PropertyId AbsoluteId { get; set; }
    public PropertySetManager Container { get; set; }

    /// <summary>
    /// Always false, because a literal value depends on no other property.
    /// </summary>
    public bool IsCurrentlyHierarchicallyDependentUpon(PropertyId prop)
    {
        return false;
    }

    public IReadonlySetting<Maybe<T>> Current => V;

    /// <summary>
    /// Reads through the Setting and Maybe built in the constructor; nothing in this class
    /// reassigns V afterwards.
    /// </summary>
    public T ValueOrThrow()
    {
        return V.Value.Value;
    }
}
