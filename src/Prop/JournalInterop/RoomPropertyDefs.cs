/*
 * Describes each editable room environment setting as a pair of a string key and a metadata object
 * that tells an editor how to present it: category, display name, description, Advanced and
 * Readonly flags, sort Order, editing hints and, for many settings, a visibility rule. The keys
 * are compile-time constants, and the metadata objects are public static fields that the static
 * constructor fills once. Every visibility rule reads a boolean property whose id is built from
 * one of the keys declared here, so a toggle and the settings it gates are linked only through
 * these string constants. Apart from those visibility predicates, no code here reads, checks or
 * applies a property value.
 */
using Velletra.Comm.Content;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.VectorProp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.Prop.JournalInterop
{
    /// <summary>
    /// Static holder with no instance state; each member is either a const key or a metadata field.
    /// Because an explicit static constructor is declared, the runtime runs it once, just before
    /// the first access to any static field, so any read of a _Meta field sees it already built.
    /// Reading a const key does not trigger that constructor, because the compiler copies const
    /// values into the calling code. For the same reason, any assembly that uses a key must be
    /// recompiled when that key's string changes, or it keeps the old text.
    /// </summary>
    public static class RoomPropertyDefs
    {
        // Environment Info

        public const string Room_Name = "name";
        /// <summary>
        /// Like every _Meta field below, this is public and not readonly, so any code can swap the
        /// instance after the static constructor has run, and all later readers see the swapped
        /// object rather than the one built here.
        /// </summary>
        public static StringPropertyMetadata Room_Name_Meta;

        // Skybox

        public const string Room_Skybox = "skybox";
        /// <summary>
        /// The skybox value is edited as a link to content, not as a scalar or string; its editing
        /// hints are set in the static constructor.
        /// </summary>
        public static LinkPropertyMetadata Room_Skybox_Meta;
        /// <summary>
        /// The four skybox entries share the Skybox category and take Orders 0 to 3 in declaration
        /// order; only the link itself is not marked Advanced.
        /// </summary>
        public const string Room_SkyboxTint = "skyboxTint";
        public static ColorPropertyMetadata Room_SkyboxTint_Meta;
        /// <summary>
        /// Intensity and rotation metadata set no Edit, so the editor gets no range hints for them
        /// from this class.
        /// </summary>
        public const string Room_SkyboxIntensity = "skyboxIntensity";
        public static ScalarPropertyMetadata Room_SkyboxIntensity_Meta;
        /// <summary>
        /// The Description of this setting names the Up axis as the rotation axis; the metadata
        /// holds no unit or range for the angle.
        /// </summary>
        public const string Room_SkyboxRotation = "skyboxRotation";
        public static ScalarPropertyMetadata Room_SkyboxRotation_Meta;

        // Fog

        public const string Room_Fog = "fog";
        /// <summary>
        /// The "fog" key of this toggle is the id that the visibility rules of the primary color,
        /// secondary color and density look up, so renaming this constant changes what those three
        /// rules read.
        /// </summary>
        public static BooleanPropertyMetadata Room_Fog_Meta;

        /// <summary>
        /// Fog colors are ColorPropertyMetadata that allow HDR values but no alpha, as their
        /// ColorEditingMetadata sets.
        /// </summary>
        public const string Room_Fog_Color_Primary = "fogColor";
        public static ColorPropertyMetadata Room_Fog_Color_Primary_Meta;

        public const string Room_Fog_Color_Secondary = "fogColorSecondary";
        public static ColorPropertyMetadata Room_Fog_Color_Secondary_Meta;

        public const string Room_Fog_Color_Light = "fogLightColor";
        public static ColorPropertyMetadata Room_Fog_Color_Light_Meta;

        public const string Room_Fog_Light_Density = "fogLightDensity";
        public static ScalarPropertyMetadata Room_Fog_Light_Density_Meta;

        public const string Room_Fog_Light_Falloff = "fogLightFalloff";
        public static ScalarPropertyMetadata Room_Fog_Light_Falloff_Meta;

        public const string Room_Fog_Density = "fogDensity";
        public static ScalarPropertyMetadata Room_Fog_Density_Meta;

        public const string Room_Fog_Start = "fogStart";
        public static ScalarPropertyMetadata Room_Fog_Start_Meta;

        public const string Room_Fog_End = "fogEnd";
        public static ScalarPropertyMetadata Room_Fog_End_Meta;

        public const string Room_Fog_Falloff = "fogFalloff";
        public static ScalarPropertyMetadata Room_Fog_Falloff_Meta;

        public const string Room_Fog_Height = "fogHeight";
        public static ScalarPropertyMetadata Room_Fog_Height_Meta;

        public const string Room_Fog_Bottom = "fogBottom";
        public static ScalarPropertyMetadata Room_Fog_Bottom_Meta;

        public const string Room_Fog_Top = "fogTop";
        public static ScalarPropertyMetadata Room_Fog_Top_Meta;

        public const string Room_Fog_Height_Falloff = "fogHeightFalloff";
        public static ScalarPropertyMetadata Room_Fog_Height_Falloff_Meta;

        public const string Room_Fog_Skybox_Fill = "fogSkyFill";
        public static ScalarPropertyMetadata Room_Fog_Skybox_Fill_Meta;

        public const string Room_Fog_Offset = "fogOffset";
        public static ScalarPropertyMetadata Room_Fog_Offset_Meta;

        public const string Room_Fog_Noise_Intensity = "fogNoiseIntensity";
        public static ScalarPropertyMetadata Room_Fog_Noise_Intensity_Meta;

        public const string Room_Fog_Noise_Distance_End = "fogNoiseDistance";
        public static ScalarPropertyMetadata Room_Fog_Noise_Distance_End_Meta;

        public const string Room_Fog_Noise_Scale = "fogNoiseScale";
        public static ScalarPropertyMetadata Room_Fog_Noise_Scale_Meta;

        public const string Room_Fog_Noise_Speed = "fogNoiseSpeed";
        /// <summary>
        /// The only VectorPropertyMetadata in the class; it sets no Edit, so no range hints exist
        /// for its components.
        /// </summary>
        public static VectorPropertyMetadata Room_Fog_Noise_Speed_Meta;

        // Ambient Occlusion

        public const string Room_Ao = "ambientOcclusion";
        /// <summary>
        /// Toggle read by the visibility rules of all four ambient occlusion settings that follow.
        /// </summary>
        public static BooleanPropertyMetadata Room_Ao_Meta;

        public const string Room_Ao_Intensity = "aoIntensity";
        public static ScalarPropertyMetadata Room_Ao_Intensity_Meta;

        public const string Room_Ao_Direct_Light_Intensity = "aoDirectLightIntensity";
        public static ScalarPropertyMetadata Room_Ao_Direct_Light_Intensity_Meta;

        public const string Room_Ao_Radius = "aoRadius";
        public static ScalarPropertyMetadata Room_Ao_Radius_Meta;

        public const string Room_Ao_Sample_Count = "aoSampleCount";
        /// <summary>
        /// The sample count is typed as a scalar like the others; nothing in its metadata limits it
        /// to whole numbers.
        /// </summary>
        public static ScalarPropertyMetadata Room_Ao_Sample_Count_Meta;

        // Bloom

        public const string Room_Bloom_State = "bloomState";
        public static BooleanPropertyMetadata Room_Bloom_State_Meta;

        public const string Room_Bloom_Threshold = "bloomThreshold";
        public static ScalarPropertyMetadata Room_Bloom_Threshold_Meta;

        public const string Room_Bloom_Intensity = "bloomIntensity";
        public static ScalarPropertyMetadata Room_Bloom_Intensity_Meta;

        public const string Room_Bloom_Scatter = "bloomScatter";
        public static ScalarPropertyMetadata Room_Bloom_Scatter_Meta;

        public const string Room_Bloom_Tint = "bloomTint";
        public static ColorPropertyMetadata Room_Bloom_Tint_Meta;

        // Depth of Field

        public const string Room_Dof = "depthOfField";
        public static BooleanPropertyMetadata Room_Dof_Meta;

        public const string Room_Dof_Focus_Distance = "focusDistance";
        public static ScalarPropertyMetadata Room_Dof_Focus_Distance_Meta;

        public const string Room_Dof_Focal_Length = "focalLength";
        public static ScalarPropertyMetadata Room_Dof_Focal_Length_Meta;

        public const string Room_Dof_Aperture = "dofAperture";
        public static ScalarPropertyMetadata Room_Dof_Aperture_Meta;

        public const string Room_Dof_Blade_Count = "dofBladeCount";
        public static ScalarPropertyMetadata Room_Dof_Blade_Count_Meta;

        public const string Room_Dof_Blade_Curvature = "dofBladeCurvature";
        public static ScalarPropertyMetadata Room_Dof_Blade_Curvature_Meta;

        public const string Room_Dof_Blade_Rotation = "dofBladeRotation";
        public static ScalarPropertyMetadata Room_Dof_Blade_Rotation_Meta;

        // Tonemapping

        public const string Room_ToneMapping_State = "toneMappingState";
        /// <summary>
        /// The key constant is spelled Room_ToneMapping_State but this field is
        /// Room_Tonemapping_State_Meta, so a text search for one spelling misses the other.
        /// </summary>
        public static BooleanPropertyMetadata Room_Tonemapping_State_Meta;

        public const string Room_Tonemapping_Mode = "toneMappingMode";
        /// <summary>
        /// Mode is a string property whose allowed values come from the enumeration options set in
        /// the static constructor.
        /// </summary>
        public static StringPropertyMetadata Room_Tonemapping_Mode_Meta;

        // White Balance

        public const string Room_Post_White_Balance_State = "whiteBalanceState";
        public static BooleanPropertyMetadata Room_Post_White_Balance_State_Meta;

        public const string Room_Post_White_Balance_Temperature = "postWhiteBalanceTemperature";
        public static ScalarPropertyMetadata Room_Post_White_Balance_Temperature_Meta;

        public const string Room_Post_White_Balance_Tint = "postWhiteBalanceTint";
        public static ScalarPropertyMetadata Room_Post_White_Balance_Tint_Meta;

        // Split toning

        public const string Room_Post_Split_Toning_State = "splitToningState";
        public static BooleanPropertyMetadata Room_Post_Split_Toning_State_Meta;

        public const string Room_Post_Split_Toning_Shadows = "postSplitToningShadowsColor";
        public static ColorPropertyMetadata Room_Post_Split_Toning_Shadows_Meta;

        public const string Room_Post_Split_Toning_Highlight = "postSplitToningHighlightColor";
        public static ColorPropertyMetadata Room_Post_Split_Toning_Highlight_Meta;

        public const string Room_Post_Split_Toning_Balance = "postSplitToningBalance";
        public static ScalarPropertyMetadata Room_Post_Split_Toning_Balance_Meta;

        // Color adjustments

        public const string Room_Post_ColorAdjState = "colAdjState";
        public static BooleanPropertyMetadata Room_Post_ColorAdjState_Meta;

        public const string Room_Post_Exposure = "postExposure";
        public static ScalarPropertyMetadata Room_Post_Exposure_Meta;

        public const string Room_Contrast = "postContrast";
        public static ScalarPropertyMetadata Room_Contrast_Meta;

        public const string Room_Hue_Shift = "hueShift";
        public static ScalarPropertyMetadata Room_Hue_Shift_Meta;

        public const string Room_Color_Saturation = "colorSaturation";
        public static ScalarPropertyMetadata Room_Color_Saturation_Meta;

        public const string Room_Color_Filter = "colorFilter";
        public static ColorPropertyMetadata Room_Color_Filter_Meta;

        // Lighting

        public const string Room_Reflection_Bounces = "reflectionBounces";
        /// <summary>
        /// The key is Room_Reflection_Bounces while the field is Room_Reflections_Bounces_Meta; the
        /// names differ by the plural, so search for both.
        /// </summary>
        public static ScalarPropertyMetadata Room_Reflections_Bounces_Meta;

        public const string Room_ShadowDistance = "shadowDistance";
        public static ScalarPropertyMetadata Room_ShadowDistance_Meta;
        public const string Room_ShadowCascadeCount = "shadowCascadeCount";
        /// <summary>
        /// The key is Room_ShadowCascadeCount while the field is Room_ShadowCascade_Count_Meta.
        /// </summary>
        public static ScalarPropertyMetadata Room_ShadowCascade_Count_Meta;
        public const string Room_ShadowDepthBias = "shadowDepthBias";
        public static ScalarPropertyMetadata Room_ShadowDepthBias_Meta;
        public const string Room_ShadowNormalBias = "shadowNormalBias";
        public static ScalarPropertyMetadata Room_ShadowNormalBias_Meta;

        // Avatars

        public const string Avatar_VisibilityDistanceMultiplier = "avatarDistanceMult";
        /// <summary>
        /// The only entry in the Avatars category.
        /// </summary>
        public static ScalarPropertyMetadata Avatar_VisibilityDistanceMultiplier_Meta;

        /// <summary>
        /// Builds every metadata object with object initializers. No initializer reads another
        /// _Meta field, and the visibility lambdas use only const keys, so the order of these
        /// assignments does not affect the result. If any initializer threw, the runtime would
        /// raise a TypeInitializationException, and every later access to a static field of this
        /// class would throw again.
        /// </summary>
        static RoomPropertyDefs()
        {
            // The only entry marked Readonly, and the only one in the None category; it leaves
            // Order unset, so its position comes from the property type's own default.
            Room_Name_Meta = new StringPropertyMetadata
            {
                Category = WellKnownPropertyCategories.None,
                Name = "Name",
                Description = "Room Name",
                Advanced = false,
                Readonly = true,
            };

            // The link editor is limited to texture content whose Usage is Skybox, and
            // DirectToLibrary is set. The Description states that the stored value is a content
            // ID.
            Room_Skybox_Meta = new LinkPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Skybox,
                Name = "Skybox",
                Description = "Content ID of the Skybox Image",
                Edit = new LinkEditingMetadata { ContentType = new TextureContentType { Usage = TextureContentType.TextureType.Skybox }, DirectToLibrary = true },
                Advanced = false,
                Order = 0,
            };

            // Unlike the fog colors, the skybox tint has AllowHdr false as well as UsesAlpha
            // false.
            Room_SkyboxTint_Meta = new ColorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Skybox,
                Name = "Skybox color tint",
                Description = "Tint the skybox with color",
                Advanced = true,
                Order = 1,
                Edit = new ColorEditingMetadata
                {
                    UsesAlpha = false,
                    AllowHdr = false
                }
            };

            // Advanced is true for every skybox entry except the link itself.
            Room_SkyboxIntensity_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Skybox,
                Name = "Skybox Intensity",
                Description = "How bright is the Skybox",
                Advanced = true,
                Order = 2,
            };

            // Rotation is a plain scalar with no Edit block, so it has neither a range nor an
            // increment hint.
            Room_SkyboxRotation_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Skybox,
                Name = "Skybox Rotation",
                Description = "How the skybox is rotated around the Up Axis",
                Advanced = true,
                Order = 3,
            };

            // The fog toggle has no UiVisibility of its own, so no rule here hides it. It is the
            // master switch that the gated fog entries check.
            Room_Fog_Meta = new BooleanPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog",
                Description = "Is there fog?",
                Advanced = false,
                Order = 0,
            };

            // How the visibility rule works: FindBoolean looks up the property built from the
            // "fog" key, and each ?. step yields null if the property, its Current, or either
            // Value is missing. Comparing the resulting nullable bool with == true turns any null
            // into false. So the color shows only when the fog value is explicitly true; a missing
            // or unset value hides it. The second delegate returns a new one-element array that
            // names the fog key, which is the one property the predicate reads.
            Room_Fog_Color_Primary_Meta = new ColorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Primary Color",
                Description = "Primary Fog Color",
                Advanced = false,
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Fog))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Fog) }),
                Order = 1,
                Edit = new ColorEditingMetadata
                {
                    UsesAlpha = false,
                    AllowHdr = true
                }
            };

            // The same gating as the primary color, written as a separate
            // BooleanGeneratorDelegated instance. A change to the rule has to be repeated in every
            // entry that copies it.
            Room_Fog_Color_Secondary_Meta = new ColorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Secondary Color",
                Description = "Fog Secondary Color",
                Advanced = false,
                Order = 2,
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Fog))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Fog) }),
                Edit = new ColorEditingMetadata
                {
                    UsesAlpha = false,
                    AllowHdr = true
                }
            };

            // No UiVisibility is set here. Among the fog entries, only the primary color,
            // secondary color and density carry the fog-toggle rule, so this color stays visible
            // whatever the toggle holds.
            Room_Fog_Color_Light_Meta = new ColorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Directional Light Color",
                Description = "Fog color when facing the main directional light",
                Advanced = false,
                Order = 3,
                Edit = new ColorEditingMetadata
                {
                    UsesAlpha = false,
                    AllowHdr = true
                }
            };

            // Density and falloff for the light-facing fog both use a 0 to 1 range hint. Nothing
            // in this class clamps stored values to it.
            Room_Fog_Light_Density_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Light Density",
                Description = "Strength of the fog when facing the main directional light",
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 },
                Advanced = false,
                Order = 2,
            };

            // Same 0 to 1 range hint as the light density, with no UiVisibility.
            Room_Fog_Light_Falloff_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Light fog falloff",
                Description = "Fog falloff when facing main directional light",
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 },
                Advanced = false,
                Order = 2,
            };

            // Density is the third fog entry gated on the toggle, using the same null-to-false
            // rule as the primary color.
            Room_Fog_Density_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Density",
                Description = "How much fog is there",
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 },
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Fog))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Fog) }),
                Advanced = false,
                Order = 3,
            };

            // The start range hint is 0 to 100 and the end range is 50 to 250. The two ranges
            // overlap between 50 and 100, so values inside the hints can put start after end, for
            // example start 90 and end 60. Nothing here orders the two.
            Room_Fog_Start_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Start",
                Description = "Distance from camera that Fog starts showing",
                Advanced = false,
                Order = 4,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 100 }
            };

            // End distance hint, 50 to 250; see the overlap with the start range above.
            Room_Fog_End_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog End",
                Description = "Distance from camera that Fog stops showing",
                Advanced = false,
                Order = 5,
                Edit = new ScalarEditingMetadata { UiRangeMin = 50, UiRangeMax = 250 }
            };

            // The falloff range begins at 0.01 rather than 0.
            Room_Fog_Falloff_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Falloff",
                Description = "Transition area for the distance between the start and end values of the fog.",
                Advanced = false,
                Order = 6,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0.01f, UiRangeMax = 1 }
            };

            // Height hint 1 to 10; the Description is left empty here and on several later fog
            // entries.
            Room_Fog_Height_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Height",
                Description = "",
                Advanced = false,
                Order = 7,
                Edit = new ScalarEditingMetadata { UiRangeMin = 1, UiRangeMax = 10 }
            };

            // The bottom range stays at or below 0 and the top range begins at 1, so any pair of
            // values inside both hints has bottom below top: the highest bottom, 0, is still under
            // the lowest top, 1.
            Room_Fog_Bottom_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Bottom",
                Description = "",
                Advanced = false,
                Order = 8,
                Edit = new ScalarEditingMetadata { UiRangeMin = -500, UiRangeMax = 0 }
            };

            // Top range 1 to 500; it mirrors the bottom range of -500 to 0 in size.
            Room_Fog_Top_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Top",
                Description = "",
                Advanced = false,
                Order = 9,
                Edit = new ScalarEditingMetadata { UiRangeMin = 1, UiRangeMax = 500 }
            };

            // Height falloff hint 0.1 to 8.
            Room_Fog_Height_Falloff_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Height Falloff",
                Description = "",
                Advanced = false,
                Order = 10,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0.1f, UiRangeMax = 8 }
            };

            // From here to the end of the fog group, every entry is marked Advanced, while all the
            // earlier fog entries are not.
            Room_Fog_Skybox_Fill_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Skybox fog (additional)",
                Description = "Additional amount of fog to add to the skybox.",
                Advanced = true,
                Order = 4,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 }
            };

            // Offset uses a 0 to 1 hint and no UiVisibility.
            Room_Fog_Offset_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Falloff",
                Description = "",
                Advanced = true,
                Order = 4,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 }
            };

            // Noise intensity hint 0 to 1.
            Room_Fog_Noise_Intensity_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog noise intensity",
                Description = "",
                Advanced = true,
                Order = 4,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 }
            };

            // The noise end distance reaches to 500, twice the upper end of the fog end hint of
            // 250.
            Room_Fog_Noise_Distance_End_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog noise end distance",
                Description = "",
                Advanced = true,
                Order = 4,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 500 }
            };

            // The noise scale range starts at 10, not 0.
            Room_Fog_Noise_Scale_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog Noise Scale",
                Description = "",
                Advanced = true,
                Order = 4,
                Edit = new ScalarEditingMetadata { UiRangeMin = 10, UiRangeMax = 100 }
            };

            // No Edit block, so the vector gets no per-component range hints.
            Room_Fog_Noise_Speed_Meta = new VectorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Fog,
                Name = "Fog noise speed",
                Description = "",
                Advanced = true,
                Order = 4,
            };

            // The AO toggle sits in PostProcessing and is not Advanced, while its four dependent
            // settings are all Advanced. A non-advanced view therefore has only the switch to
            // show.
            Room_Ao_Meta = new BooleanPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Ambient Occlusion",
                Description = "Is there ambient occlusion?",
                Advanced = false,
                Order = 0,
            };


            // Intensity is gated on the "ambientOcclusion" key with the same null-to-false rule as
            // the fog colors; hint range 0 to 10.
            Room_Ao_Intensity_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Ambient Occlusion Intensity",
                Description = "The degree of darkness that ambient occlusion has",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Ao))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Ao) }),
                Advanced = true,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 10 },
                Order = 4,
            };

            // Direct-light intensity uses the narrower 0 to 1 hint, with the same AO gating.
            Room_Ao_Direct_Light_Intensity_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Ambient Occlusion Direct Light Intensity",
                Description = "How much the ambient occlusion affects direct lighting",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Ao))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Ao) }),
                Advanced = true,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 },
                Order = 4,
            };

            // The radius hint is 0 to 10, gated on the AO toggle.
            Room_Ao_Radius_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Ao Radius",
                Description = "Radius of the ambient occlusion effect",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Ao))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Ao) }),
                Advanced = true,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 10 },
                Order = 4,
            };

            // The sample count hint is 0 to 20 and sets no UiIncrement. Unlike the shadow cascade
            // count, nothing in this metadata steps it by whole numbers.
            Room_Ao_Sample_Count_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Number of Samples",
                Description = "Number of samples",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Ao))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Ao) }),
                Advanced = true,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 20 },
                Order = 4,
            };

            // The bloom toggle is at Order 0, and its four children follow at Orders 1 to 4, each
            // gated on the "bloomState" key.
            Room_Bloom_State_Meta = new BooleanPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Bloom",
                Description = "Creates fringes of light extending from the borders of bright areas",
                Advanced = false,
                Order = 0,
            };

            // Threshold hint 0 to 10; hidden unless bloomState is explicitly true.
            Room_Bloom_Threshold_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Bloom Threshold",
                Description = "Filters out values below this threshold",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Bloom_State))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Bloom_State) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 10 },
                Order = 1,
            };

            // Intensity has the same 0 to 10 hint and the same bloomState gating as the threshold.
            Room_Bloom_Intensity_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Bloom Intensity",
                Description = "Strength of the bloom",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Bloom_State))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Bloom_State) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 10 },
                Order = 2,
            };

            // Scatter has a 0 to 1 hint and an empty Description.
            Room_Bloom_Scatter_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Bloom Scatter",
                Description = "",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Bloom_State))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Bloom_State) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 },
                Order = 3,
            };

            // The bloom tint allows HDR but no alpha, and is gated like the other bloom settings.
            Room_Bloom_Tint_Meta = new ColorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Bloom Color Tint",
                Description = "Global bloom tint",
                Advanced = false,
                Order = 4,
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Bloom_State))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Bloom_State) }),
                Edit = new ColorEditingMetadata { AllowHdr = true, UsesAlpha = false }
            };

            // The depth-of-field block uses Orders 10 to 16: the toggle at 10, then six settings
            // each gated on the "depthOfField" key.
            Room_Dof_Meta = new BooleanPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Depth of Field",
                Description = "Simulates the focus properties of a camera lens.",
                Advanced = false,
                Order = 10,
            };

            // Focus distance hint 0.1 to 300; the lower end stays above zero.
            Room_Dof_Focus_Distance_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Focus Distance",
                Description = "Set the distance from the Camera to the focus point.",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Dof))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Dof) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0.1f, UiRangeMax = 300 },
                Order = 11,
            };

            // The Description gives this value in millimetres; the hint range is 1 to 300.
            Room_Dof_Focal_Length_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Focal Length",
                Description = "Set the distance, in millimeters, between the Camera sensor and the Camera lens.",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Dof))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Dof) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMin = 1f, UiRangeMax = 300 },
                Order = 12,
            };

            // The aperture hint is 1 to 32, and the Description calls it the f-number.
            Room_Dof_Aperture_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Aperture",
                Description = "Set the ratio of aperture (known as f-stop or f-number).",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Dof))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Dof) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMin = 1, UiRangeMax = 32 },
                Order = 13,
            };

            // Blade count hint 3 to 9, with no increment, so the metadata alone does not keep it
            // whole.
            Room_Dof_Blade_Count_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Blade Count",
                Description = "Set the number of diaphragm blades used to form the aperture.",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Dof))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Dof) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMin = 3, UiRangeMax = 9 },
                Order = 14,
            };

            // Curvature hint 0 to 1.
            Room_Dof_Blade_Curvature_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Blade Curvature",
                Description = "Set the curvature of diaphragm blades used to form the aperture.",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Dof))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Dof) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 1 },
                Order = 15,
            };

            // Rotation hint -180 to 180, which spans one full turn in the degrees named by the
            // Description.
            Room_Dof_Blade_Rotation_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Blade Rotation",
                Description = "Use the slider to set the rotation of diaphragm blades in degrees.",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Dof))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Dof) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMin = -180, UiRangeMax = 180 },
                Order = 16,
            };

            // The tonemapping toggle is at Order 20; the mode at 21 is gated on it.
            Room_Tonemapping_State_Meta = new BooleanPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Tonemapping",
                Description = "Remapping the HDR values to a new range of values.",
                Advanced = false,
                Order = 20,
            };

            // The string editor offers two enumeration options, "ACES" and "Neutral". EnumValue
            // and DisplayText are set separately, and here they are identical. The Description
            // speaks only of ACES, although "Neutral" is also offered.
            Room_Tonemapping_Mode_Meta = new StringPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Tonemapping",
                Description = "Apply a close approximation of the reference ACES tonemapper, for a more cinematic look.",
                Advanced = false,
                Order = 21,
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_ToneMapping_State))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_ToneMapping_State) }),
                Edit = new StringEditingMetadata
                {
                    EnumerationOptions = new List<StringEditingEnumerationOption>
                    {
                        new StringEditingEnumerationOption { EnumValue = "ACES", DisplayText = "ACES" },
                        new StringEditingEnumerationOption { EnumValue = "Neutral", DisplayText = "Neutral" },
                    }
                }
            };

            // The white balance block uses Orders 30 to 32, with the toggle first.
            Room_Post_White_Balance_State_Meta = new BooleanPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "White Balance",
                Description = "Effect that removes unrealistic color casts. Alsio used to create an overall colder or warmer feel in the final render",
                Advanced = false,
                Order = 30,
            };

            // Temperature hint -100 to 100, centred on 0, and gated on the "whiteBalanceState"
            // key.
            Room_Post_White_Balance_Temperature_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "White Balance Temperature",
                Description = "Set the white balance to a custom color temperature.",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Post_White_Balance_State))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Post_White_Balance_State) }),
                Edit = new ScalarEditingMetadata { UiRangeMin = -100, UiRangeMax = 100 },
                Advanced = false,
                Order = 31,
            };

            // Tint has the same symmetric -100 to 100 hint and the same gating as temperature.
            Room_Post_White_Balance_Tint_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "White Balance Tint",
                Description = "Use the slider to compensate for a green or magenta tint.",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Post_White_Balance_State))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Post_White_Balance_State) }),
                Edit = new ScalarEditingMetadata { UiRangeMin = -100, UiRangeMax = 100 },
                Advanced = false,
                Order = 32,
            };

            // The split toning block uses Orders 40 to 43: the toggle, two colors, then balance.
            Room_Post_Split_Toning_State_Meta = new BooleanPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Split toning",
                Description = "Applies a tint to an image based on its brightness level.",
                Advanced = false,
                Order = 40,
            };

            // The shadow tint color has neither HDR nor alpha, and is gated on the
            // "splitToningState" key.
            Room_Post_Split_Toning_Shadows_Meta = new ColorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Shadow color filter",
                Description = "Color to tint shadows with",
                Advanced = false,
                Order = 41,
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Post_Split_Toning_State))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Post_Split_Toning_State) }),
                Edit = new ColorEditingMetadata
                {
                    UsesAlpha = false,
                    AllowHdr = false
                }
            };

            // The highlight tint uses the same color settings and gating as the shadow tint.
            Room_Post_Split_Toning_Highlight_Meta = new ColorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Highlights Color",
                Description = "Color to tint highlights",
                Advanced = false,
                Order = 42,
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Post_Split_Toning_State))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Post_Split_Toning_State) }),
                Edit = new ColorEditingMetadata
                {
                    UsesAlpha = false,
                    AllowHdr = false
                }
            };

            // Balance hint -100 to 100; the Description places it between the shadow and highlight
            // tints.
            Room_Post_Split_Toning_Balance_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Balance",
                Description = "Set the balance between Shadows and Highlights.",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Post_Split_Toning_State))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Post_Split_Toning_State) }),
                Edit = new ScalarEditingMetadata { UiRangeMin = -100, UiRangeMax = 100 },
                Advanced = false,
                Order = 43,
            };

            // The color adjustments toggle is at Order 50; its five children take Orders 51 to 55,
            // each gated on the "colAdjState" key.
            Room_Post_ColorAdjState_Meta = new BooleanPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Color Adjustments",
                Description = "Use this effect to tweak the overall tone, brightness, and contrast of the room",
                Advanced = false,
                Order = 50,
            };

            // The Description gives exposure in EV, but the hint range runs only from 0 to 10, so
            // it offers no negative values.
            Room_Post_Exposure_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Post Exposure",
                Description = "Adjusts the overall exposure of the Scene in EV",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Post_ColorAdjState))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Post_ColorAdjState) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 10 },
                Order = 51,
            };

            // Contrast hint -100 to 100.
            Room_Contrast_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Color Contrast",
                Description = "Edit the overall range of tonal values.",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Post_ColorAdjState))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Post_ColorAdjState) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMin = -100, UiRangeMax = 100 },
                Order = 52,
            };

            // Max is assigned before Min here. Object initializer order does not change the
            // result, so the range is -180 to 180, as on the depth-of-field blade rotation.
            Room_Hue_Shift_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Hue Shift",
                Description = "Shift the values of all colors",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Post_ColorAdjState))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Post_ColorAdjState) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMax = 180, UiRangeMin = -180, },
                Order = 53,
            };

            // Saturation uses the same -100 to 100 hint as contrast.
            Room_Color_Saturation_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Color Saturation",
                Description = "Color saturation",
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Post_ColorAdjState))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Post_ColorAdjState) }),
                Advanced = false,
                Edit = new ScalarEditingMetadata { UiRangeMin = -100, UiRangeMax = 100 },
                Order = 54,
            };

            // The color filter allows HDR but no alpha; per its Description, the render is
            // multiplied by this color.
            Room_Color_Filter_Meta = new ColorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.PostProcessing,
                Name = "Color Filter",
                Description = "Color will be used to multiply the render and tint the result.",
                Advanced = false,
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new(Room_Post_ColorAdjState))?.Current?.Value?.Value == true, () => new[] { new PropertyId(Room_Post_ColorAdjState) }),
                Edit = new ColorEditingMetadata
                {
                    UsesAlpha = false,
                    AllowHdr = true
                },
                Order = 55,
            };

            // Name is assigned before Category here, which makes no difference. No Edit is set, so
            // the bounce count has no range or increment hint.
            Room_Reflections_Bounces_Meta = new ScalarPropertyMetadata
            {
                Name = "Reflection Bounces",
                Category = WellKnownPropertyCategories.Reflections,
                Description = "Number of reflection bounces",
                Advanced = true,
                Order = 1,
            };

            // Shadow distance hint 0 to 500; it has no UiVisibility, so it is always shown.
            Room_ShadowDistance_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Shadows,
                Name = "Shadow Distance",
                Description = "Any shadows beyond this limit will not be displayed.",
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 500 },
                Advanced = false,
                Order = 0,
            };

            // The only entry that sets UiIncrement. With a range of 1 to 4 and a step of 1, it
            // offers exactly four counts: 1, 2, 3 and 4.
            Room_ShadowCascade_Count_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Shadows,
                Name = "Shadow Cascades count",
                Description = "Number of shadow cascades",
                Edit = new ScalarEditingMetadata { UiRangeMin = 1, UiRangeMax = 4, UiIncrement = 1 },
                Advanced = true,
                Order = 1,
            };

            // Depth bias hint 0 to 10.
            Room_ShadowDepthBias_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Shadows,
                Name = "Shadow Depth Bias",
                Description = "adjusts the distance between the shadow and its object to prevent visual glitches like flickering and gaps",
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 10 },
                Advanced = false,
                Order = 4,
            };

            // Normal bias has the same 0 to 10 hint, with Max written before Min.
            Room_ShadowNormalBias_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Shadows,
                Name = "Shadow Normal Bias",
                Description = "Adjusts the angle of the shadow-casting surface to prevent visual glitches",
                Edit = new ScalarEditingMetadata { UiRangeMax = 10, UiRangeMin = 0 },
                Advanced = false,
                Order = 4,
            };

            // The range tops out at 10, the value the Description names for always seeing avatars,
            // so the upper end of the hint matches that case.
            Avatar_VisibilityDistanceMultiplier_Meta = new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Avatars,
                Name = "Avatar View Distance",
                Description = "Multiplies how far away avatars are ghosted. Set to 10 to always see user avatars.",
                Edit = new ScalarEditingMetadata { UiRangeMin = 0, UiRangeMax = 10 },
                Advanced = false,
                Order = 0,
            };
        }
    }
}
