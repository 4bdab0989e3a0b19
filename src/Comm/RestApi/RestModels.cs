/*
 * Defines the field-based models that REST JSON responses are read into. These cover room metadata
 * in a member view and an admin view sharing a common base, room members, user profiles with
 * avatar settings, customers, and live session listings. RoomMetadataRest also maps its roomAccess
 * text to and from the RoomAccessState enum and can copy itself. UserProfileInfoRest picks the
 * name to show for a user.
 */
using System;
using System.Collections.Generic;
using System.Security.Policy;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm.RestApi
{
	public class CommIdResult
	{
		public string _id;
	}

	public class TokenResult
	{
		public string token;
	}

	/// <summary>
	/// Holds the fields both room views share. The subclasses differ in owner, which is a plain
	/// string in RoomMetadataRest and a nested object in RoomMetadataRestAdmin.
	/// </summary>
	public class RoomMetadataRestCommon
	{
		public string _id;
		public string name;
		public string description;
		public string environment;
		public DateTime createdAt;
		public DateTime modifiedAt;
		public string journalVersion;
		public string roomAccess;
		public string thumbnailContentUrl;
		public string[] keywords;

    }

	public class RoomMetadataRest : RoomMetadataRestCommon
	{
		public string owner;
		public RoomMemberRest[] members;

		public RoomAccessState GetRoomAccessState()
		{
			// Null or unrecognised roomAccess text falls back to MembersOnly, as does the reverse
			// mapping below for an undefined enum value, so the two methods round-trip the four
			// known strings.
			if (roomAccess == "membersOnly")
				return RoomAccessState.MembersOnly;
			else if (roomAccess == "linkAllowOnly")
				return RoomAccessState.LinkAllowOnly;
			else if (roomAccess == "linkAllowAndAdd")
				return RoomAccessState.LinkAllowAndAdd;
			else if (roomAccess == "none")
				return RoomAccessState.None;
			else
				return RoomAccessState.MembersOnly;
		}

		public static string TranslateRoomAccessState(RoomAccessState state)
		{
            if (state == RoomAccessState.MembersOnly)
                return "membersOnly";
            else if (state == RoomAccessState.LinkAllowOnly)
                return "linkAllowOnly";
            else if (state == RoomAccessState.LinkAllowAndAdd)
                return "linkAllowAndAdd";
            else if (state == RoomAccessState.None)
                return "none";
			else
                return "membersOnly";
        }

		/// <summary>
		/// keywords is cloned and members gets a new array, but the RoomMemberRest elements are
		/// shared with the source, so changing a member object shows in both copies.
		/// </summary>
		public RoomMetadataRest Copy()
		{
			RoomMetadataRest ret = new()
			{
				_id = _id,
				name = name,
				description = description,
				owner = owner,
				environment = environment,
				createdAt = createdAt,
				modifiedAt = modifiedAt,
				roomAccess = roomAccess,
				journalVersion = journalVersion,
				thumbnailContentUrl = thumbnailContentUrl,
				keywords = (string[])keywords?.Clone()
			};
			if (members != null)
			{
				ret.members = new RoomMemberRest[members.Length];
				members.CopyTo(ret.members, 0);
			}
			return ret;
		}

		public enum RoomAccessState
	{
			MembersOnly, LinkAllowOnly, LinkAllowAndAdd, None
		}
	}

	public class RoomMemberRest
	{
		public string email;
		public string status;
		public bool hidden;
		/// <summary>
		/// Nullable here, unlike the dates in RoomMetadataAdminMember, so a JSON null can be held.
		/// </summary>
		public DateTime? inviteDate;
		public DateTime? lastAccess;

		public bool watermarkEnabled;

	}

	public class UserRoomsInfoRest
	{
		public UserProfileInfoRest userProfile;
		public RoomMetadataRest[] rooms;
	}

	//WARNING: Adding fields to this class can cause errors occur when they're missing in server response.
	//Regardless of whether they're used by this app or not.
	//The names need to match what we see in server responses.
	public class RoomMetadataAdminMember
	{
		public string _id;
		public RoomMetadataRestAdmin.RoomMetadataAdminOwner user;
		public string email;
		public string status;
		public DateTime lastAccess;
		public DateTime inviteDate;
	}

	/// <summary>
	/// Admin view of a room, where owner and customer arrive as nested objects rather than a plain
	/// id string.
	/// </summary>
	public class RoomMetadataRestAdmin : RoomMetadataRestCommon
	{
		public RoomMetadataAdminOwner owner;
		public RoomMetadataAdminCustomer customer;
		public RoomMemberRest[] members;

		public class RoomMetadataAdminOwner
		{
			public string _id;
			public string firstName;
			public string lastName;
			public string email;
		}

		public class RoomMetadataAdminCustomer
		{
			public string _id;
			public string name;
		}
	}

	public class UserSessionsInfoRest
	{
		public UserDataRest user;
		/// <summary>
		/// Both lists start empty, so they stay non-null when a response omits them.
		/// </summary>
		public List<LiveSessionInfoRest> sessions = new List<LiveSessionInfoRest>();
		public List<LiveSessionInfoRest> invites = new List<LiveSessionInfoRest>();
	}

	public class UserDataRest
	{
		public string userId;
		public string userName;
		public AvatarDataRest AvatarDataRest;
	}

	[Serializable]
	public class SerializableAvatarType
	{
		public string contentId;
		public SerializablePreDefinedAvatarType preDefinedType;
	}

	[Serializable]
	public class SerializablePreDefinedAvatarType
	{
		public string body;
		public string texture;
	}

	public class AvatarSelectionDataRest
	{
		public AvatarSelectionRestSourceEnum type;
		public string velletraContentId;
		public string readyPlayerMeId;
		public string customContentId;
	}

	public class AvatarDataRest
	{
		public AvatarSelectionDataRest avatarBodyV2;

		public string avatarHands = "";

		public string primaryColor = "#AAEEBBFF";
		public string secondaryColor = "#888888FF";

		public bool showHandsLocal = true;

		public bool showHandsRemote = true;

		public float bodyScale = 1;
		public float handsScale = 1;
	}

	public class LiveSessionInfoRest
	{
		public UserSessionInfoRest sessionData;
		public List<string> liveusers;
	}

	public class UserSessionInfoRest
	{
		public string environment = "default";
		public string sessionMode = "";
		public string sessionId = "";
		public string sessionName = "";
		
		//yyyy-MM-dd HH:mm:ss.fff
		public string creationDate = "";
		public string modifiedDate = "";
	}

	public class UserProfileInfoRest
	{
		public string _id;
		public string email;
		public string screenName;
		public string firstName;
		public string lastName;
		public string pictureUrl;
		public string userlocation;
		public string type;
		public AvatarDataRest avatarSelection = null;
		public CustomerProfileInfoRest customer;
		public string[] defaultRoomTemplates;
		public Dictionary<string, string> userMetadata;

		public string GetVisibleName()
		{
			// With UseScreenNameAsUserIdent set, screenName is returned even when null or empty.
			// Otherwise the order is screenName, then full name, then email.
			if(IntegrationInfo.UseScreenNameAsUserIdent)
			{
				return screenName;
			}
			else
			{
				if(!string.IsNullOrEmpty(screenName))
				{
					return screenName;
				}
				// Null parts concatenate as empty. With both names null the text is a single
				// space, which trims to empty and falls through to email. firstName "Ana" with
				// lastName null passes the check and returns "Ana " with its trailing space.
				if(!string.IsNullOrWhiteSpace((firstName + " " + lastName).Trim()))
				{
					return firstName + " " + lastName;
				}
				return email;
			}
		}
	}

	public class CustomerProfileInfoRest
	{
		public string _id;
		public string name;
		public string customerId;
		public string domain;
		public string[] allowedLoginMethods;
		public string[] allowedFeatures;
		public string[] defaultRoomTemplates;

		public string pictureUrl;
		public string watermarkUrl;

		public bool watermarkEnabled;
	}
}
