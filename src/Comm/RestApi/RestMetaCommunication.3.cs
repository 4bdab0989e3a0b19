using System.Net.Http;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Contains rest communication meta data regarding customer settings, exceptions etc.
    /// </summary>
    public class RestMetaCommunication
    {
        /// <summary>
        /// Represents a structure with customer settings
        /// </summary>
        public class CustomerSettings
        {
            /// <summary>
            /// Data within customer logo
            /// </summary>
            public string? logo;
            /// <summary>
            /// Data within the customer name
            /// </summary>
            public string? name;
            /// <summary>
            /// Data within the primary color of a customer
            /// </summary>
            public string? primaryColor;
            /// <summary>
            /// Data within the background color of a customer
            /// </summary>
            public string? backgroundColor;
        }
        /// <summary>
        /// Represents the server metadata, containing information about the server's capabilities and supported features.
        /// </summary>
        public class ServerMetadata
        {
            /// <summary>
            /// Boolean value indicating customer settings
            /// </summary>
            public bool supports_customer_settings;
            /// <summary>
            /// Boolean value indicating presence of a collab server
            /// </summary>
            public bool supports_collab;
            /// <summary>
            /// Boolean value indicating presence of a remote server
            /// </summary>
            public bool supports_remote;
            /// <summary>
            /// Boolean value indicating login through stargate
            /// </summary>
            public bool supports_login_stargate;
            /// <summary>
            /// Boolean value indicating login through code exchange
            /// </summary>
            public bool supports_login_codeex;
            /// <summary>
            /// Boolean value indicating login through admin portal
            /// </summary>
            public bool supports_login_admin;
            /// <summary>
            /// Boolean value indicating login through api-key
            /// </summary>
            public bool supports_login_api_key;
            /// <summary>
            /// Boolean value indicating login through oom tokens
            /// </summary>
            public bool supports_login_oom_token;
            /// <summary>
            /// Boolean value indicating rooms data
            /// </summary>
            public bool supports_oom_rooms;
            /// <summary>
            /// Boolean value indicating guest sessions
            /// </summary>
            public bool supports_guests;
            /// <summary>
            /// Boolean value indicating user sessions
            /// </summary>
            public bool supports_user_sessions;
            /// <summary>
            /// Boolean value indicating support for code exchange admin portal
            /// </summary>
            public bool supports_code_exchange_admin_portal;
            /// <summary>
            /// Boolean value indicating support for code exchange discord
            /// </summary>
            public bool supports_code_exchange_discord;
            /// <summary>
            /// Boolean value indicating support for code exchange eclipse
            /// </summary>
            public bool supports_code_exchange_eclipse;
            /// <summary>
            /// Boolean value indicating support for code exchange ensemble personal
            /// </summary>
            public bool supports_code_exchange_ensemble_personal;
            /// <summary>
            /// Boolean value indicating support for code exchange google
            /// </summary>
            public bool supports_code_exchange_google;
            /// <summary>
            /// Boolean value indicating support for code exchange holo portal
            /// </summary>
            public bool supports_code_exchange_holo_portal;
            /// <summary>
            /// Boolean value indicating support for code exchange holo studio
            /// </summary>
            public bool supports_code_exchange_holo_studio;
            /// <summary>
            /// Boolean value indicating support for code exchange id-me
            /// </summary>
            public bool supports_code_exchange_id_me;
            /// <summary>
            /// Boolean value indicating support for code exchange patreon
            /// </summary>
            public bool supports_code_exchange_patreon;
            /// <summary>
            /// Boolean value indicating support for code exchange teams
            /// </summary>
            public bool supports_code_exchange_teams;
            /// <summary>
            /// Boolean value indicating support for code exchange twitch
            /// </summary>
            public bool supports_code_exchange_twitch;
            /// <summary>
            /// Boolean value indicating support for code exchange twitter
            /// </summary>
            public bool supports_code_exchange_twitter;
            /// <summary>
            /// Boolean value indicating support for code exchange web site
            /// </summary>
            public bool supports_code_exchange_web_site;
            /// <summary>
            /// Boolean value indicating support for code exchange youtube
            /// </summary>
            public bool supports_code_exchange_youtube;
            /// <summary>
            /// Boolean value indicating support for create rooms
            /// </summary>
            public bool supports_room_create;
            /// <summary>
            /// Boolean value indicating support for delete rooms
            /// </summary>
            public bool supports_room_delete;
            /// <summary>
            /// Boolean value indicating support for list rooms
            /// </summary>
            public bool supports_room_list;
            /// <summary>
            /// Boolean value indicating support for archiving DM users
            /// </summary>
            public bool supports_archive_dm_user;
            /// <summary>
            /// Boolean value indicating support for artifacts
            /// </summary>
            public bool supports_artifacts;
            /// <summary>
            /// Boolean value indicating support for attaching artifacts
            /// </summary>
            public bool supports_artifacts_attach;
            /// <summary>
            /// Boolean value indicating support for detaching artifacts
            /// </summary>
            public bool supports_artifacts_detach;
            /// <summary>
            /// Boolean value indicating support for referencing an object within an artifact
            /// </summary>
            public bool supports_content_reference_object;
            /// <summary>
            /// Boolean value indicating support for getting a canonical URL
            /// </summary>
            public bool supports_content_get_canonical_url;
            /// <summary>
            /// Boolean value indicating support for exporting content
            /// </summary>
            public bool supports_content_export;
            /// <summary>
            /// Boolean value indicating support for asset import
            /// </summary>
            public bool supports_asset_import;
            /// <summary>
            /// Boolean value indicating support for object instantiation
            /// </summary>
            public bool supports_object_instantiation;
            /// <summary>
            /// Boolean value indicating support for object uploading
            /// </summary>
            public bool supports_object_upload;
            /// <summary>
            /// Boolean value indicating support for viewing the volumes attached to artifacts
            /// </summary>
            public bool supports_list_artifact_volumes;
            /// <summary>
            /// Boolean value indicating support for volume folders creation
            /// </summary>
            public bool supports_folders_create;
            /// <summary>
            /// Boolean value indicating support for volume folder view 
            /// </summary>
            public bool supports_folders_view;
            /// <summary>
            /// Boolean value indicating support for processing an instant link
            /// </summary>
            public bool supports_instant_link;
            /// <summary>
            /// Boolean value indicating support for merge objects
            /// </summary>
            public bool supports_journal_merge;
            /// <summary>
            /// Boolean value indicating support for member sort order update
            /// </summary>
            public bool supports_member_sort_order_update;
            /// <summary>
            /// Boolean value indicating support for updating member data  
            /// </summary>
            public bool supports_member_data_update;
            /// <summary>
            /// Boolean value indicating support for updating member permissions
            /// </summary>
            public bool supports_member_permission_update;
            /// <summary>
            /// Boolean value indicating support for updating member claims
            /// </summary>
            public bool supports_member_claims_update;
            /// <summary>
            /// Boolean value indicating support for updating member presence
            /// </summary>
            public bool supports_member_presence_update;
            /// <summary>
            /// Boolean value indicating support for updating member avatars
            /// </summary>
            public bool supports_member_avatar_update;
            /// <summary>
            /// Boolean value indicating support for updating member transforms
            /// </summary>
            public bool supports_member_transform_update;
            /// <summary>
            /// Boolean value indicating support for updating member mute state
            /// </summary>
            public bool supports_member_mute_state_update;
            /// <summary>
            /// Boolean value indicating support for updating object metadata keywords 
            /// </summary>
            public bool supports_metadata_keywords_update;
            /// <summary>
            /// Boolean value indicating support for updating object metadata
            /// </summary>
            public bool supports_object_metadata_update;
            /// <summary>
            /// Boolean value indicating support for updating room metadata
            /// </summary>
            public bool supports_room_metadata_update;
            /// <summary>
            /// Boolean value indicating support for fetching the journal
            /// </summary>
            public bool supports_journal_fetch;
            /// <summary>
            /// Boolean value indicating support for fetching the journal cache
            /// </summary>
            public bool supports_journal_cache;
            /// <summary>
            /// Boolean value indicating support for fetching member presence
            /// </summary>
            public bool supports_member_presence_fetch;
            /// <summary>
            /// Boolean value indicating support for fetching journal data
            /// </summary>
            public bool supports_journal_data;
            /// <summary>
            /// Boolean value indicating support for journal events
            /// </summary>
            public bool supports_journal_events;
            /// <summary>
            /// Boolean value indicating support for subscribing to journal with optionals
            /// </summary>
            public bool supports_journal_subscribe_with_optionals;
            /// <summary>
            /// Boolean value indicating support for subscriptions heartbeat events
            /// </summary>
            public bool supports_subscriptions_heartbeat_events;
            /// <summary>
            /// Boolean value indicating support for objects
            /// </summary>
            public bool supports_objects_list;
            /// <summary>
            /// Boolean value indicating support for operation logs
            /// </summary>
            public bool supports_operation_logs;
            /// <summary>
            /// Boolean value indicating support for operation metrics
            /// </summary>
            public bool supports_operation_metrics;
            /// <summary>
            /// Boolean value indicating support for operations
            /// </summary>
            public bool supports_operations;
            /// <summary>
            /// Boolean value indicating support for assets
            /// </summary>
            public bool supports_assets;
            /// <summary>
            /// Boolean value indicating support for room permissions
            /// </summary>
            public bool supports_room_permissions;
            /// <summary>
            /// Boolean value indicating support for fetching room roles
            /// </summary>
            public bool supports_roles_fetch;
            /// <summary>
            /// Boolean value indicating support for updating room roles
            /// </summary>
            public bool supports_roles_update;
            /// <summary>
            /// Boolean value indicating support for searching for a user
            /// </summary>
            public bool supports_users_search;
            /// <summary>
            /// Boolean value indicating support for creating a user
            /// </summary>
            public bool supports_user_create;
            /// <summary>
            /// Boolean value indicating support for deleting the user
            /// </summary>
            public bool supports_user_delete;
            /// <summary>
            /// Boolean value indicating support for instant link
            /// </summary>
            public bool supports_user_instant_link;
            /// <summary>
            /// Boolean value indicating support for getting recent rooms
            /// </summary>
            public bool supports_user_recent_rooms;
            /// <summary>
            /// Boolean value indicating support for updating user metadata
            /// </summary>
            public bool supports_user_update;
            /// <summary>
            /// Boolean value indicating support for users
            /// </summary>
            public bool supports_users;
            /// <summary>
            /// Boolean value indicating support for hosted rooms
            /// </summary>
            public bool supports_hosted_rooms;
        }

        /// <summary>
		/// Login methods for clients and holo
		/// </summary>
        public class AllowedLoginMethods
        {
            /// <summary>
            /// Boolean value to represent apikey Login 
            /// </summary>
            public bool apiKey;
            /// <summary>
            /// Boolean value to represent password Login 
            /// </summary>
            public bool password;
            /// <summary>
            /// This is a string containing a number of data related to SSO data. It enabled a given
            /// login method e.g. "stargate", and cursorily describes (one may find more in related data models)
            /// where an application should redirect a given user to authenticate, assuming it has a web 
            /// browser at it's disposal. It also describes "state=..." a value which should not be changed and
            /// must be provided back to the server to prcoess the login assuming the original request was 
            /// not forged.
            /// </summary>
            public string stargate;
        }

        /// <summary>
        /// Product info representation.
        /// </summary>
        public class ProductInfo
        {
            /// <summary>
            /// Provides the current version of the server
            /// </summary>
            public string version;
        }

        /// <summary>
        /// Represents an exception data.
        /// </summary>
        public class ExceptionData
        {
            /// <summary>
            /// Data within the message field
            /// </summary>
            public string message;
            /// <summary>
            /// Data within the source field
            /// </summary>
            public string source;
            /// <summary>
            /// Data within the stacktrace field
            /// </summary>
            public string stacktrace;
        }
    }
}
