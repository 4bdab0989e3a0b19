/*
 * Declares the string property; its diagnostics extend the generic ones with
 * StringPropertyMetadata as a readonly setting.
 */
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.StringProp
{
    /// <summary>
    /// A text property.
    /// </summary>
    public interface IStringProperty : IProperty<string>, IStringPropertyDiagnostics
    {
    }

    public interface IStringPropertyDiagnostics : IPropertyDiagnostics<string>
    {
        IReadonlySetting<StringPropertyMetadata> Meta { get; }
    }
}
