/*
 * Defines the exceptions raised while resolving properties, and extension methods that resolve a
 * PropertyId against a tree of PropertySetManager containers. A lookup walks the id's path
 * elements from the starting container, or from the root when the id is absolute. It steps to the
 * parent on "..", stays on ".", and otherwise asks the current container for a named child; for
 * property lookups the final element is kept back as the property name. Value lookups then narrow
 * to the sub-property named by the id's sub-id, if it has one. Typed value lookups either wrap the
 * generic setting in a CastingSetting or cast the plain value with "as", so a value of another
 * type comes back as null rather than raising an error.
 */
using Velletra.Base.Settings;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace Velletra.Comm.Prop
{
    /// <summary>
    /// Base class of the three exceptions below, so one catch of PropertyException also catches
    /// circular-dependency, dependency-error and type-mismatch failures.
    /// </summary>
    public class PropertyException : Exception
    {
        public PropertyException(string message) : base(message) { }
        public PropertyException(string message, Exception inner) : base(message, inner) { }

    }

    /// <summary>
    /// The constructor leaves DependencyChain unset; the public setter is the only way it gets
    /// filled.
    /// </summary>
    public class CircularDependencyException : PropertyException
    {
        /// <summary>
        /// Properties in the order of how they trace the dependency chain.  
        /// Will be null until an error is reported higher up in the call stack.
        /// </summary>
        public List<PropertyId> DependencyChain { get; set; }

        public CircularDependencyException(string message) : base(message) { }
    }

    public class DependencyErrorException : PropertyException
    {
        public PropertyId ErroredPropertyId { get; }

        /// <summary>
        /// Properties in the order of how they trace the dependency chain.  
        /// Will though be null until an error is reported higher up in the call stack.
        /// </summary>
        public List<PropertyId> DependencyChain { get;  }

        /// <summary>
        /// Builds the chain from the wrapped exception, nearest first, and leaves out this
        /// exception's own id. Example: C fails with no inner, so its chain is null; B wraps C and
        /// gets [C]; A wraps B and gets [B, C]. An inner exception of any other type leaves the
        /// chain null.
        /// </summary>
        public DependencyErrorException(PropertyId erroredProperty, string message, Exception inner = null) : base(message, inner)
        {
            this.ErroredPropertyId = erroredProperty;

            if (inner is DependencyErrorException depInner)
            {
                this.DependencyChain = new List<PropertyId>();
                this.DependencyChain.Add(depInner.ErroredPropertyId);
                // The innermost DependencyErrorException has a null chain, so at that level only
                // its own id is added.
                if (depInner.DependencyChain != null)
                    this.DependencyChain.AddRange(depInner.DependencyChain);
            }
        }
    }

    /// <summary>
    /// The constructor takes only the message; the id and the two type names are set through the
    /// properties afterwards.
    /// </summary>
    public class PropertyTypeMismatchException : PropertyException
    {
        public PropertyId PropertyId { get; set; }

        public string ExpectingType { get; set; }

        public string IsType { get; set; }

        public PropertyTypeMismatchException(string msg) : base(msg)
        {
        }

    }

    public static class PropertySetManagerExtensions
    {
        /// <summary>
        /// Resolves one path element. ".." gives Parent, which is null at the root, "." gives the
        /// container itself, and any other name goes through GetContainer. A null container comes
        /// back as null, so a multi-step walk keeps returning null once any step has produced null.
        /// </summary>
        public static PropertySetManager Traverse(this PropertySetManager container, string by)
        {
            if (container == null) return null;
            if (by == "..") return container.Parent;
            if (by == ".") return container;
            return container.GetContainer(by);
        }
        /// <summary>
        /// Same as Traverse except that names are resolved through GetContainerExistingOnly.
        /// </summary>
        public static PropertySetManager TraverseExistingOnly(this PropertySetManager container, string by)
        {
            if (container == null) return null;
            if (by == "..") return container.Parent;
            if (by == ".") return container;
            return container.GetContainerExistingOnly(by); 
        }

        /// <summary>
        /// Visits IdStack from index i up to, but not including, Length - ignoreFinalElementCount.
        /// Example: a relative id of 3 elements with ignore 1 visits indices 0 and 1. An absolute
        /// id of 4 elements with ignore 1 climbs to the root and visits indices 1 and 2. When the
        /// bound is at or below i, the loop does not run and the start, or the root, is returned.
        /// </summary>
        private static PropertySetManager SearchForContainerInternal(PropertySetManager container, PropertyId containerId, int ignoreFinalElementCount, bool findOnly)
        {
            if (container == null) return null;
            var cur = container;
            int i = 0;
            if (containerId.IsAbsolute)
            {
                while (cur.Parent != null)
                    cur = cur.Parent;
                // For absolute ids, IdStack[0] is not used as a container name; the walk starts
                // from the root instead.
                i=1;
            }
            for (; i < containerId.IdStack.Length - ignoreFinalElementCount; i++)
                cur = findOnly ? cur.TraverseExistingOnly(containerId.IdStack[i]) : cur.Traverse(containerId.IdStack[i]);
            return cur;
        }
        private static PropertySetManager SearchForContainerInternal(PropertySetManager container, PropertyId containerId) => SearchForContainerInternal(container, containerId, 0, false);



        /// <summary>
        /// Unlike the public SearchForContainerForProperty, this has no early return for ids of one
        /// element or fewer, so an absolute one-element id still climbs to the root.
        /// </summary>
        private static PropertySetManager SearchForContainerForPropertyInternal(this PropertySetManager container, PropertyId property) => SearchForContainerInternal(container, property, 1, false);


        /// <summary>
        /// Does not reject ids that carry a sub-id, unlike SearchForGenericProperty;
        /// SearchForGenericValue applies the sub-id afterwards.
        /// </summary>
        private static IReadonlySetting<IProperty> SearchForGenericPropertyInternal(this PropertySetManager container, PropertyId property) => container.SearchForContainerForProperty(property).GetGenericProperty(property.MainId() ?? "");


        /// <summary>
        /// Plain-value counterpart of SearchForGenericPropertyInternal; it returns the property
        /// directly rather than a setting wrapping it.
        /// </summary>
        private static IProperty SearchForGenericPropertySimpleInternal(this PropertySetManager container, PropertyId property) => container.SearchForContainerForProperty(property).GetGenericPropertySimple(property.MainId() ?? "");




        public static PropertySetManager SearchForContainer(this PropertySetManager container, PropertyId containerId)
        {
            // A null id is rejected, while an id with an empty IdStack resolves to the starting
            // container unchanged.
            if(containerId == null) throw new ArgumentException("Cannot search for null container.");
            if (containerId.IdStack.Length == 0) return container;
            return SearchForContainerInternal(container, containerId);
        }

        /// <summary>
        /// Same guards as SearchForContainer, but no path step goes through GetContainer.
        /// </summary>
        public static PropertySetManager SearchForContainerExistingOnly(this PropertySetManager container, PropertyId containerId)
        {
            if (containerId == null) throw new ArgumentException("Cannot search for null container.");
            if (containerId.IdStack.Length == 0) return container;
            return SearchForContainerInternal(container, containerId, 0, true);
        }


        public static PropertySetManager SearchForContainerForProperty(this PropertySetManager container, PropertyId property)
        {
            // when we are searching for a property, we want the container holding the property, which is the final one in the resolved path.
            // so we search for the container by ignoring the final path element, and then we can search that container for the final property element

            if (property.IdStack.Length <= 1) return container;

            return SearchForContainerInternal(container, property, 1, false);
        }

        public static IReadonlySetting<IProperty> SearchForGenericProperty(this PropertySetManager container, PropertyId property)
        {
            // This returns the whole property, so ids that name a sub-property are refused;
            // sub-properties are reached through the value lookups.
            if (!string.IsNullOrWhiteSpace(property.SubId()))
                throw new ArgumentException("SearchForContainer() should not be used to search for sub-properties. Use a relevant Search*Value function instead.");

            return container.SearchForContainerForPropertyInternal(property).GetGenericProperty(property.MainId());
        }

        /// <summary>
        /// With no sub-id, the property setting itself is returned as the value. Otherwise the
        /// result is a read-only setting derived from the property by applying
        /// GetSubProperty(subId), and a null property maps to a null sub-value.
        /// </summary>
        public static IReadonlySetting<IPropertyValue> SearchForGenericValue(this PropertySetManager container, PropertyId property)
        {
            IReadonlySetting<IProperty> prop = container.SearchForGenericPropertyInternal(property);

            string subId = property.SubId();
            if (string.IsNullOrWhiteSpace(subId)) return prop;

            return prop.SubSettingReadonly(m => m?.GetSubProperty(subId));
        }
        /// <summary>
        /// Reads the current value once instead of returning a setting. A property that is not
        /// found gives null, and a blank sub-id returns the property itself.
        /// </summary>
        public static IPropertyValue SearchForGenericValueSimple(this PropertySetManager container, PropertyId property)
        {
            IProperty prop = container.SearchForGenericPropertySimpleInternal(property);

            if (prop == null) return null;


            string subId = property.SubId();
            if (string.IsNullOrWhiteSpace(subId)) return prop;

            return prop.GetSubPropertySimple(subId);
        }

        /// <summary>
        /// The setting is wrapped in a CastingSetting, so the cast to IPropertyValue&lt;T&gt; is
        /// applied to what the wrapped setting holds.
        /// </summary>
        public static IReadonlySetting<IPropertyValue<T>> SearchForValue<T>(this PropertySetManager container, PropertyId property)
        {
            return new CastingSetting<IPropertyValue, IPropertyValue<T>>(container.SearchForGenericValue(property));
        }
        public static IPropertyValue<T> SearchForValueSimple<T>(this PropertySetManager container, PropertyId property)
        {
            // The "as" cast returns null when the value exists but is not of type T.
            return container.SearchForGenericValueSimple(property) as IPropertyValue<T>;
        }


        /// <summary>
        /// Like each typed Search*Property method here, this looks up only MainId() in the resolved
        /// container. Any sub-id in the id is ignored, not rejected as it is in
        /// SearchForGenericProperty.
        /// </summary>
        public static IScalarProperty SearchForScalarProperty(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForContainerForPropertyInternal(property).GetScalarProperty(property.MainId());
        }
        /// <summary>
        /// Accepts either a property id or a sub-property id, because SearchForGenericValue applies
        /// the sub-id before the cast to a double value.
        /// </summary>
        public static IReadonlySetting<IPropertyValue<double>> SearchForScalarValue(this PropertySetManager container, PropertyId propertyOrSub)
        {
            return new CastingSetting<IPropertyValue, IPropertyValue<double>>(container.SearchForGenericValue(propertyOrSub));
        }
        public static IPropertyValue<double> SearchForScalarValueSimple(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForGenericValueSimple(property) as IPropertyValue<double>;
        }


        public static IStringProperty SearchForStringProperty(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForContainerForPropertyInternal(property).GetStringProperty(property.MainId());
        }
        public static IReadonlySetting<IPropertyValue<string>> SearchForStringValue(this PropertySetManager container, PropertyId propertyOrSub)
        {
            return new CastingSetting<IPropertyValue, IPropertyValue<string>>(container.SearchForGenericValue(propertyOrSub));
        }
        public static IPropertyValue<string> SearchForStringValueSimple(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForGenericValueSimple(property) as IPropertyValue<string>;
        }


        /// <summary>
        /// A link property's value is itself a PropertyId, so the value lookups below are typed on
        /// PropertyId.
        /// </summary>
        public static ILinkProperty SearchForLinkProperty(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForContainerForPropertyInternal(property).GetLinkProperty(property.MainId());
        }
        public static IReadonlySetting<IPropertyValue<PropertyId>> SearchForLinkValue(this PropertySetManager container, PropertyId propertyOrSub)
        {
            return new CastingSetting<IPropertyValue, IPropertyValue<PropertyId>>(container.SearchForGenericValue(propertyOrSub));
        }
        public static IPropertyValue<PropertyId> SearchForLinkValueSimple(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForGenericValueSimple(property) as IPropertyValue<PropertyId>;
        }


        public static IVectorProperty SearchForVectorProperty(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForContainerForPropertyInternal(property).GetVectorProperty(property.MainId());
        }
        /// <summary>
        /// Vector values are Float4, four components.
        /// </summary>
        public static IReadonlySetting<IPropertyValue<Base.Math.Float4>> SearchForVectorValue(this PropertySetManager container, PropertyId propertyOrSub)
        {
            return new CastingSetting<IPropertyValue, IPropertyValue<Base.Math.Float4>>(container.SearchForGenericValue(propertyOrSub));
        }
        public static IPropertyValue<Base.Math.Float4> SearchForVectorValueSimple(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForGenericValueSimple(property) as IPropertyValue<Base.Math.Float4>;
        }


        public static IColorProperty SearchForColorProperty(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForContainerForPropertyInternal(property).GetColorProperty(property.MainId());
        }
        public static IReadonlySetting<IPropertyValue<Base.Math.Color4F>> SearchForColorValue(this PropertySetManager container, PropertyId propertyOrSub)
        {
            return new CastingSetting<IPropertyValue, IPropertyValue<Base.Math.Color4F>>(container.SearchForGenericValue(propertyOrSub));
        }
        public static IPropertyValue<Base.Math.Color4F> SearchForColorValueSimple(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForGenericValueSimple(property) as IPropertyValue<Base.Math.Color4F>;
        }


        /// <summary>
        /// Boolean lookups follow the same three-way pattern: typed property, casting setting, and
        /// plain value cast with "as".
        /// </summary>
        public static IBooleanProperty SearchForBooleanProperty(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForContainerForPropertyInternal(property).GetBooleanProperty(property.MainId());
        }
        public static IReadonlySetting<IPropertyValue<bool>> SearchForBooleanValue(this PropertySetManager container, PropertyId propertyOrSub)
        {
            return new CastingSetting<IPropertyValue, IPropertyValue<bool>>(container.SearchForGenericValue(propertyOrSub));
        }
        public static IPropertyValue<bool> SearchForBooleanValueSimple(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForGenericValueSimple(property) as IPropertyValue<bool>;
        }


        public static ITransformProperty SearchForTransformProperty(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForContainerForPropertyInternal(property).GetTransformProperty(property.MainId());
        }
        /// <summary>
        /// Transform values are TransformComplete; the plain variant below returns null for a value
        /// of any other type.
        /// </summary>
        public static IReadonlySetting<IPropertyValue<TransformComplete>> SearchForTransformValue(this PropertySetManager container, PropertyId propertyOrSub)
        {
            return new CastingSetting<IPropertyValue, IPropertyValue<TransformComplete>>(container.SearchForGenericValue(propertyOrSub));
        }
        public static IPropertyValue<TransformComplete> SearchForTransformValueSimple(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForGenericValueSimple(property) as IPropertyValue<TransformComplete>;
        }


        public static IJsonProperty SearchForJsonProperty(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForContainerForPropertyInternal(property).GetJsonProperty(property.MainId());
        }
        /// <summary>
        /// JSON property values are System.Text.Json JsonObject instances.
        /// </summary>
        public static IReadonlySetting<IPropertyValue<JsonObject>> SearchForJsonValue(this PropertySetManager container, PropertyId propertyOrSub)
        {
            return new CastingSetting<IPropertyValue, IPropertyValue<JsonObject>>(container.SearchForGenericValue(propertyOrSub));
        }
        public static IPropertyValue<JsonObject> SearchForJsonValueSimple(this PropertySetManager container, PropertyId property)
        {
            return container.SearchForGenericValueSimple(property) as IPropertyValue<JsonObject>;
        }
    }
}
