/*
 * Declares the transform property, valued as TransformComplete, whose diagnostics also expose
 * TransformPropertyMetadata as a readonly setting.
 */
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.TransformProp
{
    /// <summary>
    /// A transform property.
    /// </summary>
    public interface ITransformProperty : IProperty<TransformComplete>, ITransformPropertyDiagnostics
    {
    }

    public interface ITransformPropertyDiagnostics : IPropertyDiagnostics<TransformComplete>
    {
        IReadonlySetting<TransformPropertyMetadata> Meta { get; }
    }
}
