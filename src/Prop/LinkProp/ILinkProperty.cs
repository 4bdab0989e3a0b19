/*
 * Declares the PropertyId-valued link property and its diagnostics, which add LinkPropertyMetadata
 * as a readonly setting.
 */
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.LinkProp
{
    /// <summary>
    /// A link (property id) property.
    /// </summary>
    public interface ILinkProperty : IProperty<PropertyId>, ILinkPropertyDiagnostics
    {
    }

    public interface ILinkPropertyDiagnostics : IPropertyDiagnostics<PropertyId>
    {
        IReadonlySetting<LinkPropertyMetadata> Meta { get; }
    }
}
