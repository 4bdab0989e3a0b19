/*
 * Wraps another generator context and redirects numeric lookups while a derivative-offset value is
 * being computed. Scalar, vector and color lookups, whether direct or through FindGeneric, are
 * first made against the underlying context. If the found property currently depends
 * hierarchically on the variable, it is swapped for that property's offset sub-property for the
 * variable. For scalars only, a request for the variable itself, ignoring its sub id, is swapped
 * for its "+eps" sub-property. String, boolean, link, transform, dependency and default lookups
 * pass straight through. TransformSrc is always null.
 */
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.DerivativeGeneration
{
    /// <summary>
    /// Uses an underlying context but converts indirect dependency references to "epsilon" references for use in the
    /// calculation of derivatives
    /// </summary>
    public class DerivativeOffsetGeneratorContext : Gen.IGeneratorContext
    {
        /// <summary>
        /// The variable the derivative is taken against. Every mapper compares ids with it.
        /// </summary>
        public readonly PropertyId derivativeWithRespectTo;

        private readonly Gen.IGeneratorContext underlyingContext;
        
        /// <summary>
        /// Returns null regardless of the underlying context, so no transform source is passed
        /// through.
        /// </summary>
        public Gen.ITransformSource TransformSrc => null;
        
        public Gen.GeneratorContextOptionals Optionals => underlyingContext.Optionals;

        public Gen.GeneratorFactorySet FactorySet => underlyingContext.FactorySet;

        public PropertyId PropertyContext => underlyingContext.PropertyContext;
        
        public DerivativeOffsetGeneratorContext(PropertyId derivativeWithRespectTo, Gen.IGeneratorContext underlyingContext)
        {
            this.derivativeWithRespectTo = derivativeWithRespectTo;
            this.underlyingContext = underlyingContext;
        }
        
        // *******************
        
        public IPropertyValue<double> FindScalar(PropertyId propName)
        {
            // The original lookup runs first because the mapper needs the found value to test its
            // dependencies.
            var underlying = underlyingContext.FindScalar(propName);

            var isEpsilonized = MapScalarForDerivation(propName, underlying);
            if (isEpsilonized == null)
                return underlying;
            // For example, when the variable x itself is requested, the result is x's "+eps"
            // sub-property, which the registered scalar factory computes as x + 0.1.
            return underlyingContext.FindScalar(isEpsilonized);
        }

        /// <summary>
        /// Returns null to mean that the value already found should be used. The self test runs
        /// before foundProp is consulted.
        /// </summary>
        private PropertyId MapScalarForDerivation(PropertyId propName, IPropertyValue<double> foundProp)
        {
            // If indirect dependency on the derivative, then we give ourselves the +epsilon value
            if (propName.WithoutSubId() == derivativeWithRespectTo)
                return DerivativeSubPropertySetup.OffsetEpsilonPropertyIdFor(propName);

            // If this is our hierarchical source, or something else, bail
            if (!foundProp.IsCurrentlyHierarchicallyDependentUpon(derivativeWithRespectTo))
                return null;
            
            // The offset id is built from the found value's AbsoluteId, not from propName. The
            // returned sub-property then recomputes that property inside another context of this
            // kind.
            return DerivativeSubPropertySetup.DerivativeOffsetPropertyIdFor(foundProp.AbsoluteId, derivativeWithRespectTo);
        }

        public IPropertyValue<string> FindString(PropertyId propName)
        {
            return underlyingContext.FindString(propName);
        }

        public IPropertyValue<Base.Math.Float4> FindVector(PropertyId propName)
        {
            var originalValue = underlyingContext.FindVector(propName);
            
            var maybeEpsilonized = MapVectorForDerivation(propName, originalValue);
            if (maybeEpsilonized == null)
                return originalValue;
            return underlyingContext.FindVector(maybeEpsilonized);
        }
        
        /// <summary>
        /// There is no self case here. Only the dependency test decides whether a vector is
        /// redirected.
        /// </summary>
        private PropertyId MapVectorForDerivation(PropertyId propName, IPropertyValue<Base.Math.Float4> foundProp)
        {
            // If this is our hierarchical source, or something else, bail
            if (!foundProp.IsCurrentlyHierarchicallyDependentUpon(derivativeWithRespectTo))
                return null;
            
            return DerivativeSubPropertySetup.DerivativeOffsetPropertyIdFor(foundProp.AbsoluteId, derivativeWithRespectTo);
        }
        
        public IPropertyValue<Base.Math.Color4F> FindColor(PropertyId propName)
        {
            var originalValue = underlyingContext.FindColor(propName);
            
            var maybeEpsilonized = MapColorForDerivation(propName, originalValue);
            if (maybeEpsilonized == null)
                return originalValue;
            return underlyingContext.FindColor(maybeEpsilonized);
        }

        /// <summary>
        /// The same rule as for vectors: only a current hierarchical dependency on the variable
        /// redirects a color.
        /// </summary>
        private PropertyId MapColorForDerivation(PropertyId propName, IPropertyValue<Base.Math.Color4F> foundProp)
        {
            // If this is our hierarchical source, or something else, bail
            if (!foundProp.IsCurrentlyHierarchicallyDependentUpon(derivativeWithRespectTo))
                return null;
            
            return DerivativeSubPropertySetup.DerivativeOffsetPropertyIdFor(foundProp.AbsoluteId, derivativeWithRespectTo);
        }

        public IPropertyValue<bool> FindBoolean(PropertyId propName)
        {
            return underlyingContext.FindBoolean(propName);
        }

        public IPropertyValue<PropertyId> FindLink(PropertyId propName)
        {
            return underlyingContext.FindLink(propName);
        }

        public IPropertyValue<TransformProp.TransformComplete> FindTransform(PropertyId propName)
        {
            return underlyingContext.FindTransform(propName);
        }

        public IReadonlySetting<IProperty> FindDependency(PropertyId propName)
        {
            return underlyingContext.FindDependency(propName);
        }

        /// <summary>
        /// Dispatches on the runtime type, so generic lookups are redirected the same way as typed
        /// ones. The redirected id is fetched again through FindGeneric, and values of any other
        /// type are returned unchanged.
        /// </summary>
        public IPropertyValue FindGeneric(PropertyId pid)
        {
            var origValue = underlyingContext.FindGeneric(pid);
            if (origValue is IPropertyValue<double> dValue)
            {
                var maybeEpsilonized = MapScalarForDerivation(pid, dValue);
                if (maybeEpsilonized == null)
                    return origValue;
                return underlyingContext.FindGeneric(maybeEpsilonized);
            }
            if (origValue is IPropertyValue<Base.Math.Float4> vValue)
            {
                var maybeEpsilonized = MapVectorForDerivation(pid, vValue);
                if (maybeEpsilonized == null)
                    return origValue;
                return underlyingContext.FindGeneric(maybeEpsilonized);
            }
            if (origValue is IPropertyValue<Base.Math.Color4F> cValue)
            {
                var maybeEpsilonized = MapColorForDerivation(pid, cValue);
                if (maybeEpsilonized == null)
                    return origValue;
                return underlyingContext.FindGeneric(maybeEpsilonized);
            }

            return origValue;
        }

        /// <summary>
        /// Defaults are passed through unchanged and are never offset.
        /// </summary>
        public bool FindSelfDefaultValue<T>(out T val)
        {
            return underlyingContext.FindSelfDefaultValue(out val);
        }
    }
}
