/*
 * Declares a boolean property whose diagnostic view adds read-only access to its boolean metadata
 * beside the generic value interface.
 */
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.BoolProp
{
    /// <summary>
    /// A true/false property.
    /// </summary>
    public interface IBooleanProperty : IProperty<bool>, IBooleanPropertyDiagnostics
    {
    }

    public interface IBooleanPropertyDiagnostics : IPropertyDiagnostics<bool>
    {
        IReadonlySetting<BooleanPropertyMetadata> Meta { get; }
    }
}
