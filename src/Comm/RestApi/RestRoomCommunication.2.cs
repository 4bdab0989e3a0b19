using System.Dynamic;
using Velletra.Comm.Common;
using Velletra.Comm.Comm.Config;
using System.Collections.Generic;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Handles REST communication related to rooms within the application.
    /// </summary>
    public partial class RestRoomCommunication
    {
        /// <summary>
        /// Represents a request to create a join code.
        /// </summary>
        public class JoinCodeRequest
        {
            /// <summary>
            /// Data within the Name
            /// </summary>
            public string name;
            /// <summary>
            /// Data within the Language
            /// </summary>
            public string lang;
            /// <summary>
            /// Data within the Run Script command
            /// </summary>
            public string runScript;
            /// <summary>
            /// Data within the Config Source
            /// </summary>
            /// <remarks>
            /// Optional
            /// </remarks>
            public string? configSource;
        }

        /// <summary>
        /// Represents join code data.
        /// </summary>
        public class JoinCodeData
        {
            /// <summary>
            /// Data within the Join Code command
            /// </summary>
            /// <remarks>
            /// In the case of this being a JoinCode, this needs to be a 6 digit code that can be used
            /// by end users to enter into rooms. This is a public REST endpoint, so there are security
            /// implications
            /// </remarks>
            public string joinCode;
            /// <summary>
            /// Data within the Join code type
            /// </summary>
            /// <remarks>
            /// Could be any one of the possible Enum values defined in JoinCodeTypeEnum, particularly
            /// JoinCode or Instant
            /// </remarks>
            public JoinCodeTypeEnum joinCodeType;
            /// <summary>
            /// Data within the CreatedUtc, in the correct format
            /// </summary>
            /// <remarks>
            /// Needs to be in the following format exactly - "yyyy-MM-ddTHH:mm:ssZ"
            /// </remarks>
            public string createdUtc;
            /// <summary>
            /// data within the Name
            /// </summary>
            public string name;
            /// <summary>
            /// Data within the Language
            /// </summary>
            public string lang;
            /// <summary>
            /// Data within the Run Script
            /// </summary>
            public string runScript;
            /// <summary>
            /// Data within the Config Source
            /// </summary>
            /// <remarks>
            /// Optional
            /// </remarks>
            public string? configSource;
        }

        /// <summary>
        /// Represents a request to create a room.
        /// </summary>
        public class CreateRoomRequest
        {
            /// <summary>
            /// Data within the Name
            /// </summary>
            public string name;
            /// <summary>
            /// Data within the Description
            /// </summary>
            public string? description;
            /// <summary>
            /// Data within the environment 
            /// </summary>
            public string environment;
            /// <summary>
            /// Data within the currently only accepted parameter for room access
            /// </summary>
            public string roomAccess = "All";
        }

        /// <summary>
        /// Represents a request to create a join code configuration.
        /// </summary>
        public class JoinConfigCreationRequest
        {
            /// <summary>
            /// Join Config Instance Options
            /// </summary>
            public JoinConfigInstanceOptions? instanceOptions;
            /// <summary>
            /// Join Config Guest Options
            /// </summary>
            public JoinConfigGuestOptions? guestOptions;
        }

        /// <summary>
        /// Represents a request to copy a room.
        /// </summary>
        public class CopyRoomRequest
        {
            /// <summary>
            /// Data within the Name
            /// </summary>
            public string name;
            /// <summary>
            /// Data within the  Description
            /// </summary>
            public string description;
            /// <summary>
            /// Data within the environment the copy should occue in
            /// </summary>
            public string environment;
            /// <summary>
            /// The source room ID
            /// </summary>
            /// <remarks>
            /// This is the room ID from which to copy from.
            /// </remarks>
            public string sourceRoomID;
        }

        /// <summary>
        /// Represents a request to templatize a room.
        /// </summary>
        public class TemplatizeRoomRequest
        {
            /// <summary>
            /// Data within the Name
            /// </summary>
            public string name;
            /// <summary>
            /// Data within the Description
            /// </summary>
            public string description;
            /// <summary>
            /// Data within the environment of the search
            /// </summary>
            public string environment;
            /// <summary>
            /// Data with the useless RoomID field (that isn't so useless)
            /// </summary>
            /// <remarks>
            /// Honestly the name on this thing is hysterical, at the time of writing this comment 
            /// it remains a mystery as to why this isn't a part of the path rather than a part of 
            /// the request body. So, maybe it's cosmetic. However, in the case of integration 
            /// with external systems that would love nothing more than to interface with the server 
            /// and launch rooms on our behalf, from within their platform, we need to be able 
            /// to add extra steps for those hosts to signify "I have permission as a host to add 
            /// a user to this room, and then launch them into it" which would need to authenticate 
            /// again.
            /// </remarks>
            public string sourceRoomID;
        }

        /// <summary>
        /// Represents the response data for a join code request.
        /// </summary>
        public class JoinCodeResponseData
        {
            /// <summary>
            /// Data within the Join Code entry
            /// </summary>
            public string code;
            /// <summary>
            /// Data within the join code created Utc
            /// </summary>
            public string created_utc;
            /// <summary>
            /// Data within the join code entry type
            /// </summary>
            public string code_type;
            /// <summary>
            /// Data within the join code room data
            /// </summary>
            /// <remarks>
            /// I'm reasonably certain this is to expose host-specific names of rooms mappable 
            /// to a given join code. If you are a host, what room does the code map to, and what embedded
            /// data does it have, to give us insights as to where it might go.
            /// </remarks>
            public JoinCodeRoomData room_data;
            /// <summary>
            /// Represents a room specific to join codes
            /// </summary>
            public class JoinCodeRoomData
            {
                /// <summary>
                /// What does this code map to
                /// </summary>
                /// <remarks>
                /// Most likely a webpage
                /// </remarks>
                public string? config_source;
                /// <summary>
                /// Run script that this join code maps to 
                /// </summary>
                public string? run_script;
            }
        }

        /// <summary>
        /// Represents the response data for a join configuration request.
        /// </summary>
        public class JoinConfigResponseData
        {
            /// <summary>
            /// The ID of the join config response data
            /// </summary>
            public string _id;
            /// <summary>
            /// Guest options available in the join config.
            /// </summary>
            public JoinConfigGuestOptions guestOptions;
            /// <summary>
            /// Instance options available in the join config.
            /// </summary>
            public JoinConfigInstanceOptions instanceOptions;
        }

        /// <summary>
        /// Represents guest options for joining a join config.
        /// </summary>
        public class JoinConfigGuestOptions
        {
            /// <summary>
            /// Gets or sets the maximum number of guests allowed.
            /// </summary>
            public int maxGuests;
            /// <summary>
            /// Gets or sets whether to generate a QR code for the join config.
            /// </summary>
            public bool genQrCode;
        }

        /// <summary>
        /// Represents instance options for joining a join config.
        /// </summary>
        public class JoinConfigInstanceOptions
        {
            /// <summary>
            /// Gets or sets the maximum number of instances allowed.
            /// </summary>
            public int maxInstances;
            /// <summary>
            /// Gets or sets whether to generate instance logs.
            /// </summary>
            public bool genInstanceLogs;
        }

        /// <summary>
        /// Represents a request to invite users to a room, utilizing the request body.
        /// </summary>
        public class InviteUserRequest
        {
            /// <summary>
            /// Gets or sets the users to email for invitation.
            /// </summary>
            public Invitee[] emailInvites;
            /// <summary>
            /// Represents an invitee.
            /// </summary>
            public class Invitee
            {
                /// <summary>
                /// Email address of the invitee.
                /// </summary>
                public string email;
                /// <summary>
                /// The role of the invitee.
                /// </summary>
                public string role;
            }
        }

        /// <summary>
        /// Represents a request to invite multiple members to a room.
        /// </summary>
        public class InviteMemberRequest
        {
            /// <summary>
            /// Accessor for Room Members
            /// </summary>
            public Member[] emailInvites;

            /// <summary>
            /// Properties for members
            /// </summary>
            public class Member
            {
                /// <summary>
                /// Email of the Room Member
                /// </summary>
                public string email;
                /// <summary>
                /// The roles of the room member
                /// </summary>
                public string[] roles;
            }
        }

        /// <summary>
        /// Represents a request to update the metadata of a room.
        /// </summary>
        public class UpdateRoomMetadataRequest
        {
            /// <summary>
            /// Gets or sets the new name of the room.
            /// </summary>
            public string? name { get; set; }

            /// <summary>
            /// Gets or sets the new description of the room.
            /// </summary>
            public string? description { get; set; }

            /// <summary>
            /// Gets or sets the access level of the room.
            /// </summary>
            public string? roomAccess { get; set; }

            /// <summary>
            /// Gets or sets the URL of the room's thumbnail content.
            /// </summary>
            public string? thumbnailContentUrl { get; set; }

            /// <summary>
            /// Gets or sets the keywords associated with the room.
            /// </summary>
            public string[]? keywords { get; set; }
        }

        /// <summary>
        /// Contains remove user from room data
        /// </summary>
        public class RemoveUserFromRoomRequest
        {
            /// <summary>
            /// Access remove user reason
            /// </summary>
            public string reason;
        }

        /// <summary>
        /// Room ID response data structure
        /// </summary>
        public class RoomIdResp
        {
            /// <summary>
            /// Return the room id
            /// </summary>
            public string roomId;
        }

        /// <summary>
        /// Contains Data for Invite Guests To Join Code Rest zApi Endpoint
        /// </summary>
        public class InviteGuestsToJoinCodeRequest
        {
            /// <summary>
            /// Data with the guest join code configuration 
            /// </summary>
            public string joinConfigId;
            /// <summary>
            /// This is basically a count of how many times the tokens can be used to find OOM tokens
            /// </summary>
            public int maxReuse;
            /// <summary>
            /// Data to describre whether or not this is normally expired or not
            /// </summary>
            public string expiration;
            /// <summary>
            /// Data within the set of OOM tokens to give the guest account
            /// </summary>
            public string[] oomToken;
        }

        /// <summary>
        /// Represents a request to upload a room thumbnail as an angle-indexed set of images
        /// </summary>
        public class UploadRoomThumbnailRequest
        {
            /// <summary>
            /// The angles as degrees around the Y axis at which the specified images were rendered.
            /// </summary>
            public List<double> angles;
            /// <summary>
            /// The height of the primary/square viewport thumbnail image in pixels.
            /// </summary>
            public double primaryHeight;
            /// <summary>
            /// The width of the primary/square viewport thumbnail image in pixels.
            /// </summary>
            public double primaryWidth;
            /// <summary>
            /// The PNG image data which will be the primary thumbnail in the file.
            /// </summary>
            public byte[] primaryPng;
            /// <summary>
            /// The JPEG image data at each of the specified angles of the indexed image set.
            /// </summary>
            public List<byte[]>? indexedJpegs;
            /// <summary>
            /// Gets or sets the content key of the room thumbnail, used when avatar JPEG's are turned on.
            /// Only used in Admin room upload thumbnail request.
            /// </summary>
            public string? thumbnailAvatarContentKey;
            /// <summary>
            /// Gets or sets the content key of the room thumbnail, used when avatar JPEG's are turned on.
            /// Only used in Admin room upload thumbnail request.
            /// </summary>
            public string? thumbnailJsonContentKey;
        }
    }
}
