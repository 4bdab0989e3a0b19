/*
 * Defines the property keys, container paths and editor metadata used for per-user data. Three
 * PropertyId helpers build absolute stacks that start with "users" and a connection id, optionally
 * followed by the "profile" or "control" context id; the "meta" id has no path helper here. Two
 * factory methods build read-only Meta-category metadata for arbitrary metadata keys, naming each
 * property after its key. The remaining key constants and static metadata fields are grouped into
 * profile, management, representation and control, and every static metadata field sets
 * StaticDefinition.
 */
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using System.Collections.Generic;

namespace Velletra.Comm.Prop.JournalInterop
{
    /// <summary>
    /// The static metadata fields are created once and shared by every reader, while the two
    /// metadata factories return a new object on each call.
    /// </summary>
    public static class UserPropertyDefs
    {
        /// <summary>
        /// Context ids that follow the connection id; "profile" and "control" feed
        /// UserProfileContainer and UserControlContainer.
        /// </summary>
        public const string UserProfileContextId = "profile";
        public const string UserControlContextId = "control";
        public const string UserMetadataContextId = "meta";

        /// <summary>
        /// Example: connection id "c7" yields the stack users, c7. The profile and control variants
        /// add a third element, giving users, c7, profile or users, c7, control.
        /// </summary>
        public static PropertyId UserPropertyContainer(string connectionId)
        {
            return PropertyId.FromAbsoluteStack("users", connectionId);
        }

        public static PropertyId UserProfileContainer(string connectionId)
        {
            return PropertyId.FromAbsoluteStack("users", connectionId, UserProfileContextId);
        }

        public static PropertyId UserControlContainer(string connectionId)
        {
            return PropertyId.FromAbsoluteStack("users", connectionId, UserControlContextId);
        }

        /// <summary>
        /// Returns a new object per call with Name set to the metakey itself, so a key such as
        /// "team" is shown under that name. The result is read-only and in the Meta category.
        /// </summary>
        public static StringPropertyMetadata Users_UserMetadata_String_Meta(string metakey)
        {
            return new StringPropertyMetadata()
            {
                Category = WellKnownPropertyCategories.Meta,
                Name = metakey,
                Description = "User Metadata",
                Readonly = true
            };
        }

        /// <summary>
        /// JSON counterpart of the string factory, with the same category, description and
        /// read-only flag.
        /// </summary>
        public static JsonPropertyMetadata Users_UserMetadata_Json_Meta(string metakey)
        {
            return new JsonPropertyMetadata()
            {
                Category = WellKnownPropertyCategories.Meta,
                Name = metakey,
                Description = "User Metadata",
                Readonly = true
            };
        }

        // ReSharper disable InconsistentNaming

        #region User Profile
        
