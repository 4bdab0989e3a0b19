using System.Text.Json.Serialization;
namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext
    {
    }
}
