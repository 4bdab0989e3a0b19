/*
 * Holds a user's profile for local use and converts it from and to the UserProfileInfo message.
 * Roles and metadata live in NotifyDictionary fields, which FromPb fills by aligning them with the
 * message's lists. Display and identifier lookups depend on
 * IntegrationInfo.UseScreenNameAsUserIdent: when it is set, only the screen name is used. ToPb
 * writes back the avatar, names, email, id, location and picture.
 */
using System;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyApi;
using System.Linq;

namespace Velletra.Comm.Comm.LocalTypes
{
	public class UserProfileInfoLive
	{
		public string Id;
		public AvatarDataLive AvatarSelection;
		public NotifyDictionary<string, string> Roles = new NotifyDictionary<string, string>();
		public NotifyDictionary<string, string> UserMetadata = new NotifyDictionary<string, string>();
		public string ScreenName;
		public string Email;
		public string FirstName;
		public string LastName;
		public string UserLocation;
		public string PictureUrl;
		public CustomerProfileInfo Customer;
		public string UserType;
		
		public string GetVisibleName()
		{
			// With the flag set, ScreenName is returned even when it is null or empty.
			if (IntegrationInfo.UseScreenNameAsUserIdent) { return ScreenName; }
			
			if (!string.IsNullOrWhiteSpace(ScreenName)) { return ScreenName; }
			// The space is always added, so two null names give " ", which falls through to Email.
			// Only a first name "Ann" gives "Ann " with a trailing space.
			if (!string.IsNullOrWhiteSpace(FirstName + " " + LastName)) { return FirstName + " " + LastName; }
			return Email;
		}

		public string GetPublicIdentifier()
		{
			// Null becomes "", so this never returns null.
			if (IntegrationInfo.UseScreenNameAsUserIdent) { return ScreenName ?? ""; }
			
			return Email ?? "";
		}
		
		public static UserProfileInfoLive FromPb(UserProfileInfo info)
		{
			var live = new UserProfileInfoLive
			{
				AvatarSelection = AvatarDataLive.FromPb(info.AvatarData),
				ScreenName = info.ScreenName,
				Email = info.Email,
				FirstName = info.FirstName,
				LastName = info.LastName,
				UserType = info.UserType ?? UserTypes.User_User,
				UserLocation = info.UserLocation,
				PictureUrl = info.PictureUrl,
				Id = info.Id,
			};

			// Metadata entries are turned into key/value tuples before aligning. Roles are passed
			// as their own list elements.
			live.UserMetadata.AlignNotifyDictionaryWithList(info.UserMetadata.Select(e => Tuple.Create(e.Key, e.Val)).ToList());
			live.Roles.AlignNotifyDictionaryWithList(info.Roles.ToList());

			return live;
		}
		
		/// <summary>
		/// A null avatar is sent as an empty UserAvatarData, and a null ScreenName or Email is sent
		/// as "". Roles, UserMetadata, Customer and UserType are not written into the message.
		/// </summary>
		public UserProfileInfo ToPb() =>
			new UserProfileInfo
			{
				AvatarData = AvatarSelection?.ToPb() ?? new UserAvatarData(),
				ScreenName = ScreenName ?? "",
				Email = Email ?? "",
				FirstName = FirstName,
				LastName = LastName,
				Id = Id,
				UserLocation = UserLocation,
				PictureUrl = PictureUrl
			};
	}
}