        public const string Users_Name = "name";
        /// <summary>
        /// Display name of the user, in the Name category, read-only and not advanced.
        /// </summary>
        public static StringPropertyMetadata Users_Name_Meta = new StringPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Name,
            Name = "Name",
            Description = "User Name",
            Advanced = false,
            Readonly = true,
            StaticDefinition = true
        };
        /// <summary>
        /// Per their descriptions, userId belongs to the user's account and connectionId to each
        /// connected user. Both are hidden, read-only and not advanced.
        /// </summary>
        public const string Users_UserId = "userId";
        public static StringPropertyMetadata Users_UserId_Meta = new StringPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "User Id",
            Description = "Unique identifier for the connected user's account",
            Advanced = false,
            Readonly = true,
            StaticDefinition = true
        };
        public const string Users_ConnectionId = "connectionId";
        public static StringPropertyMetadata Users_ConnectionId_Meta = new StringPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "ConnectionId",
            Description = "Unique identifier for each connected user",
            Advanced = false,
            Readonly = true,
            StaticDefinition = true
        };
        /// <summary>
        /// Boolean that separates the user running this instance from remote users. Unlike the two
        /// id fields above, it is marked advanced.
        /// </summary>
        public const string Users_Local = "local";
        public static BooleanPropertyMetadata Users_Local_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Is Local User",
            Description = "Is this user running this instance, or are they a remotely connected user",
            Advanced = true,
            Readonly = true,
            StaticDefinition = true
        };

        /// <summary>
        /// The picture is held as a string in the Avatars category, read-only and advanced.
        /// </summary>
        public const string Users_Profile_ProfilePicture = "profilePicture";
        public static StringPropertyMetadata Users_Profile_ProfilePicture_Meta = new StringPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Avatars,
            Name = "Profile Picture",
            Description = "User's profile picture",
            Advanced = true,
            Readonly = true,
            StaticDefinition = true
        };

        /// <summary>
        /// The primary and secondary colors both use color metadata in the Material category and
        /// are read-only and advanced.
        /// </summary>
        public const string Users_Profile_PrimaryColor = "primaryColor";
        public static ColorPropertyMetadata Users_Profile_PrimaryColor_Meta = new ColorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Primary Color",
            Description = "User's profile primary color",
            Advanced = true,
            Readonly = true,
            StaticDefinition = true
        };

        public const string Users_Profile_SecondaryColor = "secondaryColor";
        public static ColorPropertyMetadata Users_Profile_SecondaryColor_Meta = new ColorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Secondary Color",
            Description = "User's profile secondary color",
            Advanced = true,
            Readonly = true,
            StaticDefinition = true
        };

        #endregion

        #region User Management

        /// <summary>
        /// Holds the local user's connection id, the same kind of value that UserPropertyContainer
        /// and its siblings take.
        /// </summary>
        public const string User_LocalConnectionId = "localConnectionId";
        public static StringPropertyMetadata User_LocalConnectionId_Meta = new StringPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Local User Connection Id",
            Description = "Connection Id of Local User",
            Advanced = true,
            Readonly = true,
            StaticDefinition = true
        };

        /// <summary>
        /// Home is the only management entry that sets no Readonly flag and the only one that is
        /// not advanced. Its transform is the location returned to when stuck or on the Home key.
        /// </summary>
        public const string User_Home = "home";
        public static TransformPropertyMetadata User_Home_Meta = new TransformPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Transform,
            Name = "Home Position",
            Description = "Controls the location returned to when getting stuck or hitting the Home key",
            Advanced = false,
            StaticDefinition = true
        };

        /// <summary>
        /// Stores the connection id of the followed user, not their account id; read-only and
        /// hidden.
        /// </summary>
        public const string User_FollowingId = "followingId";
        public static StringPropertyMetadata User_FollowingId_Meta = new StringPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Following Connection Id",
            Description = "Connection Id of User this User is following",
            Advanced = true,
            Readonly = true,
            StaticDefinition = true
        };

        #endregion

        #region User Representation

        /// <summary>
        /// Node names for the left and right controllers, view and head. "view" and "head" are also
        /// the values of User_Control_ViewPosition and User_Control_HeadPosition.
        /// </summary>
        public const string User_CopresenceNode_LeftCtrl = "leftCtrl";
        public const string User_CopresenceNode_RightCtrl = "rightCtrl";
        public const string User_CopresenceNode_View = "view";
        public const string User_CopresenceNode_Head = "head";
        /// <summary>
        /// User_CopresenceLocation and User_CopresenceNodeLocation share the key "transform" and
        /// differ only in which metadata field goes with them.
        /// </summary>
        public const string User_CopresenceLocation = "transform";
        public const string User_CopresenceNodeLocation = "transform";
        /// <summary>
        /// Key "vis" holds a node's active flag, described by User_CopresenceNodeActive_Meta.
        /// </summary>
        public const string User_CopresenceNodeActive = "vis";

        /// <summary>
        /// User-level location metadata. It is read-only and hidden and differs from the node
        /// version only in its description.
        /// </summary>
        public static TransformPropertyMetadata User_CopresenceLocation_Meta = new TransformPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Location",
            Description = "The user's current location",
            Advanced = false,
            Readonly = true,
            StaticDefinition = true
        };

        public static TransformPropertyMetadata User_CopresenceNodeLocation_Meta = new TransformPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Location",
            Description = "The copresence node's current location",
            Advanced = false,
            Readonly = true,
            StaticDefinition = true
        };

        /// <summary>
        /// Read-only, hidden boolean that goes with the "vis" key.
        /// </summary>
        public static BooleanPropertyMetadata User_CopresenceNodeActive_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Active",
            Description = "Copresence Node Active",
            Advanced = false,
            Readonly = true,
            StaticDefinition = true
        };

        /// <summary>
        /// The audio and video device entries are read-only strings naming the user's currently
        /// active devices.
        /// </summary>
        public const string User_AudioInputDevice = "audioInputDevice";
        public static StringPropertyMetadata User_AudioInputDevice_Meta = new StringPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Audio Input Device Name",
            Description = "The User's currently active audio input device",
            Advanced = true,
            Readonly = true,
            StaticDefinition = true
        };

        public const string User_VideoInputDevice = "videoInputDevice";
        public static StringPropertyMetadata User_VideoInputDevice_Meta = new StringPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Video Input Device Name",
            Description = "The User's currently active video input device",
            Advanced = true,
            Readonly = true,
            StaticDefinition = true
        };

        /// <summary>
        /// Muted and streaming are read-only, hidden, advanced booleans.
        /// </summary>
        public const string User_Muted = "muted";
        public static BooleanPropertyMetadata User_Muted_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Audio Muted",
            Description = "Is this user muted",
            Advanced = true,
            Readonly = true,
            StaticDefinition = true
        };

        public const string User_Streaming = "streaming";
        public static BooleanPropertyMetadata User_Streaming_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Streaming Video",
            Description = "Is this user streaming video",
            Advanced = true,
            Readonly = true,
            StaticDefinition = true
        };

        /// <summary>
        /// Read-only immediate volume level. The audioGain entry below sets no Readonly flag and
        /// multiplies the audio levels.
        /// </summary>
        public const string User_Volume = "volume";
        public static ScalarPropertyMetadata User_Volume_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Current Volume",
            Description = "The immediate volume of the user's audio",
            Advanced = true,
            Readonly = true,
            StaticDefinition = true
        };

        /// <summary>
        /// Read-only flag described as set when the immediate volume is loud enough to indicate
        /// speech.
        /// </summary>
        public const string User_Speaking = "speaking";
        public static BooleanPropertyMetadata User_Speaking_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Is Speaking",
            Description = "The immediate volume of the user is loud enough to indicate they are speaking",
            Advanced = true,
            Readonly = true,
            StaticDefinition = true
        };

        /// <summary>
        /// Unlike volume, muted and speaking, this entry sets no Readonly flag; its description
        /// says it multiplies the user's audio levels.
        /// </summary>
        public const string User_AudioGain = "audioGain";
        public static ScalarPropertyMetadata User_AudioGain_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Audio Gain",
            Description = "Multiplies the relevant user's audio levels",
            Advanced = true,
            StaticDefinition = true
        };

        #endregion

        #region User Control

        /// <summary>
        /// Control keys are "body" for the avatar, "view" and "head" (which repeat the copresence
        /// node names), and "animationState".
        /// </summary>
        public const string User_Control_AvatarPosition = "body";
        public const string User_Control_ViewPosition = "view";
        public const string User_Control_HeadPosition = "head";
        public const string User_Control_AnimationState = "animationState";

        /// <summary>
        /// Each control entry sets Readonly to false, syncs as Transient and is hidden and
        /// advanced. The transform entries allow an unset value, and their descriptions say only a
        /// valid value overrides the location.
        /// </summary>
        public static TransformPropertyMetadata User_Control_AvatarPosition_Meta = new TransformPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Override Avatar Location",
            Description = "When set to a valid value, overrides the user's avatar's location.",
            Advanced = true,
            Readonly = false,
            SyncMethod = Velletra.Comm.Comm.LiveTypes.PropertyMetadata.Types.PropertySync.Transient,
            Edit = new TransformEditingMetadata()
            {
                AllowUnset = true
            },
            StaticDefinition = true
        };

        /// <summary>
        /// Same pattern as the avatar entry, for the camera or view location.
        /// </summary>
        public static TransformPropertyMetadata User_Control_ViewPosition_Meta = new TransformPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Override View Location",
            Description = "When set to a valid value, overrides the user's camera/view location.",
            Advanced = true,
            Readonly = false,
            SyncMethod = Velletra.Comm.Comm.LiveTypes.PropertyMetadata.Types.PropertySync.Transient,
            Edit = new TransformEditingMetadata()
            {
                AllowUnset = true
            },
            StaticDefinition = true
        };

        /// <summary>
        /// Same pattern again, for the avatar's head location.
        /// </summary>
        public static TransformPropertyMetadata User_Control_HeadPosition_Meta = new TransformPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Override Avatar Head Location",
            Description = "When set to a valid value, overrides the user's avatar's head's location.",
            Advanced = true,
            Readonly = false,
            SyncMethod = Velletra.Comm.Comm.LiveTypes.PropertyMetadata.Types.PropertySync.Transient,
            Edit = new TransformEditingMetadata()
            {
                AllowUnset = true
            },
            StaticDefinition = true
        };

        /// <summary>
        /// The empty EnumValue means do not override. Choosing Walk stores "None", while Jump,
        /// Crouch and Fly store their own names.
        /// </summary>
        public static StringPropertyMetadata User_Control_AnimationState_Meta = new StringPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Override Avatar Animation State",
            Description = "When set to a valid value, overrides the user's avatar's animation state.",
            Advanced = true,
            Readonly = false,
            SyncMethod = Velletra.Comm.Comm.LiveTypes.PropertyMetadata.Types.PropertySync.Transient,
            Edit = new StringEditingMetadata()
            {
                EnumerationOptions = new List<StringEditingEnumerationOption>()
                {
                    new StringEditingEnumerationOption(){ EnumValue = "", DisplayText = "Do not override" },
                    new StringEditingEnumerationOption(){ EnumValue = "None", DisplayText = "Walk" },
                    new StringEditingEnumerationOption(){ EnumValue = "Jump", DisplayText = "Jump" },
                    new StringEditingEnumerationOption(){ EnumValue = "Crouch", DisplayText = "Crouch" },
                    new StringEditingEnumerationOption(){ EnumValue = "Fly", DisplayText = "Fly" }
                }
            },
            StaticDefinition = true
        };

        #endregion

        /// <summary>
        /// Read-only JSON device info, placed in the Name category alongside the user name.
        /// </summary>
        public const string Users_DeviceInfo = "deviceInfo";
        public static JsonPropertyMetadata Users_DeviceInfo_Meta = new JsonPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Name,
            Name = "Device",
            Description = "User's Device Info",
            Readonly = true,
            StaticDefinition = true
        };

        // ReSharper restore InconsistentNaming
    }
}
