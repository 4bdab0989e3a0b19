/*
 * Read-only view of one user. Id, email, IsGuest and UserType are fixed values, while names,
 * picture, location, avatar, metadata and default room templates are observable settings or
 * collections.
 */
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;

namespace Velletra.Comm.Comm.NotifyApi
{
    public interface INotifyDataUser
    {
        string Id { get; }
        string Email { get; }
        IReadonlyNotifyDictionary<string, string> Roles { get; }
        
        IReadonlySetting<string> ScreenName { get; }
        IReadonlySetting<string> FirstName { get; }
        IReadonlySetting<string> LastName { get; }
        IReadonlySetting<string> PictureUrl { get; }
        IReadonlySetting<string> Location { get; }
        
        /// <summary>
        /// IsGuest is a plain bool, so a change in guest status raises no notification here.
        /// </summary>
        bool IsGuest { get; }
        string UserType { get; }
        
        IReadonlySetting<AvatarDataLive> AvatarData { get; }

        IReadonlyNotifyDictionary<string, string> UserMetadata { get; }
        
        IReadonlyNotifyList<string> DefaultRoomTemplates { get; }
    }
}
