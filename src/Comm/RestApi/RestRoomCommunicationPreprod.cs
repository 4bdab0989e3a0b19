using System;
using System.Net.Http;
using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;
using static Velletra.Comm.Comm.RestApi.RestUserCommunication;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// These nested types repeat the names and fields of the ones in RestRoomCommunication. Inside
    /// this class, a plain name such as JoinConfigGuestOptions binds to the nested type here, ahead
    /// of the same name brought in by the using static import. None of these types is listed in
    /// AllTypesJsonSerializationContext, so that context has no metadata for them and cannot
    /// serialize them. Their field names are the JSON member names, including code_type and
    /// room_data, so renaming a field changes the payload. Keep each field in step with its
    /// counterpart in RestRoomCommunication whenever the shapes are meant to match.
    /// </summary>
    public class RestRoomCommunicationPreprod
    {
        /// <summary>
        /// Represents the response data for a join code request.
        /// </summary>
        public class JoinCodeResponseData
        {
            /// <summary>
            /// The join code.
            /// </summary>
            public string code;
            /// <summary>
            /// UTC timestamp when the join code was created.
            /// </summary>
            public string created_utc;
            /// <summary>
            /// Type of the join code entry.
            /// </summary>
            public string code_type;
            /// <summary>
            /// Data related to the room associated with the join code.
            /// </summary>
            public JoinCodeRoomData room_data;
            /// <summary>
            /// Data about the room associated with the join code.
            /// </summary>
            public class JoinCodeRoomData
            {
                /// <summary>
                /// Source of the configuration for the join code.
                /// </summary>
                public string? config_source;
                /// <summary>
                /// Script to be executed for the join code.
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
            /// The ID of the join config response data.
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
    }
}
