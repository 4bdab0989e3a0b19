/*
 * Wraps another generator so that, inside it, the variable "t" reads as the current time minus a
 * fixed initial time. Every Generate call, Begin, End and GenerateResolvedDependencies builds an
 * InitTimeWrappedContext around the caller's context, reuses it while the same context object
 * keeps being passed, and forwards to the wrapped generator with it. Dependency queries map "t"
 * back to the absolute "time" property, so callers see the real source. The context class answers
 * scalar, generic and dependency lookups of "t" itself, using an OffsetScalarPropertyValue over
 * the time variable, and forwards every other lookup unchanged.
 */
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.TransformProp;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using static Velletra.Comm.Prop.JournalInterop.InitTimeWrappedContext;

namespace Velletra.Comm.Prop.JournalInterop
{
    public class InitTimeWrappedGenerator : IGenerator<double>, 
                                            IGenerator<string>, 
                                            IGenerator<PropertyId>, 
                                            IGenerator<Float4>, 
                                            IGenerator<Color4F>, 
                                            IGenerator<bool>, 
                                            IGenerator<TransformComplete>, 
                                            IGenerator<ITransformUpdate>, 
                                            IGenerator<JsonObject>,
                                            IDependentGenerator,
                                            IDynamicDependentGenerator,
                                            IWrappedGenerator,
                                            IStatefulGenerator
    {
        private IGenerator wrappedGen;
        /// <summary>
        /// Cached wrapper around the last context seen. It is replaced whenever a different context
        /// object arrives, and that also discards the lazily built offset time value it holds.
        /// </summary>
        private InitTimeWrappedContext wrappedCtx;

        public IGenerator InternalGenerator => wrappedGen;

        private double initTime;
        internal double InitTime => initTime;

        public InitTimeWrappedGenerator(IGenerator wrappedGen, double initTime)
        {
            this.wrappedGen = wrappedGen;
            this.initTime = initTime;
        }

        /// <summary>
        /// The wrapped generator must implement the same IGenerator&lt;T&gt; the caller requests;
        /// otherwise the as-cast yields null and the call fails. The other typed Generate methods
        /// follow the same pattern.
        /// </summary>
        double IGenerator<double>.Generate(IGeneratorContext context)
        {
            // Reference comparison: passing context A twice reuses one wrapper, while switching to
            // context B builds a new wrapper bound to B.
            if(wrappedCtx == null || wrappedCtx.wrapped != context)
            {
                wrappedCtx = new InitTimeWrappedContext(context, initTime);
            }

            return (wrappedGen as IGenerator<double>).Generate(wrappedCtx);
        }
        string IGenerator<string>.Generate(IGeneratorContext context)
        {
            if (wrappedCtx == null || wrappedCtx.wrapped != context)
            {
                wrappedCtx = new InitTimeWrappedContext(context, initTime);
            }

            return (wrappedGen as IGenerator<string>).Generate(wrappedCtx);
        }
        PropertyId IGenerator<PropertyId>.Generate(IGeneratorContext context)
        {
            if (wrappedCtx == null || wrappedCtx.wrapped != context)
            {
                wrappedCtx = new InitTimeWrappedContext(context, initTime);
            }

            return (wrappedGen as IGenerator<PropertyId>).Generate(wrappedCtx);
        }
        Float4 IGenerator<Float4>.Generate(IGeneratorContext context)
        {
            if (wrappedCtx == null || wrappedCtx.wrapped != context)
            {
                wrappedCtx = new InitTimeWrappedContext(context, initTime);
            }

            return (wrappedGen as IGenerator<Float4>).Generate(wrappedCtx);
        }
        Color4F IGenerator<Color4F>.Generate(IGeneratorContext context)
        {
            if (wrappedCtx == null || wrappedCtx.wrapped != context)
            {
                wrappedCtx = new InitTimeWrappedContext(context, initTime);
            }

            return (wrappedGen as IGenerator<Color4F>).Generate(wrappedCtx);
        }
        bool IGenerator<bool>.Generate(IGeneratorContext context)
        {
            if (wrappedCtx == null || wrappedCtx.wrapped != context)
            {
                wrappedCtx = new InitTimeWrappedContext(context, initTime);
            }

            return (wrappedGen as IGenerator<bool>).Generate(wrappedCtx);
        }
        JsonObject IGenerator<JsonObject>.Generate(IGeneratorContext context)
        {
            if (wrappedCtx == null || wrappedCtx.wrapped != context)
            {
                wrappedCtx = new InitTimeWrappedContext(context, initTime);
            }

            return (wrappedGen as IGenerator<JsonObject>).Generate(wrappedCtx);
        }
        TransformComplete IGenerator<TransformComplete>.Generate(IGeneratorContext context)
        {
            if (wrappedCtx == null || wrappedCtx.wrapped != context)
            {
                wrappedCtx = new InitTimeWrappedContext(context, initTime);
            }

            return (wrappedGen as IGenerator<TransformComplete>).Generate(wrappedCtx);
        }
        ITransformUpdate IGenerator<ITransformUpdate>.Generate(IGeneratorContext context)
        {
            if (wrappedCtx == null || wrappedCtx.wrapped != context)
            {
                wrappedCtx = new InitTimeWrappedContext(context, initTime);
            }

            return (wrappedGen as IGenerator<ITransformUpdate>).Generate(wrappedCtx);
        }

        public override string ToString()
        {
            return $"timewrap({wrappedGen}, @{initTime})";
        }

        /// <summary>
        /// Gathers dependencies from every dependent descendant of the wrapped generator, queried
        /// with the caller's context rather than the wrapper, and rewrites "t" to the absolute time
        /// property.
        /// </summary>
        public IEnumerable<PropertyId> FetchDependencies(IGeneratorContext context)
        {
            return wrappedGen.GetDescendentDependentGenerators(context)
                             .SelectMany(g => g.FetchDependencies(context).EmptyIfNull())
                             .Select(TimeMap);
        }

        public IEnumerable<PropertyId> FetchDynamicSourceDependencies(IGeneratorContext context)
        {
            return wrappedGen.GetDescendentDynamicDependentGenerators(context)
                             .SelectMany(g => g.FetchDynamicSourceDependencies(context).EmptyIfNull())
                             .Select(TimeMap);
        }

        /// <summary>
        /// Unlike the two Fetch methods, this one queries descendants through the wrapped context
        /// and applies no TimeMap to the result.
        /// </summary>
        public IEnumerable<PropertyId> GenerateResolvedDependencies(IGeneratorContext context)
        {
            if (wrappedCtx == null || wrappedCtx.wrapped != context)
            {
                wrappedCtx = new InitTimeWrappedContext(context, initTime);
            }

            return wrappedGen.GetDescendentDynamicDependentGenerators(wrappedCtx)
                             .SelectMany(g => g.GenerateResolvedDependencies(wrappedCtx).EmptyIfNull());
        }

        /// <summary>
        /// An id whose stack is exactly ["t"] becomes the absolute "time" id. ["a","t"] or ["time"]
        /// pass through unchanged.
        /// </summary>
        private static PropertyId TimeMap(PropertyId dep)
        {
            if(InitTimeWrappedContext.PropIsT(dep))
            {
                return PropertyId.FromAbsoluteStack("time");
            }
            else
            {
                return dep;
            }
        }

        /// <summary>
        /// Stateful descendants receive the same wrapped context used for Generate, so their state
        /// sees the shifted t.
        /// </summary>
        public void Begin(IGeneratorContext ctx)
        {
            if (wrappedCtx == null || wrappedCtx.wrapped != ctx)
            {
                wrappedCtx = new InitTimeWrappedContext(ctx, initTime);
            }

            wrappedGen.GetDescendentStatefulGenerators(wrappedCtx).ForEach(sg => sg.Begin(wrappedCtx));
        }

        public void End(IGeneratorContext ctx)
        {
            if (wrappedCtx == null || wrappedCtx.wrapped != ctx)
            {
                wrappedCtx = new InitTimeWrappedContext(ctx, initTime);
            }

            wrappedGen.GetDescendentStatefulGenerators(wrappedCtx).ForEach(sg => sg.End(wrappedCtx));
        }
    }

