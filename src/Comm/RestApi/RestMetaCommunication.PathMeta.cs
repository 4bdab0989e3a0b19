/*
 * Adds the "meta/" relative path to the partial RestMetaCommunication class.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm.RestApi
{
    public partial class RestMetaCommunication
    {
        public static string PathMeta => "meta/";
    }
}
