/*
 * Represents a user record and works out how that user is named and identified. NotifyDataUser
 * holds identity values given to its constructor, plus observable profile settings. The extensions
 * choose a display name from the screen name, the first and last names and the email. They choose
 * a public identifier from the screen name or the email, and
 * IntegrationInfo.UseScreenNameAsUserIdent switches between the two sources.
 */
using System.Linq;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;
using Velletra.Base.Settings;
using Velletra.Base.Core;

namespace Velletra.Comm.Comm.NotifyApi
{
    /// <summary>
    /// Type strings stored in NotifyDataUser.UserType and compared by IsExtension and IsGuest.
    /// </summary>
    public static class UserTypes
    {
        public static string User_Guest = "guest";
        public static string User_User = "user";
        public static string User_App = "app";
        public static string User_Extension = "extension";
    }

    public class NotifyDataUser : INotifyDataUser
    {
        public NotifyDataUser(string id, string email, bool isGuest, string usertype)
        {
            Id = id;
            Email = email;
            IsGuest = isGuest;
            UserType = usertype;
        }

        public string Id { get; private set; }
        public string Email { get; private set; }
        public string UserType { get; set; }
        public bool IsGuest { get; private set; }

        public IReadonlyNotifyDictionary<string, string> Roles { get; } = new NotifyDictionary<string, string>();
        public IReadonlySetting<string> ScreenName { get; } = new Setting<string>("");
        public IReadonlySetting<string> FirstName { get; } = new Setting<string>("");
        public IReadonlySetting<string> LastName { get; } = new Setting<string>("");
        public IReadonlySetting<string> PictureUrl { get; } = new Setting<string>("");
        public IReadonlySetting<string> Location { get; } = new Setting<string>("");
        public IReadonlySetting<AvatarDataLive> AvatarData { get; } = new Setting<AvatarDataLive>(null);
        public IReadonlyNotifyList<string> DefaultRoomTemplates { get; } = new NotifyList<string>();
        public IReadonlyNotifyDictionary<string, string> UserMetadata { get; } = new NotifyDictionary<string, string>();
    }

    public static class NotifyDataUserExtensions
    {
        public static IReadonlySetting<string> ResolvedDisplayName(this INotifyDataUser u)
        {
            // The inner setting joins the non-blank first and last names with a space and falls
            // back to Email; the outer setting prefers a non-blank ScreenName over that result.
            // With UseScreenNameAsUserIdent set, the inner result is empty, so only ScreenName can
            // name the user. For example, ScreenName blank, FirstName "A" and LastName " " give
            // "A".
            return new MultiTranslatingSetting<string, string, string>(new MultiTranslatingSetting<string, string, string>(u.FirstName, u.LastName, (f, l) =>
                {
                    if (IntegrationInfo.UseScreenNameAsUserIdent)
                        return "";

                    var fullName = string.Join(" ", new[] {f, l}.Where(s => !string.IsNullOrWhiteSpace(s)));
                    if (!string.IsNullOrWhiteSpace(fullName))
                        return fullName;

                    return u.Email;
                }),
                u.ScreenName, (f, s) => 
                    string.IsNullOrWhiteSpace(s) ? f : s);
        }

        /// <summary>
        /// Applies the same order as ResolvedDisplayName to the current values, once, without
        /// tracking later changes.
        /// </summary>
        public static string ResolveDisplayName(this INotifyDataUser u)
        {
            if (!string.IsNullOrWhiteSpace(u.ScreenName.Value))
                return u.ScreenName.Value;

            if (IntegrationInfo.UseScreenNameAsUserIdent)
                return "";

            //fall back to first and last name
            if (!string.IsNullOrWhiteSpace(u.FirstName.Value) || !string.IsNullOrWhiteSpace(u.LastName.Value))
            {
                return string.Join(" ", new[] {u.FirstName.Value, u.LastName.Value}.Where(s => !string.IsNullOrWhiteSpace(s)));
            }

            return u.Email;
        }

        public static IReadonlySetting<string> ResolvedPublicIdentifier(this INotifyDataUser u)
        {
            // With the flag set, this returns the live ScreenName setting itself; otherwise it
            // returns a new Setting holding Email as read now.
            if (IntegrationInfo.UseScreenNameAsUserIdent)
                return u.ScreenName;

            return new Setting<string>(u.Email);
        }

        public static string ResolvePublicIdentifier(this INotifyDataUser u)
        {
            // Makes the same choice as ResolvedPublicIdentifier, with null turned into an empty
            // string.
            if (IntegrationInfo.UseScreenNameAsUserIdent)
                return u.ScreenName.Value ?? "";

            return u.Email ?? "";
        }

        public static bool IsExtension(this INotifyDataUser u)
        {
            return u.UserType == UserTypes.User_Extension;
        }

        public static bool IsGuest(this INotifyDataUser u)
        {
            // Checks UserType, not the IsGuest flag the constructor sets, and the two can
            // disagree. The default records NotifyDataRoom builds have the guest flag set and type
            // "user", so this returns false for them.
            return u.UserType == UserTypes.User_Guest;
        }
    }
}