    /// <summary>
    /// Context handed to the wrapped generator: it resolves the single-segment "t" against shifted
    /// time and delegates everything else.
    /// </summary>
    public class InitTimeWrappedContext : IGeneratorContext
    {
        internal IGeneratorContext wrapped;
        private double initTime;

        public GeneratorContextOptionals Optionals => wrapped.Optionals;

        public GeneratorFactorySet FactorySet => wrapped.FactorySet;

        public PropertyId PropertyContext => wrapped.PropertyContext;

        public InitTimeWrappedContext(IGeneratorContext wrap, double initTime)
        {
            this.wrapped = wrap;
            this.initTime = initTime;
        }

        /// <summary>
        /// Always null here; the transform source is not forwarded from the wrapped context.
        /// </summary>
        public ITransformSource TransformSrc => null;

        /// <summary>
        /// Built on the first lookup of "t" and kept for the life of this context.
        /// </summary>
        private OffsetScalarPropertyValue tProp;
        public IPropertyValue<double> FindScalar(PropertyId propName)
        {
            if (PropIsT(propName))
            {
                EnsureTPropExists();
                return tProp;
            }

            return wrapped.FindScalar(propName);
        }

        private void EnsureTPropExists()
        {
            if (tProp == null)
                tProp = new OffsetScalarPropertyValue(wrapped.FindScalar(WellKnownGeneratorVariables.TimeId), -initTime);
        }

