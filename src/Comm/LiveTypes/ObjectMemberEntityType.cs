/*
 * Protobuf-mapped kind of entity an object member refers to; User is 0 and is therefore the
 * default.
 */
namespace Velletra.Comm.Comm.LiveTypes
{
    public enum ObjectMemberEntityType
    {
        [Google.Protobuf.Reflection.OriginalName("User")] User = 0,
        [Google.Protobuf.Reflection.OriginalName("Customer")] Customer = 1,
        [Google.Protobuf.Reflection.OriginalName("System")] System = 2,
    }
}
