/*
 * Declares the double-valued scalar property; its diagnostics add ScalarPropertyMetadata, read
 * through a readonly setting.
 */
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.ScalarProp
{
    /// <summary>
    /// A number property.
    /// </summary>
    public interface IScalarProperty : IProperty<double>, IScalarPropertyDiagnostics
    {
    }

    public interface IScalarPropertyDiagnostics : IPropertyDiagnostics<double>
    {
        IReadonlySetting<ScalarPropertyMetadata> Meta { get; }
    }
}