        public static bool PropIsT(PropertyId propName)
        {
            // Matches only a single-segment id equal to "t"; any longer stack is treated as an
            // ordinary property.
            return propName.IdStack.Length == 1 && propName.IdStack[0] == "t";
        }

        /// <summary>
        /// These typed lookups pass "t" straight through; only scalar, generic and dependency
        /// lookups intercept it.
        /// </summary>
        public IPropertyValue<string> FindString(PropertyId propName) => wrapped.FindString(propName);
        public IPropertyValue<Float4> FindVector(PropertyId propName) => wrapped.FindVector(propName);
        public IPropertyValue<Color4F> FindColor(PropertyId propName) => wrapped.FindColor(propName);
        public IPropertyValue<bool> FindBoolean(PropertyId propName) => wrapped.FindBoolean(propName);
        public IPropertyValue<PropertyId> FindLink(PropertyId propName) => wrapped.FindLink(propName);
        public IPropertyValue<TransformComplete> FindTransform(PropertyId propName) => wrapped.FindTransform(propName);

        /// <summary>
        /// A dependency on "t" is reported as the dependency on the time variable, since t changes
        /// exactly when time does.
        /// </summary>
        public IReadonlySetting<IProperty> FindDependency(PropertyId propName)
        {
            if (PropIsT(propName))
            {
                return wrapped.FindDependency(WellKnownGeneratorVariables.TimeId);
            }

            return wrapped.FindDependency(propName);
        }

        /// <summary>
        /// Returns the same cached offset value as FindScalar for "t", so both lookup paths observe
        /// one object.
        /// </summary>
        public IPropertyValue FindGeneric(PropertyId propName)
        {
            if (PropIsT(propName))
            {
                EnsureTPropExists();
                return tProp;
            }

            return wrapped.FindGeneric(propName);
        }

        public bool FindSelfDefaultValue<T>(out T val) => wrapped.FindSelfDefaultValue(out val);
    }
}
