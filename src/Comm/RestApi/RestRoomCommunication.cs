/*
 * Declares the "room/" path and the JSON shapes for join codes, room creation, copying and
 * templating, join configurations, invitations, member roles, member metadata, member removal and
 * thumbnails. Every class is a plain property bag, registered in AllTypesJsonSerializationContext
 * either directly or through a containing type. Nullable members keep an absent or null JSON value
 * distinct from false or zero. Plain bool and int members read an absent value as false or 0.
 * JoinConfigGuestOptions and JoinConfigInstanceOptions are shared by the creation request and its
 * response.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm.RestApi
{
    public partial class RestRoomCommunication
    {
        public static string PathRoom => "room/";

        public class JoinCodeRequest
        {
            public string joinCode { get; set; }
        }

        public class JoinCodeData
        {
            public string roomId { get; set; }
            public string roomPassword { get; set; }
            public string receiverHash { get; set; }
            /// <summary>
            /// Stored as a long count of epoch seconds, next to authKeyValiditySeconds as a
            /// separate int. No expiry is computed from the two in this class.
            /// </summary>
            public long authKeyCreateDateTimeUtcEpochSeconds { get; set; }
            public int authKeyValiditySeconds { get; set; }
            public string authKeyMethodName { get; set; }
            public string joinType { get; set; }
            public string appSharedKeyUsed { get; set; }
            public string tenant { get; set; }
            public string groupIdForPrivateRoom { get; set; }
            public string previewUrl { get; set; }
            public string sessionjoinid { get; set; }
        }

        public class CreateRoomRequest
        {
            public string name { get; set; }
            public string appId { get; set; }
            public string metadata { get; set; }
        }

        public class JoinConfigCreationRequest
        {
            /// <summary>
            /// The room reference is nested as a RoomIdResp object under "data".
            /// </summary>
            public RoomIdResp data { get; set; }
            public JoinConfigGuestOptions guestOptions { get; set; }
            public JoinConfigInstanceOptions instanceOptions { get; set; }
            public string tenant { get; set; }
            public string appId { get; set; }
            /// <summary>
            /// Nullable, so an unset value is sent as JSON null rather than false, and a missing
            /// one reads back as null.
            /// </summary>
            public bool? roomMetadataRequired { get; set; }
            public bool? roomMetadataCanSelfSet { get; set; }
        }

        /// <summary>
        /// Adds nothing to CreateRoomRequest, so a copy sends the same name, appId and metadata
        /// fields.
        /// </summary>
        public class CopyRoomRequest : CreateRoomRequest
        {
        }

        public class TemplatizeRoomRequest
        {
            public string name { get; set; }
        }

        public class JoinCodeResponseData
        {
            public string joinCode { get; set; }
            /// <summary>
            /// System.Text.Json reads these DateTime? values from ISO 8601 text, and a missing or
            /// null value leaves them null.
            /// </summary>
            public DateTime? joinCodeCreationDate { get; set; }
            public string id { get; set; }
            public string roomName { get; set; }
            /// <summary>
            /// Nested type used by the room property below, and it is also listed in the
            /// serialization context under its own name.
            /// </summary>
            public class JoinCodeRoomData
            {
                public string id { get; set; }
                public string name { get; set; }
                public bool? isTemplate { get; set; }
            }

            public JoinCodeRoomData room { get; set; }
            public DateTime? createdAtTimestamp { get; set; }
            public string createdBy { get; set; }
            public bool? passwordProtected { get; set; }
            public string status { get; set; }
            public int? numberOfUsersCurrently { get; set; }
            public DateTime? updatedTimestamp { get; set; }
        }

        public class JoinConfigResponseData
        {
            public string id { get; set; }
            public string joinCode { get; set; }
            public DateTime? joinCodeCreationDate { get; set; }
            public string roomId { get; set; }
            public string roomName { get; set; }
            public JoinConfigGuestOptions guestOptions { get; set; }
            public JoinConfigInstanceOptions instanceOptions { get; set; }
            /// <summary>
            /// Non-nullable, so a response without autoplay or passwordProtected reads as false.
            /// </summary>
            public bool autoplay { get; set; }
            /// <summary>
            /// Kept as a string, unlike the DateTime? createdAtTimestamp of JoinCodeResponseData,
            /// so its text is never parsed as a date.
            /// </summary>
            public string createdAtTimestamp { get; set; }
            public string createdBy { get; set; }
            public bool passwordProtected { get; set; }
            public string tenant { get; set; }
            public string vendor { get; set; }
            public string appId { get; set; }
            public string status { get; set; }
            public bool? roomMetadataRequired { get; set; }
            public bool? roomMetadataCanSelfSet { get; set; }
        }

        public class JoinConfigGuestOptions
        {
            /// <summary>
            /// Plain bool and ints are always written, and missing values read as false and 0.
            /// </summary>
            public bool active {  get; set; }
            public int status { get; set; }
            public int instanceCount { get; set; }
        }

        public class JoinConfigInstanceOptions
        {
            public int maxMonoInstances { get; set; }
            public int maxPolyInstances { get; set; }
        }

        public class InviteUserRequest
        {
            /// <summary>
            /// Each Invitee carries a userId, an email and an includeInviteLink flag.
            /// InviteMemberRequest below is a separate shape that names members by name and email
            /// instead.
            /// </summary>
            public List<Invitee> invitees { get; set; }

            public string roomName { get; set; }

            public class Invitee
            {
                public string userId { get; set; }

                public string email { get; set; }

                public bool includeInviteLink { get; set; }
            }
        }

        // ----- Data and helper structures specific to calls relating to invites

        public class InviteMemberRequest
        {
            /// <summary>
            /// Userid of user or userid used to invite users
            /// </summary>
            public string inviteeUserId { get; set; }

            /// <summary>
            /// Override the room name to send to the invitee
            /// </summary>
            public string roomName { get; set; }

            /// <summary>
            /// Members being invited
            /// </summary>
            public List<Member> members { get; set; }

            public class Member
            {
                /// <summary>
                /// Name to attach to the member invited
                /// </summary>
                public string name { get; set; }

                /// <summary>
                /// Email of member to invite
                /// </summary>
                public string email { get; set; }

                /// <summary>
                /// Whether the email address should get an opt-out link to send the email
                /// </summary>
                public bool includeInviteLink { get; set; }
            }
        }

        public class UpdateMemberRolesRequest
        {
            public class Payload
            {
                public string userId { get; set; }

                public string role { get; set; }

                /// <summary>
                /// if true, the specified role will be added to the user's roles
                /// if false, the specified role will be removed from the user's roles
                /// </summary>
                public bool? addRole { get; set; }
            }

            /// <summary>
            /// Several role changes travel in one request, one Payload per user and role, and a
            /// null addRole is sent as JSON null.
            /// </summary>
            public List<Payload> requests { get; set; }
        }

        public class UpdateRoomMemberMetadataRequest
        {
            public string metadata { get; set; }
        }

        public class RemoveUserFromRoomRequest
        {
            public string userId { get; set; }
        }

        public class UploadRoomThumbnailRequest
        {
            public string fileName { get; set; }

            public string objectId { get; set; }
        }
    }

}
