/*
 * Defines the fixed property keys and the editor metadata for the live property tree. Each entry
 * pairs a short key string with a metadata object that sets category, display name, description,
 * sort order, visibility flags and editing hints such as UI ranges or enumeration options. Static
 * PropertyId values name the top-level groups, and helper methods build or take apart absolute
 * paths beneath them in an objects/objectId[/component] layout. FromPb and ToObjectIdPb convert
 * between that layout and the ObjectId message, and ToSimpleObjectId pulls out only the object id.
 * Factory methods produce keys and metadata for indexed materials, blend shapes, localized text
 * and per-category playback entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Content;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.JsonProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.TransformProp;
using Velletra.Comm.Prop.VectorProp;
using BooleanPropertyMetadata = Velletra.Comm.Prop.BoolProp.BooleanPropertyMetadata;
using ColorPropertyMetadata = Velletra.Comm.Prop.ColorProp.ColorPropertyMetadata;
using JsonPropertyMetadata = Velletra.Comm.Prop.JsonProp.JsonPropertyMetadata;
using LinkPropertyMetadata = Velletra.Comm.Prop.LinkProp.LinkPropertyMetadata;
using ScalarPropertyMetadata = Velletra.Comm.Prop.ScalarProp.ScalarPropertyMetadata;
using StringPropertyMetadata = Velletra.Comm.Prop.StringProp.StringPropertyMetadata;
using TransformPropertyMetadata = Velletra.Comm.Prop.TransformProp.TransformPropertyMetadata;
using VectorPropertyMetadata = Velletra.Comm.Prop.VectorProp.VectorPropertyMetadata;
using ColorEditingMetadata = Velletra.Comm.Prop.ColorProp.ColorEditingMetadata;
using LinkEditingMetadata = Velletra.Comm.Prop.LinkProp.LinkEditingMetadata;
using ScalarEditingMetadata = Velletra.Comm.Prop.ScalarProp.ScalarEditingMetadata;
using StringEditingEnumerationOption = Velletra.Comm.Prop.StringProp.StringEditingEnumerationOption;
using StringEditingMetadata = Velletra.Comm.Prop.StringProp.StringEditingMetadata;
using TransformEditingMetadata = Velletra.Comm.Prop.TransformProp.TransformEditingMetadata;


namespace Velletra.Comm.Prop.JournalInterop
{
    /// <summary>
    /// The class holds only static members and extension methods. Every metadata field is public,
    /// static and not readonly, so each is a single shared instance. A change to one of its
    /// properties, or a reassignment of the field, is seen by every caller that reads it. The
    /// factory methods are different: they build a fresh object on each call.
    /// </summary>
    public static class PropertyDefs
    {
        /// <summary>
        /// Each container id is "/" plus a group name, for example "/room" or "/objects". These
        /// initializers run before the group constants appear in the text, which is harmless only
        /// because those names are const and are substituted at compile time. Reading a non-const
        /// static field here would follow textual initializer order and could see null.
        /// </summary>
        static PropertyId roomGlobals = new PropertyId("/" + RoomGroup);
        static PropertyId usersGlobals = new PropertyId("/" + UsersGroup);
        static PropertyId objectsContainer = new PropertyId("/" + ObjectsGroup);
        static PropertyId assetsContainer = new PropertyId("/" + AssetsGroup);
        static PropertyId annotationContainer = new PropertyId("/" + AnnotationGroup);
        static PropertyId chatContainer = new PropertyId("/" + ChatGroup);
        static PropertyId transcriptionContainer = new PropertyId("/" + TranscriptionGroup);

        /// <summary>
        /// These group names are passed as the first element to PropertyId.FromAbsoluteStack, and
        /// ToSimpleObjectId and ToObjectIdPb compare index 1 of an id stack against them. Changing
        /// one value changes every path built here, and also which ids those methods accept.
        /// </summary>
        public const string ObjectsGroup = "objects";
        public const string UsersGroup = "users";
        public const string AssetsGroup = "assets";
        public const string RoomGroup = "room";
        public const string AnnotationGroup = "anno";
        public const string ChatGroup = "chat";
        public const string TranscriptionGroup = "transcription";

        /// <summary>
        /// Each key constant is followed by a matching _Meta field, and the two are paired only by
        /// naming; nothing in this class ties a key to its metadata. The key string is the path
        /// segment used for the property, while Name and Description are only display text.
        /// </summary>
        public const string Objects_Name = "name";
        public static StringPropertyMetadata Objects_Name_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Object, Name = "Name", Description = "Object Name", Advanced = false };
        public const string Objects_Importance = "importance";
        /// <summary>
        /// Importance sits in the Object category with Order 60 and is marked advanced. No Edit
        /// block is set, so unlike the volume or weight entries it carries no UI range, even though
        /// its description speaks of a value of 1.
        /// </summary>
        public static ScalarPropertyMetadata Objects_Importance_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Object, Name = "Importance", Description = "Object Importance, used to prioritize load order and level of detail. A value of 1 will heavily prioritize loading this object and keep it at maximum detail.", Advanced = true, Order = 60 };
        public const string Objects_LodStatus = "lodstatus";
        /// <summary>
        /// The description gives the meaning of the number: below 0 means not loaded, 0 means
        /// canonical, and 1 or more is a level-of-detail index. The entry is Readonly and filed
        /// under the Meta category rather than Object.
        /// </summary>
        public static ScalarPropertyMetadata Objects_LodStatus_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Meta, Name = "LoD Status", Description = "Current Load Level (<0 = not loaded, 0 = canonical, 1+ = lod level)", Advanced = true, Readonly = true };
        public const string Objects_Visibility = "vis";
        /// <summary>
        /// The key "vis" is also the value of Objects_LightEnable. Object visibility and light
        /// enable therefore share one key string, even though they have separate metadata with
        /// different names and categories.
        /// </summary>
        public static BooleanPropertyMetadata Objects_Visibility_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Object, Name = "Visibility", Description = "Object Visibility", Advanced = false };
        public const string Objects_ReceiveRaycasts = "raycast";
        /// <summary>
        /// Receiving raycasts is filed under the Hidden category and is also flagged Advanced.
        /// </summary>
        public static BooleanPropertyMetadata Objects_ReceiveRaycasts_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Name = "Receive Raycasts", Description = "Receive Raycasts", Advanced=true };
        public const string Objects_LockedState = "lockedState";
        /// <summary>
        /// Order 3 places Locked among the first Object-category entries. The description states
        /// that it blocks both moving and interacting with the object.
        /// </summary>
        public static BooleanPropertyMetadata Objects_LockedState_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Object, Name = "Locked", Description = "Locked, prevents object from being moved or interacted with", Advanced = false, Order = 3 };
        public const string Objects_Metadata = "metadata";
        /// <summary>
        /// A JSON-typed, read-only and hidden entry that holds generic user metadata. The free-form
        /// content is not shaped by any field of this metadata.
        /// </summary>
        public static JsonPropertyMetadata Objects_Metadata_Meta = new JsonPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Readonly = true, Description = "Generic user metadata", Name = "Metadata" };
        public const string Objects_ContentId = "contentId";
        /// <summary>
        /// Read-only and hidden. It records the content id of the library item that an object was
        /// loaded from.
        /// </summary>
        public static StringPropertyMetadata Objects_ContentId_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Readonly = true, Description = "Content Id Source for objects loaded from the Velletra Library", Name = "Content Id" };
        /// <summary>
        /// Builds a per-language text key by prefixing "text-", so "en" becomes "text-en". Unlike
        /// Objects_BlendShape, the code is not passed through SanitizePropertyPathName. A null code
        /// yields "text-", because string concatenation treats null as empty.
        /// </summary>
        public static string Objects_TextLanguage(string languageCode) => "text-" + languageCode;

        public const string Objects_Text = "text";
        /// <summary>
        /// The plain "text" key also equals PropertyContext_PartType_Text. The two serve different
        /// roles, one as a property key and one as a part-type value. The editor is multi-line.
        /// </summary>
        public static StringPropertyMetadata Objects_Text_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Object, Name = "Text", Description = "Text", Advanced = false, Edit = new StringEditingMetadata { IsMultiLine = true } };
        
        public const string Objects_TextColor = "color";
        /// <summary>
        /// The key is the generic word "color". The editor uses alpha but does not allow HDR
        /// values, which differs from Objects_LightColor_Meta, where no Edit block is set at all.
        /// </summary>
        public static ColorPropertyMetadata Objects_TextColor_Meta = new ColorPropertyMetadata { Category = WellKnownPropertyCategories.Object, Name = "Color", Description = "Color", Advanced = false, Edit = new ColorEditingMetadata { AllowHdr = false, UsesAlpha = true } };
        /// <summary>
        /// These two are expression-bodied properties, not const fields, so each read returns the
        /// literal. Because they are not constants, they cannot be used as switch case labels or in
        /// attribute arguments.
        /// </summary>
        public static string Objects_TextLanguageSrc => "src";
        public static string Objects_TextLanguageTranslation => "translation";

        /// <summary>
        /// One key, "playbackVolume", has two metadata variants that differ only in category, Audio
        /// or Video. The caller chooses the variant for the kind of part. Both are shown on the
        /// root with a UI range of 0 to 1.
        /// </summary>
        public const string Objects_PlaybackVolume = "playbackVolume";
        public static ScalarPropertyMetadata Objects_AudioPlaybackVolume_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Audio, Name = "Volume", Description = "Volume", Advanced = false, ShowOnRoot = true, Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 } };
        public static ScalarPropertyMetadata Objects_VideoPlaybackVolume_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Video, Name = "Volume", Description = "Volume", Advanced = false, ShowOnRoot = true, Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 } };
        /// <summary>
        /// As with volume, the single "playbackMuted" key has separate Audio and Video metadata
        /// that are otherwise identical.
        /// </summary>
        public const string Objects_PlaybackMuted = "playbackMuted";
        public static BooleanPropertyMetadata Objects_AudioPlaybackMuted_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Audio, Name = "Muted", Description = "Muted", Advanced = false, ShowOnRoot = true };
        public static BooleanPropertyMetadata Objects_VideoPlaybackMuted_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Video, Name = "Muted", Description = "Muted", Advanced = false, ShowOnRoot = true };
        /// <summary>
        /// Returns a new instance on every call, so each per-category field built from it owns its
        /// own object. Changing one therefore leaves the others alone. Order is -50, one less than
        /// the loop entry (-49) and ten less than playback length (-40). ScalarType Playback marks
        /// the value as a playback position.
        /// </summary>
        public static ScalarPropertyMetadata Objects_PlaybackTime_Meta_Cat(PropertyCategory pc) => new ScalarPropertyMetadata { Category = pc, Name = "Playback Time", Description = "Playback Time", Advanced = false, Order = -50, ShowOnRoot = true, Edit = new ScalarEditingMetadata { ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Playback } };

        /// <summary>
        /// Also builds a new object and a new option list on each call. The two options, "None" and
        /// "Loop", use identical value and display text, and Order -49 sits right after playback
        /// time.
        /// </summary>
        public static StringPropertyMetadata Objects_PlaybackLoop_Meta_Cat(PropertyCategory pc) => new StringPropertyMetadata { Category = pc, Name = "Playback Loop", Description = "Playback Loop", Advanced = false, Order = -49, ShowOnRoot = true, Edit = new StringEditingMetadata { EnumerationOptions = new List<StringEditingEnumerationOption> { new StringEditingEnumerationOption { EnumValue = "None", DisplayText = "None" }, new StringEditingEnumerationOption { EnumValue = "Loop", DisplayText = "Loop" } } } };

        public const string Objects_Page = "page";
        /// <summary>
        /// Page has no editing range and uses the None category while still being shown on the
        /// root.
        /// </summary>
        public static ScalarPropertyMetadata Objects_Page_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.None, Name = "Page", Description = "Page", Advanced = false, ShowOnRoot = true };
        public const string Objects_StreamState = "streamState";
        /// <summary>
        /// According to its description, the value is the id of the user currently streaming. It is
        /// plain string metadata and is marked advanced.
        /// </summary>
        public static StringPropertyMetadata Objects_StreamState_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.None, Name = "Stream State", Description = "Stream State, the current streaming user ID", Advanced = true, ShowOnRoot = true };

        /// <summary>
        /// The "type" key names what kind of system a property node represents. Its allowed values
        /// are the PropertyContext_Type_* constants that follow.
        /// </summary>
        public const string PropertyContext_Type = "type";

        public const string PropertyContext_Type_Object = "object";
        public const string PropertyContext_Type_Part = "part";
        public const string PropertyContext_Type_User = "user";
        public const string PropertyContext_Type_Asset = "asset";
        public const string PropertyContext_Type_Chat = "chat";
        /// <summary>
        /// Hidden, advanced and read-only, like all the context-type metadata in this group.
        /// </summary>
        public static StringPropertyMetadata PropertyContext_Type_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Name = "Type", Description = "The type of system represented by this property node, if any.", Advanced = true, Readonly = true };

        /// <summary>
        /// Values for the "objecttype" key. "material" also appears as a part-type and an
        /// asset-type value. Values are only distinct within their own key, so a value must always
        /// be read together with the key it belongs to.
        /// </summary>
        public const string PropertyContext_ObjectType = "objecttype";
        public const string PropertyContext_ObjectType_Whiteboard = "whiteboard";
        public const string PropertyContext_ObjectType_Streamboard = "streamboard";
        public const string PropertyContext_ObjectType_Userboard = "userboard";
        public const string PropertyContext_ObjectType_Holo = "holo";
        public const string PropertyContext_ObjectType_Material = "material";
        public const string PropertyContext_ObjectType_Image = "image";
        public const string PropertyContext_ObjectType_Pdf = "pdf";
        public const string PropertyContext_ObjectType_Video = "video";
        public const string PropertyContext_ObjectType_Textboard = "textboard";
        public const string PropertyContext_ObjectType_ArTracker = "artracker";
        public const string PropertyContext_ObjectType_Script = "script";
        public const string PropertyContext_ObjectType_Unknown = "unknown";
        /// <summary>
        /// Shares the hidden, read-only pattern of the other context entries. Only the Name and
        /// Description differ.
        /// </summary>
        public static StringPropertyMetadata PropertyContext_ObjectType_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Name = "Object Type", Description = "The type of the object represented by this property node", Advanced = true, Readonly = true };

        /// <summary>
        /// The part-type constant names do not always match their values. PartNode is
        /// "transformpart" and PartMesh is "meshpart", so any comparison must use the string
        /// values.
        /// </summary>
        public const string PropertyContext_PartType = "parttype";

        public const string PropertyContext_PartType_HoloRoot = "holoroot";
        public const string PropertyContext_PartType_ImportTransform = "importtransform";
        public const string PropertyContext_PartType_PartNode = "transformpart";
        public const string PropertyContext_PartType_PartMesh = "meshpart";
        public const string PropertyContext_PartType_Light = "light";
        public const string PropertyContext_PartType_Animation = "animation";
        public const string PropertyContext_PartType_Text = "text";
        public const string PropertyContext_PartType_ParticleSystem = "particles";
        public const string PropertyContext_PartType_Material = "material";
        public const string PropertyContext_PartType_Texture = "texture";
        public const string PropertyContext_PartType_VideoTexture = "videotexture";
        public const string PropertyContext_PartType_Audio = "audio";

        /// <summary>
        /// "geometry" here is also the value that Objects_Geometry is initialized from. The
        /// part-type name and the geometry link key are therefore the same string.
        /// </summary>
        public const string PropertyContext_PartType_CubeTexture = "cubetexture";
        public const string PropertyContext_PartType_Geometry = "geometry";

        /// <summary>
        /// Procedural geometry has its own value, separate from "geometry". Code that tests for
        /// "geometry" alone will not match it.
        /// </summary>
        public const string PropertyContext_PartType_ProceduralGeometry = "proceduralgeometry";
        public static StringPropertyMetadata PropertyContext_PartType_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Name = "Part Type", Description = "The type of the object-part represented by this property node", Advanced = true, Readonly = true };

        /// <summary>
        /// The "texturetype" key tells which map a texture node supplies. Its values are the six
        /// constants below, from "colormap" through "lightmap".
        /// </summary>
        public const string PropertyContext_PartTexture_Type = "texturetype";

        public const string PropertyContext_PartTexture_Type_Colormap = "colormap";
        public const string PropertyContext_PartTexture_Type_Normalmap = "normalmap";
        public const string PropertyContext_PartTexture_Type_Smoothnessmap = "smoothnessmap";
        public const string PropertyContext_PartTexture_Type_Metallicmap = "metallicmap";
        public const string PropertyContext_PartTexture_Type_AmbientOcclusionMap = "ambientocclusionmap";
        public const string PropertyContext_PartTexture_Type_Lightmap = "lightmap";
        /// <summary>
        /// Hidden and read-only. It follows the same pattern as the part-type and asset-type
        /// metadata.
        /// </summary>
        public static StringPropertyMetadata PropertyContext_PartTexture_Type_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Name = "Texture Type", Description = "The type of the object-texture represented by this the node", Advanced = true, Readonly = true };

        /// <summary>
        /// The "assettype" key has only two values, "texture" and "material". Both words also occur
        /// as part-type values under a different key.
        /// </summary>
        public const string PropertyContext_AssetType = "assettype";

        public const string PropertyContext_AssetType_Texture = "texture";
        public const string PropertyContext_AssetType_Material = "material";
        public static StringPropertyMetadata PropertyContext_AssetType_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Name = "Asset Type", Description = "The type of the asset represented by this property node", Advanced = true, Readonly = true };

        /// <summary>
        /// The bounds are stored as JSON, read-only and hidden, so the editor shows no structured
        /// fields for the shape.
        /// </summary>
        public const string Object_BoundsShape = "bounds";
        public static JsonPropertyMetadata Object_BoundsShape_Meta = new JsonPropertyMetadata { Readonly = true, Category = WellKnownPropertyCategories.Hidden, Description = "Bounding Shape", Name = "Bounds", Advanced = true };

        ///AUDIO

        public const string Objects_AudioClip = "audioClip";
        /// <summary>
        /// The audio clip is in the Hidden category but still flagged ShowOnRoot, with Order 0. It
        /// is not shown as an Audio-category entry.
        /// </summary>
        public static StringPropertyMetadata Objects_AudioClip_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Name = "Audio Clip", Description = "Audio Clip", Advanced = false, ShowOnRoot = true, Order = 0 };
        public const string Objects_AudioVolume = "audioVolume";
        /// <summary>
        /// "audioVolume" is a different key from "playbackVolume", although both Audio metadata
        /// objects are named "Volume" with a 0 to 1 range. Order 10 places it right after the clip.
        /// </summary>
        public static ScalarPropertyMetadata Objects_AudioVolume_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Audio, Name = "Volume", Description = "Volume", Advanced = false, ShowOnRoot = true, Order = 10, Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 } };
        public const string Objects_AudioReverse = "audioReverse";
        /// <summary>
        /// Order 40 puts reverse after pitch (20) and pan (30) within the Audio entries that share
        /// this numbering.
        /// </summary>
        public static BooleanPropertyMetadata Objects_AudioReverse_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Audio, Name = "Audio Reverse", Description = "Is this playing playing backwards?", Advanced = false, Order = 40, ShowOnRoot = true };
        public const string Objects_AudioPitch = "audioPitch";
        /// <summary>
        /// The pitch UI range runs from -3 to 3, so negative values are offered in the editor.
        /// </summary>
        public static ScalarPropertyMetadata Objects_AudioPitch_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Audio, Name = "Pitch", Description = "Audio Pitch", Advanced = false, ShowOnRoot = true, Order = 20, Edit = new ScalarEditingMetadata { UiRangeMin = -3, UiRangeMax = 3 } };
        public const string Objects_AudioPan = "audioPan";
        /// <summary>
        /// The pan range -1 to 1 spans full left to full right, with 0 as centre.
        /// </summary>
        public static ScalarPropertyMetadata Objects_AudioPan_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Audio, Name = "Stereo Pan", Description = "Position audio to the left or right in stereo field", Advanced = false, ShowOnRoot = true, Order = 30, Edit = new ScalarEditingMetadata { UiRangeMin = -1, UiRangeMax = 1 } };

        public const string Objects_AudioSpatial = "audioSpatial";
        /// <summary>
        /// The spatial block starts at Order 100, after the non-spatial settings at 10 to 40.
        /// Spread, min and max follow at 110, 120 and 121.
        /// </summary>
        public static BooleanPropertyMetadata Objects_AudioSpatial_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Audio, Name = "Spatial", Description = "Is this sound 3D?", Advanced = false, ShowOnRoot = true, Order = 100 };
        public const string Objects_SpatialSpread = "audioSpread";
        /// <summary>
        /// Spread is given in degrees, with a UI range of 0 to 360.
        /// </summary>
        public static ScalarPropertyMetadata Objects_SpatialSpread_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Audio, Name = "Spread", Description = "The spread angle (in degrees) of a 3d stereo sound in space", Advanced = false, ShowOnRoot = true, Order = 110, Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 360 } };
        public const string Objects_AudioSpatialMin = "audioSpatialMin";
        /// <summary>
        /// An Edit object is attached but left at its defaults, so unlike the neighbouring entries
        /// no UI range is set here. The description treats this as the distance inside which volume
        /// stops rising.
        /// </summary>
        public static ScalarPropertyMetadata Objects_AudioSpatialMin_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Audio, Name = "Spatial Min", Description = "Distance in which volume ceases to grow louder", Advanced = false, ShowOnRoot = true, Edit = new ScalarEditingMetadata(), Order = 120 };
        public const string Objects_AudioSpatialMax = "audioSpatialMax";
        /// <summary>
        /// Order 121 keeps this entry directly after the spatial minimum. Its Edit object is also
        /// default-constructed.
        /// </summary>
        public static ScalarPropertyMetadata Objects_AudioSpatialMax_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Audio, Name = "Spatial Max", Description = "Distance in which sound is no longer heard", Advanced = false, ShowOnRoot = true, Edit = new ScalarEditingMetadata(), Order = 121 };


        //ANIMATION

        public const string Objects_AnimationEnabledState = "animationEnabledState";
        /// <summary>
        /// Order 0 lists the active flag first among the animation entries, ahead of weight at 20
        /// and layer at 50.
        /// </summary>
        public static BooleanPropertyMetadata Objects_AnimationEnabledState_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Animation, Name = "Animation Active", Description = "Animation Active", Advanced = false, Order = 0, ShowOnRoot = true };
        public const string Objects_AnimationWeight = "animationWeight";
        /// <summary>
        /// The weight UI range is 0 to 1. Note that blend shape weights use 0 to 100.
        /// </summary>
        public static ScalarPropertyMetadata Objects_AnimationWeight_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Animation, Name = "Animation Weight", Description = "Weight of this animation, used when multiple animations are active to blend.", Advanced = false, Order = 20, ShowOnRoot = true, Edit = new ScalarEditingMetadata { ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Standard, UiRangeMin = 0, UiRangeMax = 1 } };

        public const string Objects_PlaybackLayer = "playbackLayer";
        /// <summary>
        /// Layer takes whole steps from 0 to 16, set by an increment of 1. It is advanced and is
        /// not shown on the root, unlike the other playback entries.
        /// </summary>
        public static ScalarPropertyMetadata Objects_PlaybackLayer_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Animation, Name = "Playback Layer", Description = "The layer of this playback originating from the source holo. Layering can be used by script to not overlap animations or audio, but otherwise has no intrinsic effect.", Advanced = true, Order = 50, ShowOnRoot = false, Edit = new ScalarEditingMetadata { ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Standard, UiRangeMin = 0, UiRangeMax = 16, UiIncrement = 1 } };

        /// <summary>
        /// One "playbackTime" key serves four categories. Each field below calls the factory once,
        /// so each gets a distinct metadata instance.
        /// </summary>
        public const string Objects_PlaybackTime = "playbackTime";
        public static ScalarPropertyMetadata Objects_AnimationPlaybackTime_Meta = Objects_PlaybackTime_Meta_Cat(WellKnownPropertyCategories.Animation);
        public static ScalarPropertyMetadata Objects_AudioPlaybackTime_Meta = Objects_PlaybackTime_Meta_Cat(WellKnownPropertyCategories.Audio);
        public static ScalarPropertyMetadata Objects_ParticlePlaybackTime_Meta = Objects_PlaybackTime_Meta_Cat(WellKnownPropertyCategories.Particles);
        public static ScalarPropertyMetadata Objects_VideoPlaybackTime_Meta = Objects_PlaybackTime_Meta_Cat(WellKnownPropertyCategories.Video);

        public const string Objects_PlaybackLength = "playbackLength";
        /// <summary>
        /// Playback length is defined once, in the Hidden category, and is read-only. Unlike time
        /// and loop, it has no per-category variants.
        /// </summary>
        public static ScalarPropertyMetadata Objects_PlaybackLength_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Name = "Playback Length", Description = "Playback Length", Readonly = true, Advanced = false, Order = -40, ShowOnRoot = true };

        /// <summary>
        /// Like playback time, the single "playbackLoop" key gets four factory-built instances, one
        /// each for animation, audio, particles and video.
        /// </summary>
        public const string Objects_PlaybackLoop = "playbackLoop";
        public static StringPropertyMetadata Objects_AnimationPlaybackLoop_Meta = Objects_PlaybackLoop_Meta_Cat(WellKnownPropertyCategories.Animation);
        public static StringPropertyMetadata Objects_AudioPlaybackLoop_Meta = Objects_PlaybackLoop_Meta_Cat(WellKnownPropertyCategories.Audio);
        public static StringPropertyMetadata Objects_ParticlePlaybackLoop_Meta = Objects_PlaybackLoop_Meta_Cat(WellKnownPropertyCategories.Particles);
        public static StringPropertyMetadata Objects_VideoPlaybackLoop_Meta = Objects_PlaybackLoop_Meta_Cat(WellKnownPropertyCategories.Video);

        /// <summary>
        /// The key is "blendshape-" followed by the sanitized shape name, while the metadata below
        /// shows the raw name. Two shape names that sanitize to the same text produce the same key.
        /// </summary>
        public static string Objects_BlendShape(string shapename) => "blendshape-" + PropertyId.SanitizePropertyPathName(shapename);
        /// <summary>
        /// Returns a new instance per call, with the unsanitized name as the display Name. The UI
        /// range is 0 to 100 and the entry is not shown on the root.
        /// </summary>
        public static ScalarPropertyMetadata Objects_BlendShape_Meta(string shapename) => new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.BlendShapes, Name = shapename, Description = "Weight of this blend shape.", Advanced = false, Order = 20, ShowOnRoot = false, Edit = new ScalarEditingMetadata { ScalarType = ScalarEditingMetadata.ScalarInterpretationEnum.Standard, UiRangeMin = 0, UiRangeMax = 100 } };


        public const string Objects_LightType = "lightType";
        /// <summary>
        /// The three light types use identical value and display strings, with Order 1.
        /// </summary>
        public static StringPropertyMetadata Objects_LightType_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Light Type", Description = "Light Type", Edit = new StringEditingMetadata { EnumerationOptions = new List<StringEditingEnumerationOption> { new StringEditingEnumerationOption { EnumValue = "Point", DisplayText = "Point" }, new StringEditingEnumerationOption { EnumValue = "Directional", DisplayText = "Directional" }, new StringEditingEnumerationOption { EnumValue = "Spot", DisplayText = "Spot" } } }, Advanced = false, Order = 1, ShowOnRoot = true };
        /// <summary>
        /// This key is "vis", the same string as Objects_Visibility. A light's on/off state and
        /// generic object visibility share one key name.
        /// </summary>
        public const string Objects_LightEnable = "vis";
        public static BooleanPropertyMetadata Objects_LightEnable_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Light Enable", Description = "Whether the light is on or off", Advanced = false, Order = 2, ShowOnRoot = true };
        public const string Objects_ShadowMode = "shadowMode";
        /// <summary>
        /// The shadow mode options are None, Soft and Hard. The entry is marked advanced, unlike
        /// light type.
        /// </summary>
        public static StringPropertyMetadata Objects_ShadowMode_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Shadow Mode", Description = "Shadow Mode", Edit = new StringEditingMetadata { EnumerationOptions = new List<StringEditingEnumerationOption> { new StringEditingEnumerationOption { EnumValue = "None", DisplayText = "None" }, new StringEditingEnumerationOption { EnumValue = "Soft", DisplayText = "Soft" }, new StringEditingEnumerationOption { EnumValue = "Hard", DisplayText = "Hard" } } }, Advanced = true, Order = 3, ShowOnRoot = true };

        public const string Objects_LightIntensity = "lightIntensity";
        /// <summary>
        /// Intensity offers a UI range of 0 to 100 at Order 4.
        /// </summary>
        public static ScalarPropertyMetadata Objects_LightIntensity_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Light Intensity", Description = "Light Intensity, how bright the light is", Advanced = false, Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 100 }, Order = 4, ShowOnRoot = true };

        public const string Objects_LightColor = "lightColor";
        /// <summary>
        /// No Edit block is set, so alpha and HDR settings are left to the defaults of
        /// ColorPropertyMetadata.
        /// </summary>
        public static ColorPropertyMetadata Objects_LightColor_Meta = new ColorPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Light Color", Description = "Light Color", Advanced = false, Order = 5, ShowOnRoot = true };

        public const string Objects_LightIndirectMultiplier = "lightIndirectMultiplier";
        /// <summary>
        /// No editing range is given, so the editor receives no bounds for the multiplier.
        /// </summary>
        public static ScalarPropertyMetadata Objects_LightIndirectMultiplier_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Light Indirect Multiplier", Description = "Light Indirect Multiplier", Advanced = true, Order = 6, ShowOnRoot = true };
        public const string Objects_ShadowStrength = "shadowStrength";
        /// <summary>
        /// Shadow strength uses a UI range of 0 to 1 and is marked advanced.
        /// </summary>
        public static ScalarPropertyMetadata Objects_ShadowStrength_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Shadow Strength", Description = "How dark the shadows are", Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 }, Advanced = true, Order = 7, ShowOnRoot = true };

        public const string Objects_LightRange = "lightRange";
        /// <summary>
        /// Range has the same 0 to 100 UI range as intensity, at Order 8.
        /// </summary>
        public static ScalarPropertyMetadata Objects_LightRange_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Light Range", Description = "How far the light reaches", Advanced = false, Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 100 }, Order = 8, ShowOnRoot = true };

        public const string Objects_SpotAngleOuterDegrees = "spotAngleOuterDegrees";
        /// <summary>
        /// The outer spot angle allows 0 to 179 degrees in the UI.
        /// </summary>
        public static ScalarPropertyMetadata Objects_SpotAngleOuterDegrees_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Spot Angle Outer Degrees", Description = "How wide is the outer bound of the spotlight", Advanced = true, Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 179 }, Order = 9, ShowOnRoot = true };
        public const string Objects_SpotAngleInnerDegrees = "spotAngleInnerDegrees";
        /// <summary>
        /// The inner angle has its own, identical range. These two entries carry no link between
        /// the two angles.
        /// </summary>
        public static ScalarPropertyMetadata Objects_SpotAngleInnerDegrees_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Spot Angle Inner Degrees", Description = "How wide is the inner bound of the spotlight", Advanced = true, Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 179 }, Order = 10, ShowOnRoot = true };

        public const string Objects_LightRenderType = "lightRenderType";
        /// <summary>
        /// Here the option values and their labels differ. "Pixel" is shown as "Force Pixel Light"
        /// and "Vertex" as "Force Vertex Light". The description is empty.
        /// </summary>
        public static StringPropertyMetadata Objects_LightRenderType_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Render mode", Description = "", Edit = new StringEditingMetadata { EnumerationOptions = new List<StringEditingEnumerationOption> { new StringEditingEnumerationOption { EnumValue = "Auto", DisplayText = "Auto" }, new StringEditingEnumerationOption { EnumValue = "Pixel", DisplayText = "Force Pixel Light" }, new StringEditingEnumerationOption { EnumValue = "Vertex", DisplayText = "Force Vertex Light" } } }, Advanced = false, Order = 11, ShowOnRoot = true };

        public const string Objects_LightShadowResolution = "lightShadowResolution";
        /// <summary>
        /// Low, Medium and High are both the values and the labels.
        /// </summary>
        public static StringPropertyMetadata Objects_LightShadowResolution_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Shadow Resolution", Description = "", Edit = new StringEditingMetadata { EnumerationOptions = new List<StringEditingEnumerationOption> { new StringEditingEnumerationOption { EnumValue = "Low", DisplayText = "Low" }, new StringEditingEnumerationOption { EnumValue = "Medium", DisplayText = "Medium" }, new StringEditingEnumerationOption { EnumValue = "High", DisplayText = "High" } } }, Advanced = false, Order = 12, ShowOnRoot = true };
        public const string Objects_LightShadowNearPlane = "lightShadowNearPlane";
        /// <summary>
        /// The near plane range is 0.1 to 10 at Order 13. Depth bias and normal bias also use Order
        /// 13, so Order alone does not separate the three.
        /// </summary>
        public static ScalarPropertyMetadata Objects_LightShadowNearPlane_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "shadow near plane", Description = "", Advanced = true, Edit = new ScalarEditingMetadata { UiRangeMin = 0.1f, UiRangeMax = 10.0f }, Order = 13, ShowOnRoot = true };

        public const string Objects_LightOverrideRoomProps = "lightOverrideRoomProps";
        /// <summary>
        /// Order 0 puts the override flag before light type at 1. The description ties it to the
        /// space-level bias and depth settings that the bias entries below replace.
        /// </summary>
        public static BooleanPropertyMetadata Objects_LightOverrideRoomProps_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Override shadow properties", Description = "Override space properties shadow bias and depth", Advanced = true, Order = 0, ShowOnRoot = true };

        /// <summary>
        /// The depth bias, normal bias and near plane each have their own key and stored value.
        /// </summary>
        public const string Objects_LightDepthShadowBias = "lightDepthShadowBias";
        /// <summary>
        /// Same 0.1 to 10 range and Order 13 as the near plane entry.
        /// </summary>
        public static ScalarPropertyMetadata Objects_LightDepthShadowBias_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Shadow depth bias.", Description = "", Advanced = true, Edit = new ScalarEditingMetadata { UiRangeMin = 0.1f, UiRangeMax = 10.0f }, Order = 13, ShowOnRoot = true };
        /// <summary>
        /// This key is distinct from "lightShadowNearPlane".
        /// </summary>
        public const string Objects_LightNormalShadowBias = "lightNormalShadowBias";
        /// <summary>
        /// Normal bias repeats the depth-bias range and Order. Only the key and Name set the two
        /// apart.
        /// </summary>
        public static ScalarPropertyMetadata Objects_LightNormalShadowBias_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Lights, Name = "Shadow Normal Bias", Description = "", Advanced = true, Edit = new ScalarEditingMetadata { UiRangeMin = 0.1f, UiRangeMax = 10.0f }, Order = 13, ShowOnRoot = true };


        /// <summary>
        /// Most particle metadata that follows sets only category, Name and an empty Description.
        /// Order, Advanced and Edit are left at their defaults unless an entry says otherwise.
        /// </summary>
        public const string Objects_ParticleSystemDuration = "systemDuration";
        public static ScalarPropertyMetadata Objects_ParticleSystemDuration_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Duration", Description = "" };

        public const string Objects_ParticleSystemLoop = "systemLoop";
        /// <summary>
        /// Loop is a plain boolean here, separate from the "playbackLoop" string entry that the
        /// factory builds for particles.
        /// </summary>
        public static BooleanPropertyMetadata Objects_ParticleSystemLoop_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Loop", Description = "" };
        public const string Objects_ParticleSystemPrewarm = "systemPrewarm";
        public static BooleanPropertyMetadata Objects_ParticleSystemPrewarm_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Prewarm", Description = "" };
        public const string Objects_ParticleSystemStartDelay = "systemStartDelay";
        public static ScalarPropertyMetadata Objects_ParticleSystemStartDelay_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "StartDelay", Description = "" };

        public const string Objects_ParticleSystemStartLifetime = "systemStartLifetime";
        /// <summary>
        /// Start lifetime is one of the few particle settings flagged ShowOnRoot.
        /// </summary>
        public static ScalarPropertyMetadata Objects_ParticleSystemStartLifetime_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "StartLifetime", Description = "", ShowOnRoot = true };

        public const string Objects_ParticleSystemStartSpeed = "systemStartSpeed";
        /// <summary>
        /// Start speed is also shown on the root.
        /// </summary>
        public static ScalarPropertyMetadata Objects_ParticleSystemStartSpeed_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "StartSpeed", Description = "", ShowOnRoot = true };

        public const string Objects_ParticleSystemStartSize3D = "systemStartSize3D";
        /// <summary>
        /// Order 29 puts the 3D-size switch just before the size values, which start at Order 30.
        /// </summary>
        public static BooleanPropertyMetadata Objects_ParticleSystemStartSize3D_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "StartSize3D", Description = "", ShowOnRoot = true, Order = 29 };
        public const string Objects_ParticleSystemStartSizeMin = "systemStartSizeMin";
        /// <summary>
        /// The uniform Size Min and Size Max use Orders 30 and 31, the same as the X-axis pair. In
        /// the Order value they tie with those entries.
        /// </summary>
        public static ScalarPropertyMetadata Objects_ParticleSystemStartSizeMin_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Size Min", Description = "", ShowOnRoot = true, Order = 30 };
        public const string Objects_ParticleSystemStartSizeMax = "systemStartSizeMax";
        public static ScalarPropertyMetadata Objects_ParticleSystemStartSizeMax_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Size Max", Description = "", ShowOnRoot = true, Order = 31 };

        public const string Objects_ParticleSystemStartSizeMinX = "systemStartSizeMinX";
        /// <summary>
        /// The per-axis size keys run from Order 30 to 35: X min and max, then Y, then Z.
        /// </summary>
        public static ScalarPropertyMetadata Objects_ParticleSystemStartSizeMinX_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Size Min X", Description = "", ShowOnRoot = true, Order = 30 };
        public const string Objects_ParticleSystemStartSizeMaxX = "systemStartSizeMaxX";
        public static ScalarPropertyMetadata Objects_ParticleSystemStartSizeMaxX_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Size Max X", Description = "", ShowOnRoot = true, Order = 31 };
        public const string Objects_ParticleSystemStartSizeMinY = "systemStartSizeMinY";
        public static ScalarPropertyMetadata Objects_ParticleSystemStartSizeMinY_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Size Min Y", Description = "", ShowOnRoot = true, Order = 32 };
        public const string Objects_ParticleSystemStartSizeMaxY = "systemStartSizeMaxY";
        public static ScalarPropertyMetadata Objects_ParticleSystemStartSizeMaxY_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Size Max Y", Description = "", ShowOnRoot = true, Order = 33 };
        public const string Objects_ParticleSystemStartSizeMinZ = "systemStartSizeMinZ";
        public static ScalarPropertyMetadata Objects_ParticleSystemStartSizeMinZ_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Size Min Z", Description = "", ShowOnRoot = true, Order = 34 };
        public const string Objects_ParticleSystemStartSizeMaxZ = "systemStartSizeMaxZ";
        public static ScalarPropertyMetadata Objects_ParticleSystemStartSizeMaxZ_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Size Max Z", Description = "", ShowOnRoot = true, Order = 35 };

        public const string Objects_ParticleSystemStartRotation = "systemStartRotation";
        /// <summary>
        /// Start rotation is scalar metadata and is not shown on the root.
        /// </summary>
        public static ScalarPropertyMetadata Objects_ParticleSystemStartRotation_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Start Rotation", Description = "" };

        public const string Objects_ParticleSystemStartRotationKeyframeStart = "systemStartRotationKeyframeStart";
        /// <summary>
        /// The keyframe start and end values are shown on the root, unlike the plain start
        /// rotation.
        /// </summary>
        public static ScalarPropertyMetadata Objects_ParticleSystemStartRotationKeyframeStart_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Rotation Keyframe Start", Description = "", ShowOnRoot = true };

        public const string Objects_ParticleSystemStartRotationKeyframeEnd = "systemStartRotationKeyframeEnd";
        public static ScalarPropertyMetadata Objects_ParticleSystemStartRotationKeyframeEnd_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Rotation Keyframe End", Description = "", ShowOnRoot = true };

        public const string Objects_ParticleSystemFlipRotation = "systemFlipRotation";
        /// <summary>
        /// Flip rotation is scalar metadata, whereas Objects_ParticleSystemFlip is vector metadata.
        /// </summary>
        public static ScalarPropertyMetadata Objects_ParticleSystemFlipRotation_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "FlipRotation", Description = "" };
        public const string Objects_ParticleSystemStartColor = "systemStartColor";
        /// <summary>
        /// Order 0 puts the start color ahead of its secondary color at Order 1.
        /// </summary>
        public static ColorPropertyMetadata Objects_ParticleSystemStartColor_Meta = new ColorPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Color", Description = "Start color of the particle.", ShowOnRoot = true, Order = 0 };
        /// <summary>
        /// Distinct from Objects_ParticleSystemStartColor, so "Color" and "Color Max" resolve to
        /// separate stored values.
        /// </summary>
        public const string Objects_ParticleSystemStartColorMax = "systemStartColorMax";
        public static ColorPropertyMetadata Objects_ParticleSystemStartColorMax_Meta = new ColorPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Color Max", Description = "Secondary color of the particle.", ShowOnRoot = true, Order = 1 };

        public const string Objects_ParticleSystemGravityModifier = "systemGravityModifier";
        public static ScalarPropertyMetadata Objects_ParticleSystemGravityModifier_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "GravityModifier", Description = "" };

        public const string Objects_ParticleSystemSimulationSpace = "systemSimulationSpace";
        /// <summary>
        /// Several particle settings, such as simulation space, scaling mode and stop action, are
        /// string metadata with no EnumerationOptions. This file supplies no fixed option list for
        /// them.
        /// </summary>
        public static StringPropertyMetadata Objects_ParticleSystemSimulationSpace_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "SimulationSpace", Description = "" };
        public const string Objects_ParticleSystemSimulationSpeed = "systemSimulationSpeed";
        public static ScalarPropertyMetadata Objects_ParticleSystemSimulationSpeed_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "SimulationSpeed", Description = "" };
        public const string Objects_ParticleSystemUseUnscaledTime = "systemUseUnscaledTime";
        public static BooleanPropertyMetadata Objects_ParticleSystemUseUnscaledTime_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "UseUnscaledTime", Description = "" };
        public const string Objects_ParticleSystemScalingMode = "systemScalingMode";
        public static StringPropertyMetadata Objects_ParticleSystemScalingMode_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ScalingMode", Description = "" };
        public const string Objects_ParticleSystemPlayOnAwake = "systemPlayOnAwake";
        public static BooleanPropertyMetadata Objects_ParticleSystemPlayOnAwake_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "PlayOnAwake", Description = "" };
        public const string Objects_ParticleSystemEmitterVelocityMode = "systemEmitterVelocityMode";
        public static StringPropertyMetadata Objects_ParticleSystemEmitterVelocityMode_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "EmitterVelocityMode", Description = "" };
        public const string Objects_ParticleSystemMaxParticles = "systemMaxParticles";
        /// <summary>
        /// Max particles is scalar and shown on the root, with no UI range set.
        /// </summary>
        public static ScalarPropertyMetadata Objects_ParticleSystemMaxParticles_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "MaxParticles", Description = "", ShowOnRoot = true };
        public const string Objects_ParticleSystemStopAction = "systemStopAction";
        public static StringPropertyMetadata Objects_ParticleSystemStopAction_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "StopAction", Description = "" };
        public const string Objects_ParticleSystemCullingMode = "systemCullingMode";
        public static StringPropertyMetadata Objects_ParticleSystemCullingMode_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CullingMode", Description = "" };
        public const string Objects_ParticleSystemRingBufferMode = "systemRingBufferMode";
        public static StringPropertyMetadata Objects_ParticleSystemRingBufferMode_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "RingBufferMode", Description = "" };


        /// <summary>
        /// Unlike the neighbouring particle keys, this one has no "system" prefix. Its Description
        /// repeats the identifier instead of plain text.
        /// </summary>
        public const string Objects_ParticleSystemEmissionRate = "emissionRate";
        public static ScalarPropertyMetadata Objects_ParticleSystemEmissionRate_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Emission Rate", Description = "ParticleSystemEmissionRate", ShowOnRoot = true };

        public const string Objects_ParticleSystemShapeEnabled = "systemShapeEnabled";
        /// <summary>
        /// The shape-module entries from here through randomize position carry the shape settings:
        /// enable flag, shape name, angle, radius, arc, transform vectors and direction modifiers.
        /// </summary>
        public static BooleanPropertyMetadata Objects_ParticleSystemShapeEnabled_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ShapeEnabled", Description = "" };
        public const string Objects_ParticleSystemShape = "systemShape";
        public static StringPropertyMetadata Objects_ParticleSystemShape_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Shape", Description = "" };
        public const string Objects_ParticleSystemAngle = "systemAngle";
        public static ScalarPropertyMetadata Objects_ParticleSystemAngle_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Angle", Description = "" };

        public const string Objects_ParticleSystemRadius = "systemRadius";
        public static ScalarPropertyMetadata Objects_ParticleSystemRadius_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Radius", Description = "" };

        public const string Objects_ParticleSystemRadiusThickness = "systemRadiusThickness";
        public static ScalarPropertyMetadata Objects_ParticleSystemRadiusThickness_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "RadiusThickness", Description = "" };

        public const string Objects_ParticleSystemArc = "systemArc";
        public static ScalarPropertyMetadata Objects_ParticleSystemArc_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Arc", Description = "" };

        public const string Objects_ParticleSystemShapePosition = "systemShapePosition";
        /// <summary>
        /// Position, rotation and scale of the emitter shape are each separate vector metadata, not
        /// one transform entry.
        /// </summary>
        public static VectorPropertyMetadata Objects_ParticleSystemShapePosition_Meta = new VectorPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ShapePosition", Description = "" };

        public const string Objects_ParticleSystemShapeRotation = "systemShapeRotation";
        public static VectorPropertyMetadata Objects_ParticleSystemShapeRotation_Meta = new VectorPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ShapeRotation", Description = "" };

        public const string Objects_ParticleSystemShapeScale = "systemShapeScale";
        public static VectorPropertyMetadata Objects_ParticleSystemShapeScale_Meta = new VectorPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ShapeScale", Description = "" };

        public const string Objects_ParticleSystemAlignToDirection = "systemAlignToDirection";
        public static BooleanPropertyMetadata Objects_ParticleSystemAlignToDirection_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "AlignToDirection", Description = "" };
        public const string Objects_ParticleSystemRandomizeDirection = "systemRandomizeDirection";
        public static ScalarPropertyMetadata Objects_ParticleSystemRandomizeDirection_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "RandomizeDirection", Description = "" };
        public const string Objects_ParticleSystemSpherizeDirection = "systemSpherizeDirection";
        public static ScalarPropertyMetadata Objects_ParticleSystemSpherizeDirection_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "SpherizeDirection", Description = "" };
        public const string Objects_ParticleSystemRandomizePosition = "systemRandomizePosition";
        public static ScalarPropertyMetadata Objects_ParticleSystemRandomizePosition_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "RandomizePosition", Description = "" };


        public const string Objects_ParticleSystemForceOverLifetime = "systemForceOverLifetime";
        /// <summary>
        /// Force over lifetime is a vector, paired with a string that holds the space it is applied
        /// in.
        /// </summary>
        public static VectorPropertyMetadata Objects_ParticleSystemForceOverLifetime_Meta = new VectorPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ForceOverLifetime", Description = "" };
        public const string Objects_ParticleSystemForceOverLifetimeSpace = "systemForceOverLifetimeSpace";
        public static StringPropertyMetadata Objects_ParticleSystemForceOverLifetimeSpace_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ForceOverLifetimeSpace", Description = "" };

        public const string Objects_ParticleSystemSizeBySpeedEnabled = "systemSizeBySpeedEnabled";
        public static BooleanPropertyMetadata Objects_ParticleSystemSizeBySpeedEnabled_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "SizeBySpeedEnabled", Description = "" };
        /// <summary>
        /// The key text must stay exactly as written, here and in the other entries that spell
        /// "Seperate". Any change to the spelling produces a different key.
        /// </summary>
        public const string Objects_ParticleSystemSizeBySpeedSeperateAxis = "systemSizeBySpeedSeperateAxis";
        public static BooleanPropertyMetadata Objects_ParticleSystemSizeBySpeedSeperateAxis_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "SizeBySpeedSeperateAxis", Description = "" };
        public const string Objects_ParticleSystemSizeBySpeedRange = "systemSizeBySpeedRange";
        public static VectorPropertyMetadata Objects_ParticleSystemSizeBySpeedRange_Meta = new VectorPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "SizeBySpeedRange", Description = "" };

        public const string Objects_ParticleSystemRotationOverLifetimeEnabled = "systemRotationOverLifetimeEnabled";
        /// <summary>
        /// The rotation-over-lifetime group combines boolean flags, a string value type and a
        /// vector for angular velocity.
        /// </summary>
        public static BooleanPropertyMetadata Objects_ParticleSystemRotationOverLifetimeEnabled_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "RotationOverLifetimeEnabled", Description = "" };
        public const string Objects_ParticleSystemRotationOverLifetimeSeperateAxes = "systemRotationOverLifetimeSeperateAxes";
        public static BooleanPropertyMetadata Objects_ParticleSystemRotationOverLifetimeSeperateAxes_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "RotationOverLifetimeSeperateAxes", Description = "" };
        public const string Objects_ParticleSystemRotationOverLifetimeValueType = "systemRotationOverLifetimeValueType";
        public static StringPropertyMetadata Objects_ParticleSystemRotationOverLifetimeValueType_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "RotationOverLifetimeValueType", Description = "" };
        public const string Objects_ParticleSystemRotationOverLifeAngularVelocity = "systemRotationOverLifeAngularVelocity";
        public static VectorPropertyMetadata Objects_ParticleSystemRotationOverLifeAngularVelocity_Meta = new VectorPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "RotationOverLifeAngularVelocity", Description = "" };

        public const string Objects_ParticleSystemNoiseEnabled = "systemNoiseEnabled";
        /// <summary>
        /// The noise-module settings: flags for enable, separate axes, damping and remap, scalars
        /// for strength, frequency, octaves and amounts, and a string for quality.
        /// </summary>
        public static BooleanPropertyMetadata Objects_ParticleSystemNoiseEnabled_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseEnabled", Description = "" };
        public const string Objects_ParticleSystemNoiseSeperateAxes = "systemNoiseSeperateAxes";
        public static BooleanPropertyMetadata Objects_ParticleSystemNoiseSeperateAxes_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseSeperateAxes", Description = "" };
        public const string Objects_ParticleSystemNoiseStrength = "systemNoiseStrength";
        public static ScalarPropertyMetadata Objects_ParticleSystemNoiseStrength_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseStrength", Description = "" };
        public const string Objects_ParticleSystemNoiseFrequency = "systemNoiseFrequency";
        public static ScalarPropertyMetadata Objects_ParticleSystemNoiseFrequency_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseFrequency", Description = "" };
        public const string Objects_ParticleSystemNoiseScrollSpeed = "systemNoiseScrollSpeed";
        public static ScalarPropertyMetadata Objects_ParticleSystemNoiseScrollSpeed_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseScrollSpeed", Description = "" };
        public const string Objects_ParticleSystemNoiseDamping = "systemNoiseDamping";
        public static BooleanPropertyMetadata Objects_ParticleSystemNoiseDamping_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseDamping", Description = "" };
        public const string Objects_ParticleSystemNoiseOctaves = "systemNoiseOctaves";
        public static ScalarPropertyMetadata Objects_ParticleSystemNoiseOctaves_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseOctaves", Description = "" };
        public const string Objects_ParticleSystemNoiseOctaveMultiplier = "systemNoiseOctaveMultiplier";
        public static ScalarPropertyMetadata Objects_ParticleSystemNoiseOctaveMultiplier_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseOctaveMultiplier", Description = "" };
        public const string Objects_ParticleSystemNoiseOctaveScale = "systemNoiseOctaveScale";
        public static ScalarPropertyMetadata Objects_ParticleSystemNoiseOctaveScale_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseOctaveScale", Description = "" };
        public const string Objects_ParticleSystemNoiseQuality = "systemNoiseQuality";
        public static StringPropertyMetadata Objects_ParticleSystemNoiseQuality_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseQuality", Description = "" };
        public const string Objects_ParticleSystemNoiseRemap = "systemNoiseRemap";
        public static BooleanPropertyMetadata Objects_ParticleSystemNoiseRemap_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseRemap", Description = "" };
        public const string Objects_ParticleSystemNoisePositionAmount = "systemNoisePositionAmount";
        public static ScalarPropertyMetadata Objects_ParticleSystemNoisePositionAmount_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoisePositionAmount", Description = "" };
        public const string Objects_ParticleSystemNoiseRotationAmount = "systemNoiseRotationAmount";
        public static ScalarPropertyMetadata Objects_ParticleSystemNoiseRotationAmount_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseRotationAmount", Description = "" };
        public const string Objects_ParticleSystemNoiseSizeAmount = "systemNoiseSizeAmount";
        public static ScalarPropertyMetadata Objects_ParticleSystemNoiseSizeAmount_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "NoiseSizeAmount", Description = "" };

        public const string Objects_ParticleSystemCollisionEnabled = "systemCollisionEnabled";
        /// <summary>
        /// The collision-module settings, through "systemSendCollisionMessages". Kill speeds,
        /// bounce, dampen and radius scale are scalars with no ranges, and type, mode, quality and
        /// collides-with are strings.
        /// </summary>
        public static BooleanPropertyMetadata Objects_ParticleSystemCollisionEnabled_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollisionEnabled", Description = "" };
        public const string Objects_ParticleSystemCollisionType = "systemCollisionType";
        public static StringPropertyMetadata Objects_ParticleSystemCollisionType_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollisionType", Description = "" };
        public const string Objects_ParticleSystemCollisionMode = "systemCollisionMode";
        public static StringPropertyMetadata Objects_ParticleSystemCollisionMode_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollisionMode", Description = "" };
        public const string Objects_ParticleSystemCollisionDampen = "systemCollisionDampen";
        public static ScalarPropertyMetadata Objects_ParticleSystemCollisionDampen_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollisionDampen", Description = "" };
        public const string Objects_ParticleSystemCollisionBounce = "systemCollisionBounce";
        public static ScalarPropertyMetadata Objects_ParticleSystemCollisionBounce_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollisionBounce", Description = "" };
        public const string Objects_ParticleSystemCollisionLifetimeLoss = "systemCollisionLifetimeLoss";
        public static ScalarPropertyMetadata Objects_ParticleSystemCollisionLifetimeLoss_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollisionLifetimeLoss", Description = "" };
        public const string Objects_ParticleSystemCollisionMinKillSpeed = "systemCollisionMinKillSpeed";
        public static ScalarPropertyMetadata Objects_ParticleSystemCollisionMinKillSpeed_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollisionMinKillSpeed", Description = "" };
        public const string Objects_ParticleSystemCollisionMaxKillSpeed = "systemCollisionMaxKillSpeed";
        public static ScalarPropertyMetadata Objects_ParticleSystemCollisionMaxKillSpeed_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollisionMaxKillSpeed", Description = "" };
        public const string Objects_ParticleSystemCollisionRadiusScale = "systemCollisionRadiusScale";
        public static ScalarPropertyMetadata Objects_ParticleSystemCollisionRadiusScale_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollisionRadiusScale", Description = "" };
        public const string Objects_ParticleSystemCollisionQuality = "systemCollisionQuality";
        public static StringPropertyMetadata Objects_ParticleSystemCollisionQuality_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollisionQuality", Description = "" };
        public const string Objects_ParticleSystemCollidesWith = "systemCollidesWith";
        public static StringPropertyMetadata Objects_ParticleSystemCollidesWith_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollidesWith", Description = "" };
        public const string Objects_ParticleSystemCollisionMaxShapes = "systemCollisionMaxShapes";
        public static ScalarPropertyMetadata Objects_ParticleSystemCollisionMaxShapes_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollisionMaxShapes", Description = "" };
        public const string Objects_ParticleSystemCollisionEnableDynamicCollider = "systemCollisionEnableDynamicCollider";
        public static BooleanPropertyMetadata Objects_ParticleSystemCollisionEnableDynamicCollider_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CollisionEnableDynamicCollider", Description = "" };
        public const string Objects_ParticleSystemColliderForce = "systemColliderForce";
        public static ScalarPropertyMetadata Objects_ParticleSystemColliderForce_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ColliderForce", Description = "" };
        public const string Objects_ParticleSystemColliderMultiplyByAngle = "systemColliderMultiplyByAngle";
        public static BooleanPropertyMetadata Objects_ParticleSystemColliderMultiplyByAngle_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ColliderMultiplyByAngle", Description = "" };
        public const string Objects_ParticleSystemColliderMultiplyBySpeed = "systemColliderMultiplyBySpeed";
        public static BooleanPropertyMetadata Objects_ParticleSystemColliderMultiplyBySpeed_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ColliderMultiplyBySpeed", Description = "" };
        public const string Objects_ParticleSystemColliderMultiplyBySize = "systemColliderMultiplyBySize";
        public static BooleanPropertyMetadata Objects_ParticleSystemColliderMultiplyBySize_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ColliderMultiplyBySize", Description = "" };
        public const string Objects_ParticleSystemSendCollisionMessages = "systemSendCollisionMessages";
        public static BooleanPropertyMetadata Objects_ParticleSystemSendCollisionMessages_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "SendCollisionMessages", Description = "" };

        public const string Objects_ParticleSystemRenderMode = "systemRenderMode";
        /// <summary>
        /// The renderer settings that follow are mostly strings and scalars without options or
        /// ranges. Flip and pivot are vectors.
        /// </summary>
        public static StringPropertyMetadata Objects_ParticleSystemRenderMode_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "RenderMode", Description = "" };
        public const string Objects_ParticleSystemMesh = "systemMesh";
        /// <summary>
        /// Mesh and Material here are string metadata. Objects_Material_ParticleMeta, by contrast,
        /// is a link metadata with a material content type.
        /// </summary>
        public static StringPropertyMetadata Objects_ParticleSystemMesh_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Mesh", Description = "" };
        public const string Objects_ParticleSystemMaterial = "systemMaterial";
        public static StringPropertyMetadata Objects_ParticleSystemMaterial_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Material", Description = "" };
        public const string Objects_ParticleSystemSortMode = "systemSortMode";
        public static StringPropertyMetadata Objects_ParticleSystemSortMode_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "SortMode", Description = "" };
        public const string Objects_ParticleSystemSortingFudge = "systemSortingFudge";
        public static ScalarPropertyMetadata Objects_ParticleSystemSortingFudge_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "SortingFudge", Description = "" };
        public const string Objects_ParticleSystemMinParticleSize = "systemMinParticleSize";
        public static ScalarPropertyMetadata Objects_ParticleSystemMinParticleSize_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "MinParticleSize", Description = "" };
        public const string Objects_ParticleSystemMaxParticleSize = "systemMaxParticleSize";
        public static ScalarPropertyMetadata Objects_ParticleSystemMaxParticleSize_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "MaxParticleSize", Description = "" };

        public const string Objects_ParticleSystemRenderAlignment = "systemRenderAlignment";
        public static StringPropertyMetadata Objects_ParticleSystemRenderAlignment_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "RenderAlignment", Description = "" };
        public const string Objects_ParticleSystemFlip = "systemFlip";
        /// <summary>
        /// Flip is vector metadata, unlike the scalar flip rotation above.
        /// </summary>
        public static VectorPropertyMetadata Objects_ParticleSystemFlip_Meta = new VectorPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Flip", Description = "" };

        public const string Objects_ParticleSystemEnableMeshGPUInstancing = "systemEnableMeshGPUInstancing";
        public static BooleanPropertyMetadata Objects_ParticleSystemEnableMeshGPUInstancing_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "EnableMeshGPUInstancing", Description = "" };
        public const string Objects_ParticleSystemAllowRoll = "systemAllowRoll";
        public static BooleanPropertyMetadata Objects_ParticleSystemAllowRoll_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "AllowRoll", Description = "" };
        public const string Objects_ParticleSystemPivot = "systemPivot";
        public static VectorPropertyMetadata Objects_ParticleSystemPivot_Meta = new VectorPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Pivot", Description = "" };
        public const string Objects_ParticleSystemMasking = "systemMasking";
        public static StringPropertyMetadata Objects_ParticleSystemMasking_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Masking", Description = "" };

        public const string Objects_ParticleSystemApplyActiveColorSpace = "systemApplyActiveColorSpace";
        public static BooleanPropertyMetadata Objects_ParticleSystemApplyActiveColorSpace_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ApplyActiveColorSpace", Description = "" };
        public const string Objects_ParticleSystemCustomVertexStreams = "systemCustomVertexStreams";
        public static BooleanPropertyMetadata Objects_ParticleSystemCustomVertexStreams_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CustomVertexStreams", Description = "" };
        public const string Objects_ParticleSystemCastShadows = "systemCastShadows";
        /// <summary>
        /// Cast shadows for particles is a string setting, while the object-level
        /// Objects_CastShadows is a boolean.
        /// </summary>
        public static StringPropertyMetadata Objects_ParticleSystemCastShadows_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "CastShadows", Description = "" };
        public const string Objects_ParticleSystemShadowBias = "systemShadowBias";
        public static ScalarPropertyMetadata Objects_ParticleSystemShadowBias_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ShadowBias", Description = "" };
        public const string Objects_ParticleSystemOrderInLayer = "systemOrderInLayer";
        public static ScalarPropertyMetadata Objects_ParticleSystemOrderInLayer_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "OrderInLayer", Description = "" };
        public const string Objects_ParticleSystemLightProbes = "systemLightProbes";
        public static StringPropertyMetadata Objects_ParticleSystemLightProbes_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "LightProbes", Description = "" };
        public const string Objects_ParticleSystemReflectionProbes = "systemReflectionProbes";
        public static StringPropertyMetadata Objects_ParticleSystemReflectionProbes_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "ReflectionProbes", Description = "" };

        public const string Objects_SolidSurface = "solidSurface";
        /// <summary>
        /// Order 0 leads the Behavior category. The description ties solidity to both walking on
        /// the surface and being blocked by it.
        /// </summary>
        public static BooleanPropertyMetadata Objects_SolidSurface_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "Solid Surface", Description = "If solid, objects can be walked on and not walked through.", Advanced = false, Order = 0 };

        public const string Objects_TeleportSurface = "teleportSurface";
        /// <summary>
        /// The teleport flag is Order 1, with its scale entry right after it at Order 2.
        /// </summary>
        public static BooleanPropertyMetadata Objects_TeleportSurface_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "Teleport Surface", Description = "Can Teleport To Surface", Advanced = true, Order = 1 };
        public const string Objects_TeleportSurfaceScale = "teleportSurfaceScale";
        /// <summary>
        /// According to its description, this is the size to assume when teleporting onto the
        /// surface. No range is set.
        /// </summary>
        public static ScalarPropertyMetadata Objects_TeleportSurfaceScale_Meta = new ScalarPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "Teleport Surface Scale", Description = "When teleporting to surface, assume this size", Advanced = true, Order = 2 };
        public const string Objects_StreamSurface = "streamSurface";
        /// <summary>
        /// The stream surface flag is Order 3, directly before grab behavior.
        /// </summary>
        public static BooleanPropertyMetadata Objects_StreamSurface_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "Stream Surface", Description = "Is Stream Surface", Advanced = true, Order = 3 };

        public const string Objects_GrabBehavior = "grabBehavior";
        /// <summary>
        /// The values differ from their labels. "Free" shows as "Free Grab", "None" as "Cannot
        /// Grab", "Held" as "Held in Hand" and "Ignore" as "Use Parent".
        /// </summary>
        public static StringPropertyMetadata Objects_GrabBehavior_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "Grab Behavior", Description = "How can this object be moved?", Edit = new StringEditingMetadata { EnumerationOptions = new List<StringEditingEnumerationOption> { new StringEditingEnumerationOption { EnumValue = "Free", DisplayText = "Free Grab" }, new StringEditingEnumerationOption { EnumValue = "DragOnGround", DisplayText = "Drag On Ground" }, new StringEditingEnumerationOption { EnumValue = "None", DisplayText = "Cannot Grab" }, new StringEditingEnumerationOption { EnumValue = "Held", DisplayText = "Held in Hand" }, new StringEditingEnumerationOption { EnumValue = "Ignore", DisplayText = "Use Parent" } } }, Advanced = true, Order = 4 };

        public const string Objects_VisibleInAR = "visibleInAR";
        /// <summary>
        /// The AR visibility flag uses Order 5 in the Behavior category.
        /// </summary>
        public static BooleanPropertyMetadata Objects_VisibleInAR_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "Visible in AR", Description = "If disabled, this object will not be visible in Augmented Reality", Advanced = true, Order = 5 };
        public const string Objects_ReflectionProbeVisible = "reflectionVisible";
        /// <summary>
        /// The reflection visibility flag uses Order 6 in the Behavior category.
        /// </summary>
        public static BooleanPropertyMetadata Objects_ReflectionProbeVisible_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "Show in Reflections", Description = "If disabled, this object will not be visible in reflections.", Advanced = true, Order = 6 };
        public const string Objects_FocusPoint = "focusPoint";
        /// <summary>
        /// The transform editor may fill this from the user's current transform and may leave it
        /// unset. The Order of 7 is shared with Objects_PaintSource_Meta.
        /// </summary>
        public static TransformPropertyMetadata Objects_FocusPoint_Meta = new TransformPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "Custom Focus Point", Description = "Sets the destination camera position when focusing on this object", Advanced = true, Order = 7, Edit = new TransformEditingMetadata { AllowSetFromUserTransform = true, AllowUnset = true } };

        public const string Objects_CastShadows = "shadowCaster";
        /// <summary>
        /// This entry is in the Object category, not Behavior, so its Order 5 competes only with
        /// Object-category entries.
        /// </summary>
        public static BooleanPropertyMetadata Objects_CastShadows_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Object, Name = "Cast Shadows", Description = "Does this object cast shadows?", Advanced = true, Order = 5 };

        public const string Objects_PaintSource = "paintSource";
        /// <summary>
        /// The three paint-source entries use Orders 7, 8 and 9. The first shares 7 with the focus
        /// point.
        /// </summary>
        public static BooleanPropertyMetadata Objects_PaintSource_Meta = new BooleanPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "Paint Source", Description = "If set, interacting with this part selects its material and allows copying it to another part", Advanced = true, Order = 7 };
        public const string Objects_PaintSourceName = "paintSourceName";
        public static StringPropertyMetadata Objects_PaintSourceName_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "Paint Source Name", Description = "The name of the provided material source", Advanced = true, Order = 8 };
        public const string Objects_PaintSourceCategory = "paintSourceCategory";
        public static StringPropertyMetadata Objects_PaintSourceCategory_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "Paint Source Category", Description = "The type of material provided to the materials list", Advanced = true, Order = 9 };

        public const string Objects_ScriptDead = "script_dead";
        /// <summary>
        /// This entry holds script text that is flagged as unsupported. It stays multi-line but has
        /// IsScript false, and Readonly false, at Order 100.
        /// </summary>
        public static StringPropertyMetadata Objects_ScriptDead_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "Unusable Holoscript", Description = "This script version is not supported by this version of Velletra.", Advanced = true, Readonly = false, Order = 100, Edit = new StringEditingMetadata { IsMultiLine = true, IsScript = false } };
        public const string Objects_Script = "script";
        /// <summary>
        /// SyncMethod is set to SyncedOnly here and on the geometry link. IsScript true marks the
        /// multi-line text as script.
        /// </summary>
        public static StringPropertyMetadata Objects_Script_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Behavior, Name = "HoloScript", Description = "HoloScript custom behavior", Advanced = true, Order = 10, Edit = new StringEditingMetadata { IsMultiLine = true, IsScript = true }, SyncMethod = Comm.LiveTypes.PropertyMetadata.Types.PropertySync.SyncedOnly };

        /// <summary>
        /// A particle-category material link at Order 1000. It has no key constant of its own in
        /// this class.
        /// </summary>
        public static LinkPropertyMetadata Objects_Material_ParticleMeta = new LinkPropertyMetadata { Category = WellKnownPropertyCategories.Particles, Name = "Material", Description = "Material", Edit = new LinkEditingMetadata { ContentType = new MaterialContentType { Usage = MaterialContentType.MaterialType.Unspecified } }, Order = 1000, ShowOnRoot = true };


        /// <summary>
        /// Index 0 gives plain "material". Any other index gets a 1-based suffix, so 1 becomes
        /// "material_2" and 4 becomes "material_5". A negative index is not rejected: -1 produces
        /// "material_0".
        /// </summary>
        public static string Objects_Material(int index) { if (index == 0) { return "material"; } return $"material_{index + 1}"; }
        public static LinkPropertyMetadata Objects_Material_Meta(int index)
        {
            // The display suffix uses the same index + 1 numbering as the key, so index 2 gives "
            // 3".
            string suffix = $" {index + 1}";
            // The first material gets no suffix, which matches the unsuffixed "material" key from
            // Objects_Material(0).
            if (index == 0) { suffix = ""; }
            // Returns a new object per call, named "Material" or "Material N". Unlike the particle
            // variant, it sets no Order or ShowOnRoot.
            return new LinkPropertyMetadata { Category = WellKnownPropertyCategories.Object, Name = $"Material{suffix}", Description = $"Material{suffix}", Edit = new LinkEditingMetadata { ContentType = new MaterialContentType { Usage = MaterialContentType.MaterialType.Unspecified } } };
        }

        public const string Objects_Parent = "parent";
        /// <summary>
        /// A hidden, read-only link that points to the parent component through a relative path.
        /// </summary>
        public static LinkPropertyMetadata Objects_Parent_Meta = new LinkPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Name = "Parent", Description = "Relative path to the parent component", Readonly = true, Advanced = true };
        /// <summary>
        /// This is a static string field, not a const, initialized from the part-type constant
        /// "geometry". It can be reassigned at run time and cannot serve as a switch case label.
        /// </summary>
        public static string Objects_Geometry = PropertyContext_PartType_Geometry;
        /// <summary>
        /// A read-only, synced-only link whose editor content type is geometry, at Order 1001.
        /// </summary>
        public static LinkPropertyMetadata Objects_Geometry_Meta = new LinkPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Name = "Geometry", Description = "Geometry asset link", Order = 1001, SyncMethod=Comm.LiveTypes.PropertyMetadata.Types.PropertySync.SyncedOnly, Edit=new LinkEditingMetadata { ContentType = new GeometryContentType() }, Readonly = true };


        public const string Objects_Transform = "transform";
        /// <summary>
        /// The main transform, in the Transform category and not advanced.
        /// </summary>
        public static TransformPropertyMetadata Objects_Transform_Meta = new TransformPropertyMetadata { Category = WellKnownPropertyCategories.Transform, Name = "Transform", Description = "The object's position/rotation/scale", Advanced = false };

        public const string Assets_SourceUsage = "usage";
        /// <summary>
        /// A hidden, read-only value copied from the source of an asset's content.
        /// </summary>
        public static StringPropertyMetadata Assets_SourceUsage_Meta = new StringPropertyMetadata { Category = WellKnownPropertyCategories.Hidden, Name = "Asset Source Usage", Description = "The usage value, from the source of this asset content", Advanced = true, Readonly = true };

        /// <summary>
        /// These properties return the private container fields built at type initialization.
        /// Nothing in this class reassigns those fields.
        /// </summary>
        public static PropertyId RoomGlobals => roomGlobals;
        public static PropertyId UsersGlobals => usersGlobals;
        public static PropertyId ObjectsContainer => objectsContainer;
        public static PropertyId AssetsContainer => assetsContainer;
        public static PropertyId AnnotationContainer => annotationContainer;
        public static PropertyId ChatContainer => chatContainer;
        public static PropertyId TranscriptionContainer => transcriptionContainer;

        /// <summary>
        /// Extension method that extracts the object or asset id from a property id. It reads the
        /// group at index 1 and the id at index 2, and anything deeper, such as a component, is
        /// ignored. Unlike ToObjectIdPb, it does not resolve relative ids first, and it accepts the
        /// assets group as well as objects.
        /// </summary>
        public static string ToSimpleObjectId(this PropertyId propId)
        {
            // A null id gives null instead of throwing, so the method can be chained on ids that
            // may be missing.
            if (propId == null) { return null; }
            var stack = propId.IdStack;
            // Fewer than three stack entries means there is no index 2 to return, for example a
            // bare group path.
            if (stack.Length < 3) { return null; }
            // Any group other than objects or assets, such as users or room, yields null.
            if (stack[1] != ObjectsGroup && stack[1] != AssetsGroup) { return null; }
            // For a stack whose index 1 is "objects" and index 2 is "abc", the result is "abc",
            // even when a component follows at index 3.
            return stack[2];
        }

        /// <summary>
        /// Builds the absolute container path for one object, using the objects group followed by
        /// the cleaned id.
        /// </summary>
        public static PropertyId ObjectContainer(string objectId)
        {
            // Null, empty or whitespace ids are rejected with ArgumentException before any path is
            // built.
            if (String.IsNullOrWhiteSpace(objectId)) { throw new ArgumentException("'objectId' must be not null nor whitespace."); }
            // Cleaning the id keeps a slash inside it from adding extra path levels, so "a/b"
            // becomes the single segment "a_b".
            return PropertyId.FromAbsoluteStack(new[] { ObjectsGroup, CleanupObjectId(objectId) });
        }

        public static string CleanupObjectId(string id)
        {
            // Every '/' becomes '_', and all other characters stay as they are. A null id throws
            // NullReferenceException, because Replace is called on it directly.
            return id.Replace('/', '_');
        }

        /// <summary>
        /// Builds the path for one connection's property group under users. The connection id is
        /// passed through as is, without CleanupObjectId.
        /// </summary>
        public static PropertyId UserPropertyGroup(string connectionId)
        {
            return PropertyId.FromAbsoluteStack(new[] { UsersGroup, connectionId });
        }

        /// <summary>
        /// Extends the user group path by one more segment, the property name. Neither part is
        /// cleaned or checked for null here.
        /// </summary>
        public static PropertyId UserProperty(string connectionId, string propertyName)
        {
            return PropertyId.FromAbsoluteStack(new[] { UsersGroup, connectionId, propertyName });
        }

        public static PropertyId RoomGlobalProperty(string propertyName)
        {
            // Appends the property name to the shared room container id and returns the PropertyId
            // that Push yields.
            return roomGlobals.Push(propertyName);
        }

        /// <summary>
        /// Converts an ObjectId message into an absolute objects path, with two segments or with
        /// three when a component is present.
        /// </summary>
        public static PropertyId FromPb(ObjectId oid)
        {
            // A null message maps to a null id.
            if (oid == null) { return null; }
            // A null, empty or whitespace component counts as absent, so the path stops at the
            // object id. ObjId is used without CleanupObjectId.
            if (String.IsNullOrWhiteSpace(oid.Component)) { return PropertyId.FromAbsoluteStack(new[] { ObjectsGroup, oid.ObjId }); }
            // A real component becomes the third segment, so ObjId "abc" with Component "lid"
            // gives objects/abc/lid.
            return PropertyId.FromAbsoluteStack(new[] { ObjectsGroup, oid.ObjId, oid.Component });
        }

        /// <summary>
        /// The reverse of FromPb: turns an objects path into an ObjectId message, or returns null
        /// when the path is not one.
        /// </summary>
        public static ObjectId ToObjectIdPb(PropertyId pid)
        {
            // A null id returns null at once.
            if (pid == null) { return null; }
            // Relative ids are first resolved against PropertyId.Root, so the index checks below
            // always run on an absolute stack.
            if (pid.IsAbsolute == false) { pid = PropertyId.Resolve(PropertyId.Root, pid); }
            // Fewer than three entries cannot hold an object id at index 2.
            if (pid.IdStack.Length < 3) { return null; }
            // Only the objects group converts. An assets path that ToSimpleObjectId would accept
            // returns null here.
            if (pid.IdStack[1] != ObjectsGroup) { return null; }
            // Exactly three entries produce an ObjectId with only ObjId set.
            if (pid.IdStack.Length == 3) { return new ObjectId { ObjId = pid.IdStack[2] }; }
            // Exactly four entries add index 3 as the Component. Index 2 is still the object id.
            if (pid.IdStack.Length == 4) { return new ObjectId { ObjId = pid.IdStack[2], Component = pid.IdStack[3] }; }
            // Paths deeper than a single component cannot be expressed as an ObjectId, so they
            // also give null.
            return null;
        }
    }
}
