using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.TransformProp;

namespace Velletra.Comm.Prop.Gen
{
    /// <summary>
    /// Lets a generator find the properties it reads and the factories it may use.
    /// </summary>
    public interface IGeneratorContext
    {
        GeneratorFactorySet FactorySet { get; }
        GeneratorContextOptionals Optionals { get; }
        /// <summary>
        /// Id of the property (or container) generating.
        /// </summary>
        PropertyId PropertyContext { get; }

        IPropertyValue<double> FindScalar(PropertyId propName);
        IPropertyValue<string> FindString(PropertyId propName);
        IPropertyValue<Float4> FindVector(PropertyId propName);
        IPropertyValue<Color4F> FindColor(PropertyId propName);
        IPropertyValue<bool> FindBoolean(PropertyId propName);
        IPropertyValue<PropertyId> FindLink(PropertyId propName);
        IPropertyValue<TransformComplete> FindTransform(PropertyId propName);
        IReadonlySetting<IProperty> FindDependency(PropertyId propName);
        IPropertyValue FindGeneric(PropertyId pid);
        /// <summary>
        /// Gives the default value of the generating property, if it has one of type T.
        /// </summary>
        bool FindSelfDefaultValue<T>(out T val);
    }
}
