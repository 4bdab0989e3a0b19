/*
 * Protobuf-mapped access level of an object member; Owner, not None, is 0 and is therefore the
 * default value.
 */
namespace Velletra.Comm.Comm.LiveTypes
{
    public enum ObjectMemberAccess
    {
        [Google.Protobuf.Reflection.OriginalName("Owner")] Owner = 0,
        [Google.Protobuf.Reflection.OriginalName("Viewer")] Viewer = 1,
        [Google.Protobuf.Reflection.OriginalName("None")] None = 2,
    }
}
