/*
 * Pairs the JsonObject-valued property with a diagnostics view that adds its JSON metadata as a
 * readonly setting.
 */
using System.Text.Json.Nodes;
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.JsonProp
{
    /// <summary>
    /// A JSON object property.
    /// </summary>
    public interface IJsonProperty : IProperty<JsonObject>, IJsonPropertyDiagnostics
    {
    }

    public interface IJsonPropertyDiagnostics : IPropertyDiagnostics<JsonObject>
    {
        IReadonlySetting<JsonPropertyMetadata> Meta { get; }
    }
}
