/*
 * Declares the vector property, whose value is a Float4, plus diagnostics that also expose
 * VectorPropertyMetadata as a readonly setting.
 */
using Velletra.Base.Math;
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.VectorProp
{
    /// <summary>
    /// A vector property.
    /// </summary>
    public interface IVectorProperty : IProperty<Float4>, IVectorPropertyDiagnostics
    {
    }

    public interface IVectorPropertyDiagnostics : IPropertyDiagnostics<Float4>
    {
        IReadonlySetting<VectorPropertyMetadata> Meta { get; }
    }
}
