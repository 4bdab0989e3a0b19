/*
 * Declares two empty classes with no members, used only as type names.
 */
namespace Velletra.SyncDataStructures
{
    public class RoomMetadata { }

    public class LoginUserData { }
}
