using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// (Resolve application-env issues for a particular user) and/or make queries against the same global-data that all users get access to
    /// Safer to restrict which users can do this on verified servers
    /// </summary>
    public class RestAdminCommunication
    {
        /// <summary>
        /// Every admin route is built by appending to this prefix, so the prefix needs its trailing
        /// slash. Example: PathAdminUser is "admin/user/".
        /// </summary>
        public static string PathAdmin => "admin/";
        public static string PathAdminUser => PathAdmin + "user/";
        public static string PathAdminObject => PathAdmin + "object/";
        public static string PathAdminRoom => PathAdmin + "room/";
        public static string PathAdminRoot => PathAdmin + "root/";
        public static string PathAdminCommStrings => PathAdmin + "commstrings/";
        /// <summary>
        /// Gives "admin/admin/", which is the admin prefix repeated, not a duplicate of PathAdmin.
        /// </summary>
        public static string PathAdminAdmin => PathAdmin + "admin/";

        public class AdminApiKeyLoginRequest
        {
            public string apiKey { get; set; }
        }

        /// <summary>
        /// Same wire shape as LoginRequest; the extra field stays out of the JSON because of
        /// JsonIgnore.
        /// </summary>
        public class AdminLoginRequest : RestUserCommunication.LoginRequest
        {
            //Massive hack: don't have serialized as part of ACTUAL request because they're not supposed to be serializable.
            //But don't want to have separate types only for AdminLoginRequest. Volatile solution, until someone else finds conflict in between admin and non-admin and otherwise; urg~
            [JsonIgnore]
            public RestRoomCommunication.RoomIdResp ipResponse;
        }

        public class AdminActualLoginRequest : RestUserCommunication.ActualLoginRequest
        {
            //Massive hack: don't have serialized as part of ACTUAL request because they're not supposed to be serializable.
            //But don't want to have separate types only for AdminLoginRequest. Volatile solution, until someone else finds conflict in between admin and non-admin and otherwise; urg~
            [JsonIgnore]
            public RestRoomCommunication.RoomIdResp ipResponse;
        }

        /// <summary>
        /// expectedMetadataBefore carries the value the caller believes is current, alongside the
        /// new metadata.
        /// </summary>
        public class UpdateRoomMetadataRequest
        {
            public string metadata { get; set; }
            public string expectedMetadataBefore { get; set; }
        }

        //Reused in user and application config, basically
        public class PasswordChangeRequest
        {
            public string password { get; set; }

            public string oldPassword { get; set; }
        }

        public class PatchObjectMetadataRequestAdmin : RestContentCommunication.PatchObjectMetadataRequest
        {
            //Massive hack: don't have serialized as part of ACTUAL request because they're not supposed to be serializable.
            //But don't want to have separate types only for AdminLoginRequest. Volatile solution, until someone else finds conflict in between admin and non-admin and otherwise; urg~
            [JsonIgnore]
            public RestRoomCommunication.RoomIdResp ipResponse;
        }

        // For some reason requests can have a limit +1 of what is suggested?  Not exactly sure why...
        public static int listRoomsRequestLimit = 50;

        public class RoomThumbnailAssignment
        {
            public string roomId { get; set; }
            public string objectId { get; set; }
            /// <summary>
            /// Set when the object is constructed, as Unix epoch milliseconds in UTC in decimal
            /// text. Example: 1.5 s after the epoch gives "1500".
            /// </summary>
            public string timestamp { get; set; } = ((long)(DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1)).TotalMilliseconds).ToString();
        }

    }
}
