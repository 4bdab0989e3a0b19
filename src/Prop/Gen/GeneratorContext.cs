/*
 * Gives generators a lookup context tied to a property set manager and, optionally, to the
 * property being generated. Every Find method forwards to the manager's simple search for one
 * value type; the context keeps no cache of its own. PropertyContext picks the most specific
 * absolute id available. FindSelfDefaultValue reads the default from the property when it exposes
 * diagnostics for the requested type.
 */
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.TransformProp;

using Velletra.Comm.Prop.Gen;

namespace Velletra.Comm.Prop.Gen
{
    public class GeneratorContextOptionals
    {
        public ITransformSource TransformSrc { get; set; }
    }

    public class GeneratorContext : IGeneratorContext
    {
        public PropertySetManager Active { get; }
        public IProperty Self { get; }
        public GeneratorFactorySet FactorySet => Active.FactorySet;

        /// <summary>
        /// Uses the property's id first, then the manager's id, and finally PropertyId.Empty when
        /// neither is set.
        /// </summary>
        public PropertyId PropertyContext => this.Self?.AbsoluteId ?? this.Active?.AbsoluteId ?? PropertyId.Empty;

        public GeneratorContextOptionals Optionals { get; set; }

        public GeneratorContext(PropertySetManager active)
        {
            this.Active = active;
        }
        /// <summary>
        /// The manager comes from the property's container, so a null self throws here. FactorySet
        /// and every Find method need that manager to be non-null.
        /// </summary>
        public GeneratorContext(IProperty self) : this(self.Container)
        {
            this.Self = self;
        }

        public IPropertyValue<double> FindScalar(PropertyId propName)
        {
            return Active.SearchForScalarValueSimple(propName);
        }
        public IPropertyValue<string> FindString(PropertyId propName)
        {
            return Active.SearchForStringValueSimple(propName);
        }
        public IPropertyValue<Float4> FindVector(PropertyId propName)
        {
            return Active.SearchForVectorValueSimple(propName);
        }
        public IPropertyValue<Color4F> FindColor(PropertyId propName)
        {
            return Active.SearchForColorValueSimple(propName);
        }
        public IPropertyValue<bool> FindBoolean(PropertyId propName)
        {
            return Active.SearchForBooleanValueSimple(propName);
        }
        public IPropertyValue<PropertyId> FindLink(PropertyId propName)
        {
            return Active.SearchForLinkValueSimple(propName);
        }
        public IPropertyValue<TransformComplete> FindTransform(PropertyId propName)
        {
            return Active.SearchForTransformValueSimple(propName);
        }
        public IReadonlySetting<IProperty> FindDependency(PropertyId propName)
        {
            // Searches for the property without its sub-id, so a dependency on a sub-value
            // resolves to the property that owns it.
            var root = propName.WithoutSubId();
            return Active.SearchForGenericProperty(root);
        }
        public IPropertyValue FindGeneric(PropertyId pid)
        {
            return Active.SearchForGenericValueSimple(pid);
        }

        /// <summary>
        /// Returns true whenever Self exposes diagnostics for T, even with no default set, and in
        /// that case val is default(T). Returns false, with val at default(T), when there is no
        /// Self or the type does not match.
        /// </summary>
        public bool FindSelfDefaultValue<T>(out T val)
        {
            val = default;
            if (Self == null)
                return false;
            if (Self is IPropertyDiagnostics<T> diagnostics)
            {
                if (diagnostics.DefaultValue != null)
                    val = diagnostics.DefaultValue.Value;
                else
                    val = default(T);

                return true;
            }

            return false;
        }
    }
}
