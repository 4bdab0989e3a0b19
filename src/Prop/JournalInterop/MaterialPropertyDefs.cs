using System.Collections.Generic;
using Velletra.Comm.Content;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.VectorProp;
using LiveTypes = Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Prop.JournalInterop
{
    /// <summary>
    /// A static holder with no methods of its own. Each _Meta field is one instance, created when
    /// the class is initialized and shared by every reader of the field. The fields are not
    /// readonly, so assigning one, or mutating the object it holds, changes what all readers see.
    /// </summary>
    public static class MaterialPropertyDefs
    {
        /// <summary>
        /// Key under which the shader choice is stored. Unlike the opacity and workflow modes
        /// below, its enumeration values are written as string literals in the options rather than
        /// as named constants, so code that compares against a shader path has no constant here to
        /// reuse.
        /// </summary>
        public const string Materials_Shader = "shader";
        /// <summary>
        /// Order 1 is the lowest Order set explicitly anywhere in the class, so the shader picker
        /// sorts ahead of every other entry that sets one.
        /// </summary>
        public static StringPropertyMetadata Materials_Shader_Meta = new StringPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Shader",
            Description = "Shader used by this material",
            Edit = new StringEditingMetadata()
            {
                EnumerationOptions = new List<StringEditingEnumerationOption>()
                {
                    new StringEditingEnumerationOption()
                    {
                        // EnumValue is the string that is stored and DisplayText is the label
                        // shown. The fourth option pairs the short label Particle with a longer
                        // Internal path, so the stored value and the visible text differ there,
                        // while the first three options differ only by the Velletra/ prefix.
                        EnumValue = "Velletra/Lit",
                        DisplayText = "Lit",
                    },
                    new StringEditingEnumerationOption()
                    {
                        EnumValue = "Velletra/Unlit",
                        DisplayText = "Unlit",
                    },
                    new StringEditingEnumerationOption()
                    {
                        EnumValue = "Velletra/Glass",
                        DisplayText = "Glass",
                    },
                    new StringEditingEnumerationOption()
                    {
                        EnumValue = "Velletra/Internal/Particles/Unlit",
                        DisplayText = "Particle",
                    },
                },
            },
            Advanced = false,
            Order = 1f,
        };

        /// <summary>
        /// Key and the two allowed values for the opacity mode. The value constants are reused in
        /// the enumeration options and in the visibility predicates of Transparency Blend Mode and
        /// Smooth Fade. Renaming the opaque constant therefore changes both what is offered and
        /// what those predicates compare against, in one place.
        /// </summary>
        public const string Materials_OpacityMode = "opacityMode";
        public const string Materials_OpacityMode_Opaque = "opaque";
        public const string Materials_OpacityMode_Transparent = "transparent";
        /// <summary>
        /// Order 5 places the opacity mode just before the transparency and color blend mode
        /// entries at 6. It shares Order 5 with the workflow mode entry.
        /// </summary>
        public static StringPropertyMetadata Materials_OpacityMode_Meta = new StringPropertyMetadata
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Opacity Mode",
            Description = "Controls if the material is opaque or transparent, and how it is transparent if so.",
            Edit = new StringEditingMetadata()
            {
                EnumerationOptions = new List<StringEditingEnumerationOption>()
                {
                    new StringEditingEnumerationOption()
                    {
                        // Because the option uses the constant rather than a literal, a stored
                        // "opaque" is the exact string the dependent visibility rules test for.
                        // With opaque stored they hide their controls; with transparent stored, or
                        // nothing stored, they show them.
                        EnumValue = Materials_OpacityMode_Opaque,
                        DisplayText = "Opaque",
                    },
                    new StringEditingEnumerationOption()
                    {
                        EnumValue = Materials_OpacityMode_Transparent,
                        DisplayText = "Transparent",
                    },
                },
            },
            Advanced = false,
            Order = 5f,
        };

        /// <summary>
        /// The workflow values are capitalized, unlike the lowercase opacity values. Default string
        /// equality in C# is ordinal and case-sensitive, so any comparison against these values has
        /// to use the exact casing Metallic or Specular.
        /// </summary>
        public const string Materials_WorkflowMode = "workflowMode";
        public const string Materials_WorkflowMode_Metallic = "Metallic";
        public const string Materials_WorkflowMode_Specular = "Specular";
        /// <summary>
        /// No visibility rule is attached, so the workflow mode shows whatever shader or opacity
        /// mode is chosen. It shares Order 5 with the opacity mode.
        /// </summary>
        public static StringPropertyMetadata Materials_WorkflowMode_Meta = new StringPropertyMetadata
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Workflow Mode",
            Description = "Metallic/Smoothness or Specular/Smoothness mode",
            Edit = new StringEditingMetadata()
            {
                EnumerationOptions = new List<StringEditingEnumerationOption>()
                {
                    new StringEditingEnumerationOption()
                    {
                        // The same constant serves as both the stored value and the label, so the
                        // picker shows exactly the text that gets stored.
                        EnumValue = Materials_WorkflowMode_Metallic,
                        DisplayText = Materials_WorkflowMode_Metallic,
                    },
                    new StringEditingEnumerationOption()
                    {
                        EnumValue = Materials_WorkflowMode_Specular,
                        DisplayText = Materials_WorkflowMode_Specular,
                    },
                },
            },
            Advanced = false,
            Order = 5f,
        };

        /// <summary>
        /// The key doubles as the display Name. The Description is the lowercase word surface.
        /// </summary>
        public const string Materials_Surface = "Surface";
        /// <summary>
        /// BooleanGeneratorConst(false) gives a fixed false visibility. Unlike the delegated rules
        /// further down, it reads no other property, so nothing stored on the material can make
        /// this entry visible through this metadata.
        /// </summary>
        public static ScalarPropertyMetadata Materials_Surface_Meta = new ScalarPropertyMetadata
        {
            Category = WellKnownPropertyCategories.Material,
            Name = Materials_Surface,
            Description = "surface",
            Advanced = false,
            UiVisibility = new BoolProp.BooleanGeneratorConst(false),
            Order = 12,
        };

        /// <summary>
        /// Filed under the Hidden category rather than Material. The key, Name and Description are
        /// all the same string, ZWrite.
        /// </summary>
        public const string Materials_ZWrite = "ZWrite";
        public static ScalarPropertyMetadata Materials_ZWrite_Meta = new ScalarPropertyMetadata
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = Materials_ZWrite,
            Description = Materials_ZWrite,
            Advanced = false,
            Order = 12,
        };

        /// <summary>
        /// Also in the Hidden category. Its display Name differs from its key, and its Description
        /// is an empty string, as are several entries below.
        /// </summary>
        public const string Materials_Blend = "Blend";
        public static ScalarPropertyMetadata Materials_Blend_Meta = new ScalarPropertyMetadata
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "Blend mode",
            Description = "",
            Advanced = false,
            Order = 12,
        };

        /// <summary>
        /// Culling mode is stored as a scalar with no enumeration options or slider range attached.
        /// The metadata therefore gives the editor no list of allowed values and no bounds for it,
        /// unlike the string mode entries above.
        /// </summary>
        public const string Materials_CullMode = "CullMode";
        public static ScalarPropertyMetadata Materials_CullMode_Meta = new ScalarPropertyMetadata
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Face culling mode",
            Description = "",
            Advanced = false,
            Order = 12,
        };

        /// <summary>
        /// The constant is spelled NormalsFlip and its metadata field NormalFlip_Meta. Both go with
        /// the key DoubleSidedNormalFlip, which a search for either name alone may miss.
        /// </summary>
        public const string Materials_DoubleSidedNormalsFlip = "DoubleSidedNormalFlip";
        public static BooleanPropertyMetadata Materials_DoubleSidedNormalFlip_Meta =
            new BooleanPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "2-sided normal flip",
                Description = "",
                Advanced = true,
                Order = 13,
            };

        /// <summary>
        /// Expression-bodied property: each read builds a new StringEditingMetadata with a new
        /// option list. A caller that edits the list it receives does not change what other callers
        /// get, unlike the shared static _Meta fields.
        /// </summary>
        private static StringEditingMetadata BlendCoefficient_EditMeta => new StringEditingMetadata
        {
            EnumerationOptions = new List<StringEditingEnumerationOption>()
            {
                new StringEditingEnumerationOption()
                {
                    // The coefficient constants are declared further down. As C# const values they
                    // are resolved at compile time, so using them before their declaration is
                    // allowed and does not depend on static initialization order.
                    EnumValue = Materials_BlendCoeff_SrcAlpha,
                    DisplayText = "Source Alpha",
                },
                new StringEditingEnumerationOption()
                {
                    EnumValue = Materials_BlendCoeff_OneMinusSrcAlpha,
                    DisplayText = "One Minus Source Alpha",
                },
                new StringEditingEnumerationOption()
                {
                    EnumValue = Materials_BlendCoeff_One,
                    DisplayText = "One",
                },
                new StringEditingEnumerationOption()
                {
                    EnumValue = Materials_BlendCoeff_Zero,
                    DisplayText = "Zero",
                },
                new StringEditingEnumerationOption()
                {
                    EnumValue = Materials_BlendCoeff_DstAlpha,
                    DisplayText = "Destination Alpha",
                },
                new StringEditingEnumerationOption()
                {
                    EnumValue = Materials_BlendCoeff_OneMinusDstAlpha,
                    DisplayText = "One Minus Destination Alpha",
                },
                new StringEditingEnumerationOption()
                {
                    EnumValue = Materials_BlendCoeff_SrcAlphaSaturate,
                    DisplayText = "Source Alpha Saturated",
                },
                new StringEditingEnumerationOption()
                {
                    EnumValue = Materials_BlendCoeff_SrcColor,
                    DisplayText = "Source Color",
                },
                new StringEditingEnumerationOption()
                {
                    EnumValue = Materials_BlendCoeff_DstColor,
                    DisplayText = "Destination Color",
                },
                new StringEditingEnumerationOption()
                {
                    EnumValue = Materials_BlendCoeff_OneMinusSrcColor,
                    DisplayText = "One Minus Source Color",
                },
                new StringEditingEnumerationOption()
                {
                    EnumValue = Materials_BlendCoeff_OneMinusDstColor,
                    DisplayText = "One Minus Destination Color",
                },
            },
        };

        /// <summary>
        /// Key for the transparency blend mode, followed by its five allowed values. Each value
        /// ends in TransparentBlend or TransparentBlend's counterpart, which keeps them distinct
        /// from the color blend values further down.
        /// </summary>
        public const string Materials_TransparencyBlend_Mode = "transparencyBlendMode";
        public const string Materials_TransparencyBlend_Alpha = "alphaTransparentBlend";
        public const string Materials_TransparencyBlend_Additive = "additiveTransparentBlend";
        public const string Materials_TransparencyBlend_Multiply = "multiplyTransparentBlend";
        public const string Materials_TransparencyBlend_Premultiply = "premultiplyTransparentBlend";
        public const string Materials_TransparencyBlend_None = "noTransparentBlend";

        /// <summary>
        /// Order 6 places this entry right after the opacity mode at 5, which controls whether it
        /// is visible.
        /// </summary>
        public static StringPropertyMetadata Materials_TransparencyBlend_Mode_Meta =
            new StringPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Transparency Blend Mode",
                Description = "",
                Edit = new StringEditingMetadata()
                {
                    EnumerationOptions = new List<StringEditingEnumerationOption>()
                    {
                        new StringEditingEnumerationOption()
                        {
                            // The options list Premultiply ahead of Additive, so the picker order
                            // differs from the order in which the value constants are declared.
                            // The Display text drops the TransparentBlend suffix that the stored
                            // values carry.
                            EnumValue = Materials_TransparencyBlend_Alpha,
                            DisplayText = "Alpha",
                        },
                        new StringEditingEnumerationOption()
                        {
                            EnumValue = Materials_TransparencyBlend_Premultiply,
                            DisplayText = "Premultiply",
                        },
                        new StringEditingEnumerationOption()
                        {
                            EnumValue = Materials_TransparencyBlend_Additive,
                            DisplayText = "Additive",
                        },
                        new StringEditingEnumerationOption()
                        {
                            EnumValue = Materials_TransparencyBlend_Multiply,
                            DisplayText = "Multiply",
                        },
                        new StringEditingEnumerationOption()
                        {
                            EnumValue = Materials_TransparencyBlend_None,
                            DisplayText = "None",
                        },
                    },
                },
                Advanced = false,
                Order = 6f,
                UiVisibility = new BooleanGeneratorDelegated(
                    c => c.FindString(new PropertyId(Materials_OpacityMode))?.Current?.Value?.Value !=
                         Materials_OpacityMode_Opaque, () => new[] { new PropertyId(Materials_OpacityMode), }),
            };

        /// <summary>
        /// Stored strings for blend coefficients, offered through BlendCoefficient_EditMeta. The
        /// color variants use the short suffix col, so a stored value reads srccol or
        /// oneminusdstcol, not srccolor.
        /// </summary>
        public const string Materials_BlendCoeff_One = "one";
        public const string Materials_BlendCoeff_Zero = "zero";
        public const string Materials_BlendCoeff_SrcAlpha = "srcalpha";
        public const string Materials_BlendCoeff_DstAlpha = "dstalpha";
        public const string Materials_BlendCoeff_OneMinusSrcAlpha = "oneminussrcalpha";
        public const string Materials_BlendCoeff_OneMinusDstAlpha = "oneminusdstalpha";
        public const string Materials_BlendCoeff_SrcAlphaSaturate = "srcalphasaturate";
        public const string Materials_BlendCoeff_SrcColor = "srccol";
        public const string Materials_BlendCoeff_DstColor = "dstcol";
        public const string Materials_BlendCoeff_OneMinusSrcColor = "oneminussrccol";
        public const string Materials_BlendCoeff_OneMinusDstColor = "oneminusdstcol";

        /// <summary>
        /// Source blend factor, stored as a scalar. It sits in the Hidden category and is marked
        /// Advanced; Order 164 places it next to the destination factor at 165.
        /// </summary>
        public const string Materials_SrcBlend = "sourceBlend";
        public static ScalarPropertyMetadata Materials_SrcBlend_Meta = new ScalarPropertyMetadata
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "SrcBlend",
            Description = "Controls how the colors of this material are combined with the background.",
            Advanced = true,
            Order = 164,
        };

        /// <summary>
        /// Destination counterpart of the source blend factor, with the same Hidden category and
        /// Advanced flag. Order 165 is also used by the chroma key color entry further down.
        /// </summary>
        public const string Materials_DstBlend = "destinationBlend";
        public static ScalarPropertyMetadata Materials_DstBlend_Meta = new ScalarPropertyMetadata
        {
            Category = WellKnownPropertyCategories.Hidden,
            Name = "DstBlend",
            Description = "Controls how the background is combined with the colors of this material.",
            Advanced = true,
            Order = 165,
        };

        /// <summary>
        /// Key for the color blend mode. Its six value constants follow, each ending in Blend.
        /// </summary>
        public const string Materials_ColorBlendMode = "colorBlendMode";

        public const string Materials_ColorBlend_Multiply = "multiplyBlend";
        public const string Materials_ColorBlend_Additive = "additiveBlend";
        public const string Materials_ColorBlend_Subtractive = "subtractiveBlend";
        public const string Materials_ColorBlend_Overlay = "overlayBlend";
        public const string Materials_ColorBlend_Difference = "differenceBlend";
        public const string Materials_ColorBlend_Color = "colorBlend";

        /// <summary>
        /// Order 6 ties with Transparency Blend Mode, but this entry is marked Advanced and has no
        /// visibility rule, so the opacity mode does not hide it.
        /// </summary>
        public static StringPropertyMetadata Materials_ColorBlendMode_Meta =
            new StringPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Color Blend Mode",
                Description = "",
                Edit = new StringEditingMetadata()
                {
                    EnumerationOptions = new List<StringEditingEnumerationOption>()
                    {
                        new StringEditingEnumerationOption()
                        {
                            // The last option's DisplayText uses the Materials_Color constant,
                            // which resolves to the string Color, so its label matches the base
                            // color key rather than a literal typed here.
                            EnumValue = Materials_ColorBlend_Multiply,
                            DisplayText = "Multiply",
                        },
                        new StringEditingEnumerationOption()
                        {
                            EnumValue = Materials_ColorBlend_Additive,
                            DisplayText = "Additive",
                        },
                        new StringEditingEnumerationOption()
                        {
                            EnumValue = Materials_ColorBlend_Subtractive,
                            DisplayText = "Subtractive",
                        },
                        new StringEditingEnumerationOption()
                        {
                            EnumValue = Materials_ColorBlend_Overlay,
                            DisplayText = "Overlay",
                        },
                        new StringEditingEnumerationOption()
                        {
                            EnumValue = Materials_ColorBlend_Difference,
                            DisplayText = "Difference",
                        },
                        new StringEditingEnumerationOption()
                        {
                            EnumValue = Materials_ColorBlend_Color,
                            DisplayText = Materials_Color,
                        },
                    },
                },
                Advanced = true,
                Order = 6f,
            };

        /// <summary>
        /// UV offset and scale for the main texture, marked with the OffsetScale vector
        /// interpretation like the other UV rect entries in this class. It has no visibility rule,
        /// so it shows whether or not MainTex is linked.
        /// </summary>
        public const string Materials_MainTexUvs = "MainTexUvs";
        public static VectorPropertyMetadata Materials_MainTexUvs_Meta =
            new VectorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "UV offset and scale",
                Description = "UV offset and scale",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale,
                },
                Advanced = true,
                Order = 11,
            };

        /// <summary>
        /// Unlike the main texture rect, this UV rect appears only when a normal map is linked.
        /// </summary>
        public const string Materials_NormalMapUvs = "NormalMapUvs";
        public static VectorPropertyMetadata Materials_NormalMapUvs_Meta =
            new VectorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Normal UV Rect",
                Description = "UV offset and scale",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale,
                },
                Advanced = true,
                Order = 12,
                UiVisibility = new BooleanGeneratorDelegated(c =>
                {
                    // Each ?. step turns a null anywhere in the chain into a null v. That covers a
                    // null argument, a missing property, and a property with no current value.
                    var v = c?.FindLink(new PropertyId(Materials_NormalMap))?.Current?.Value?.Value;

                    // Visible only with a real link. When nothing is linked, v is null and the
                    // rule yields false. A link equal to PropertyId.Empty also yields false. Any
                    // other id, such as a linked texture, yields true.
                    return v != null && v != PropertyId.Empty;
                }, () => new[] { new PropertyId(Materials_NormalMap), }),
            };

        /// <summary>
        /// Shares the display Name Normal UV Rect and Order 12 with the NormalMapUvs entry, so the
        /// two are distinguished only by key and description.
        /// </summary>
        public const string Materials_BumpMapUvs = "BumpMapUvs";
        public static VectorPropertyMetadata Materials_BumpMapUvs_Meta =
            new VectorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Normal UV Rect",
                Description = "Normal Map UV offset and scale",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale,
                },
                Advanced = true,
                Order = 12,
                UiVisibility = new BooleanGeneratorDelegated(c =>
                {
                    // The predicate reads the BumpMap link, the key of the second Normal Map
                    // entry, which sits further down with Order 17.
                    var v = c?.FindLink(new PropertyId(Materials_BumpMap))?.Current?.Value?.Value;

                    return v != null && v != PropertyId.Empty;
                }, () => new[] { new PropertyId(Materials_NormalMap), }),
            };

        /// <summary>
        /// Order 13 continues the run of UV rect Orders from 11 to 16, covering the main, normal,
        /// metallic, smoothness, AO and emission maps.
        /// </summary>
        public const string Materials_MetallicMapUvs = "MetallicMapUvs";
        public static VectorPropertyMetadata Materials_MetallicMapUvs_Meta =
            new VectorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Metallic UV Rect",
                Description = "Metallic Map UV offset and scale",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale,
                },
                Advanced = true,
                Order = 13,
                UiVisibility = new BooleanGeneratorDelegated(c =>
                {
                    // Worked case: when MetallicMap holds a texture id, v is that id, which is
                    // neither null nor Empty, so the rect shows. Clearing the link sets v back to
                    // null or Empty and hides the rect again.
                    var v = c?.FindLink(new PropertyId(Materials_MetallicMap))?.Current?.Value?.Value;

                    return v != null && v != PropertyId.Empty;
                }, () => new[] { new PropertyId(Materials_MetallicMap), }),
            };

        /// <summary>
        /// Smoothness UV rect, Order 14, gated on its own texture link in the same way as the
        /// metallic rect.
        /// </summary>
        public const string Materials_SmoothnessMapUvs = "SmoothnessMapUvs";
        public static VectorPropertyMetadata Materials_SmoothnessMapUvs_Meta =
            new VectorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Smoothness UV Rect",
                Description = "Smoothness Map UV offset and scale",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale,
                },
                Advanced = true,
                Order = 14,
                UiVisibility = new BooleanGeneratorDelegated(c =>
                {
                    // The same link test as the other UV rects, keyed on the SmoothnessMap
                    // constant.
                    var v = c?.FindLink(new PropertyId(Materials_SmoothnessMap))?.Current?.Value?.Value;

                    return v != null && v != PropertyId.Empty;
                }, () => new[] { new PropertyId(Materials_SmoothnessMap), }),
            };

        /// <summary>
        /// The key spells out AmbientOcclusionMapUvs, while the constant and metadata field use the
        /// abbreviation AO.
        /// </summary>
        public const string Materials_AOMapUvs = "AmbientOcclusionMapUvs";
        public static VectorPropertyMetadata Materials_AOMapUvs_Meta =
            new VectorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "AO UV Rect",
                Description = "Ambient Occlusion Map UV offset and scale",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale,
                },
                Advanced = true,
                Order = 15,
                UiVisibility = new BooleanGeneratorDelegated(c =>
                {
                    // Reads the AmbientOcclusionMap link through the Materials_AoMap constant, and
                    // the second delegate returns that same id.
                    var v = c?.FindLink(new PropertyId(Materials_AoMap))?.Current?.Value?.Value;

                    return v != null && v != PropertyId.Empty;
                }, () => new[] { new PropertyId(Materials_AoMap), }),
            };

        /// <summary>
        /// The emission rule names its key with the literal EmissionMap instead of a constant. The
        /// literal equals Materials_EmissionMap today, but renaming that constant would not change
        /// this rule.
        /// </summary>
        public const string Materials_EmissionMapUvs = "EmissionMapUvs";
        public static VectorPropertyMetadata Materials_EmissionMapUvs_Meta =
            new VectorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Emission UV Rect",
                Description = "Emission Map UV offset and scale",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale,
                },
                Advanced = true,
                Order = 16,
                UiVisibility = new BooleanGeneratorDelegated(c =>
                {
                    // Apart from the literal key, the test matches the other UV rects: null or
                    // Empty hides the rect, and any other linked id shows it.
                    var v = c?.FindLink(new PropertyId("EmissionMap"))?.Current?.Value?.Value;

                    return v != null && v != PropertyId.Empty;
                }, () => new[] { new PropertyId("EmissionMap"), }),
            };

        /// <summary>
        /// Albedo texture link, with the ColorMap content type attached through
        /// LinkEditingMetadata. Whether it is set decides the visibility of Alpha Clip and Cutout
        /// below.
        /// </summary>
        public const string Materials_MainTex = "MainTex";
        public static LinkPropertyMetadata Materials_MainTex_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Texture",
            Description = "Albedo Texture. Adds color to this material.",
            Edit = new LinkEditingMetadata()
            {
                ContentType = new TextureContentType() {Usage = TextureContentType.TextureType.ColorMap,},
            },
            Advanced = false,
            Order = 10,
        };

        /// <summary>
        /// Alpha clip has a range of 0 to 1 with an increment of 1, so stepping through it in the
        /// editor gives only 0 or 1. It is a scalar that is used like a switch.
        /// </summary>
        public const string Materials_AlphaClip = "AlphaClip";
        public static ScalarPropertyMetadata Materials_AlphaClip_Meta =
            new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Alpha Clip",
                Description = "Alpha Clip",
                Edit = new ScalarEditingMetadata()
                {
                    UiRangeMin = 0,
                    UiRangeMax = 1,
                    UiIncrement = 1,
                },
                Advanced = false,
                UiVisibility = new BooleanGeneratorDelegated(c =>
                {
                    // Shown only when MainTex holds a link other than PropertyId.Empty. The Cutout
                    // entry below uses the same test.
                    var v = c?.FindLink(new PropertyId(Materials_MainTex))?.Current?.Value?.Value;

                    return v != null && v != PropertyId.Empty;
                }, () => new[] { new PropertyId(Materials_MainTex), }),
                Order = 12,
            };

        /// <summary>
        /// Cutout is the middle link of a chain. A MainTex link shows Cutout, and Cutout set to
        /// true shows Alpha Cutoff, so clearing the texture hides Cutout even while the cutoff
        /// value stays stored.
        /// </summary>
        public const string Materials_Cutout = "Cutout";
        public static BooleanPropertyMetadata Materials_Cutout_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = Materials_Cutout,
            Description =
                "Use this to create a transparent effect with hard edges between the opaque and transparent areas. The base map needs to have an alpha channel. Modify the value below.",
            Advanced = false,
            UiVisibility = new BooleanGeneratorDelegated(c =>
            {
                // The same MainTex link test as Alpha Clip. Both share Order 12, so they appear
                // together once a texture is assigned.
                var v = c?.FindLink(new PropertyId(Materials_MainTex))?.Current?.Value?.Value;

                return v != null && v != PropertyId.Empty;
            }, () => new[] { new PropertyId(Materials_MainTex), }),
            Order = 12,
        };

        /// <summary>
        /// Threshold for the Cutout effect. Its range is 0 to 1 with no increment set, unlike the
        /// stepped Alpha Clip above.
        /// </summary>
        public const string Materials_Cutoff = "Cutoff";
        /// <summary>
        /// The visibility predicate compares against true, so an unset Cutout (null) hides the
        /// cutoff just as false does. Here FindBoolean is called on the argument without ?., so the
        /// rule needs a non-null argument. Order 13 follows Cutout at 12.
        /// </summary>
        public static ScalarPropertyMetadata Materials_Cutoff_Meta =
            new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Alpha Cutoff",
                Description =
                    "All values above this value are fully opaque, and all values below your threshold are invisible.",
                Edit = new ScalarEditingMetadata()
                {
                    UiRangeMin = 0,
                    UiRangeMax = 1,
                },
                Advanced = false,
                UiVisibility = new BooleanGeneratorDelegated(c => c.FindBoolean(new PropertyId(Materials_Cutout))?.Current
                    ?.Value?.Value == true, () => new[] { new PropertyId(Materials_Cutout), }),
                Order = 13,
            };

        /// <summary>
        /// Dithering Fade has no visibility rule of its own, but setting it to true shows the
        /// Transparency slider below.
        /// </summary>
        public const string Materials_Fade = "Fade";
        public static BooleanPropertyMetadata Materials_Fade_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Dithering Fade",
            Description =
                "Fades away this material using a dithered pattern where a pixel is either entirely invisible or fully opaque.",
            Advanced = false,
            Order = 14,
        };

        /// <summary>
        /// Uses the same opacity-mode test as Transparency Blend Mode. It is hidden only when the
        /// stored mode is exactly opaque, so an unset mode (null) still shows it.
        /// </summary>
        public const string Materials_SmoothFade = "SmoothFade";
        public static BooleanPropertyMetadata Materials_SmoothFade_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Smooth Fade",
            Description = "Enables smooth transparency on this material.",
            Advanced = false,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindString(new PropertyId(Materials_OpacityMode))?.Current?.Value?.Value !=
                     Materials_OpacityMode_Opaque,
                () => new[] { new PropertyId(Materials_OpacityMode), }),
            Order = 14,
        };

        /// <summary>
        /// Transparency appears when either fade flag is true, and its second delegate returns both
        /// ids. With ||, the Fade lookup runs only when Smooth Fade is not true. For example, with
        /// SmoothFade unset and Fade true, null == true is false, then true == true, so the slider
        /// shows.
        /// </summary>
        public const string Materials_Transparency = "Transparency";
        public static ScalarPropertyMetadata Materials_Transparency_Meta =
            new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = Materials_Transparency,
                Description = "The transparency amount for this material. 0 is opaque, 1 is fully transparent.",
                Edit = new ScalarEditingMetadata()
                {
                    UiRangeMin = 0,
                    UiRangeMax = 1.0f,
                },
                Advanced = false,
                UiVisibility = new BooleanGeneratorDelegated(
                    c => c.FindBoolean(new PropertyId(Materials_SmoothFade))?.Current?.Value?.Value == true ||
                         c.FindBoolean(new PropertyId(Materials_Fade))?.Current?.Value?.Value == true,
                    () => new[] { new PropertyId(Materials_SmoothFade), new PropertyId(Materials_Fade), }),
                Order = 15,
            };

        /// <summary>
        /// Base color key. The same constant also supplies the label of the Color option in the
        /// color blend enumeration.
        /// </summary>
        public const string Materials_Color = "Color";
        public static ColorPropertyMetadata Materials_Color_Meta = new ColorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = Materials_Color,
            Description = "Base color that is multiplied by the main color texture.",
            Advanced = false,
            Order = 16,
        };

        /// <summary>
        /// Linking a normal map here shows both Normal Strength and the normal UV rect. Its texture
        /// content type is NormalMap rather than ColorMap.
        /// </summary>
        public const string Materials_NormalMap = "NormalMap";
        public static LinkPropertyMetadata Materials_NormalMap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Normal Map",
            Description = "Adds surface details like bumps, scratches and grooves in the lighting calculations of this material.",
            Edit = new LinkEditingMetadata()
            {
                ContentType = new TextureContentType() {Usage = TextureContentType.TextureType.NormalMap,},
            },
            Advanced = false,
            Order = 17,
        };

        /// <summary>
        /// The strength range is 0 to 1, and the entry is visible only while a normal map is
        /// linked.
        /// </summary>
        public const string Materials_NormalStrength = "NormalStrength";
        public static ScalarPropertyMetadata Materials_NormalStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Normal Strength",
            Description = "Multiplier for the effect of the Normal Map. Low values decrease the effect of the normal map. High values create stronger effects.",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            UiVisibility = new BooleanGeneratorDelegated(c =>
            {
                // This lambda calls FindLink on its argument without ?., unlike the UV rect rules,
                // so it relies on being passed a non-null argument. The rest of the test is the
                // same: null or Empty hides the strength.
                var v = c.FindLink(new PropertyId(Materials_NormalMap))?.Current?.Value?.Value;

                return v != null && v != PropertyId.Empty;
            }, () => new[] { new PropertyId(Materials_NormalMap), }),
            Advanced = false,
            Order = 18,
        };

        /// <summary>
        /// Metallic texture link. It gates only the metallic UV rect; the metallic strength below
        /// stays visible without it.
        /// </summary>
        public const string Materials_MetallicMap = "MetallicMap";
        public static LinkPropertyMetadata Materials_MetallicMap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Metallic Map",
            Description = "How metallic the material appears. White is fully metallic (silver), and black is fully dielectric (wood.) Other values used for dirty or corroded metals.",
            Edit = new LinkEditingMetadata()
            {
                ContentType = new TextureContentType() {Usage = TextureContentType.TextureType.MetallicMap,},
            },
            Advanced = false,
            Order = 20,
        };

        /// <summary>
        /// No visibility rule is attached, so the metallic strength shows whether or not a metallic
        /// map is linked. Its range is 0 to 1.
        /// </summary>
        public const string Materials_MetallicStrength = "MetallicStrength";
        public static ScalarPropertyMetadata Materials_MetallicStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Metallic Strength",
            Description = "How metallic the material appears. 1 is fully metallic (silver), and 0 is fully dielectric (wood.) Use values in between 0 and 1 for dirty or corroded metals.",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = false,
            Order = 22,
        };

        /// <summary>
        /// Smoothness texture link with the SmoothnessMap content type. Order 30 is shared with the
        /// Specular Map entry.
        /// </summary>
        public const string Materials_SmoothnessMap = "SmoothnessMap";
        public static LinkPropertyMetadata Materials_SmoothnessMap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Smoothness Map",
            Description = "Greyscale texture that sets how smooth a model is. This is done by altering how much light is reflected off the model and how much is absorbed.",
            Edit = new LinkEditingMetadata()
            {
                ContentType =
                    new TextureContentType() {Usage = TextureContentType.TextureType.SmoothnessMap,},
            },
            Advanced = false,
            Order = 30,
        };

        /// <summary>
        /// The decoding vector uses the Quaternion interpretation, which gives four editable
        /// components matching the X, Y, Z and W that the description names. In the description's
        /// first example, weighting each color channel by .34 sums to about 1.02, roughly the
        /// average of three channels.
        /// </summary>
        public const string Materials_SmoothnessMapDecoding = "SmoothnessMapDecoding";
        public static VectorPropertyMetadata Materials_SmoothnessMapDecoding_Meta =
            new VectorPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Smoothness Map Decoding",
                Description =
                    "X = bias, Y = color components multiplier, Z = ignored, W = alpha component multiplier. So for example, 0,.34,~,0 extracts smoothness from the average of the color channels. 0,0,~,1 uses the alpha channel. 1,0,~,-1 uses the alpha channel but inverted.",
                Edit = new VectorEditingMetadata()
                {
                    Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion,
                },
                Advanced = true,
                Order = 31,
            };

        /// <summary>
        /// Smoothness strength has a range of 0 to 1 with no visibility rule, so it shows even
        /// without a smoothness map.
        /// </summary>
        public const string Materials_SmoothnessStrength = "SmoothnessStrength";
        public static ScalarPropertyMetadata Materials_SmoothnessStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Smoothness Strength",
            Description = "Control the spread of highlights on the surface. 0 gives a wide, rough highlight. 1 gives a small, sharp highlight like glass. Values in between produce semi-glossy looks. ",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = false,
            Order = 32,
        };

        /// <summary>
        /// No Order is set, so this entry keeps whatever default the metadata type gives its Order,
        /// rather than a value chosen alongside its neighbours.
        /// </summary>
        public const string Materials_SpecularColor = "SpecularColor";
        public static ColorPropertyMetadata Materials_SpecularColor_Meta = new ColorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Specular Color",
            Description = "Specular reflection color tint.",
            Advanced = true,
        };

        /// <summary>
        /// Shares Order 30 with the Smoothness Map entry.
        /// </summary>
        public const string Materials_SpecularMap = "SpecularMap";
        public static LinkPropertyMetadata Materials_SpecularMap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Specular Map",
            Description = "Greyscale texture that sets how smooth a model is. This is done by altering how much light is reflected off the model and how much is absorbed.",
            Edit = new LinkEditingMetadata()
            {
                ContentType =
                    new TextureContentType() {Usage = TextureContentType.TextureType.SmoothnessMap,},
            },
            Advanced = false,
            Order = 30,
        };

        public const string Materials_SpecularStrength = "SmoothnessStrength";
        public static ScalarPropertyMetadata Materials_SpecularStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Smoothness Strength",
            Description = "Control the spread of highlights on the surface. 0 gives a wide, rough highlight. 1 gives a small, sharp highlight like glass. Values in between produce semi-glossy looks.",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = false,
            Order = 32,
        };

        /// <summary>
        /// Fresnel power has a range of 0 to 1, Order 33, and no visibility rule.
        /// </summary>
        public const string Materials_FresnelPower = "FresnelPower";
        public static ScalarPropertyMetadata Materials_FresnelPower_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Fresnel Power",
            Description = "Adjustable reflectivity based on viewing angle",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = false,
            Order = 33,
        };

        /// <summary>
        /// Ambient occlusion texture link. Whether it is set decides the visibility of the AO
        /// strength and the AO UV rect.
        /// </summary>
        public const string Materials_AoMap = "AmbientOcclusionMap";
        public static LinkPropertyMetadata Materials_AoMap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Ambient Occlusion Map",
            Description = "This simulates shadows from ambient light and reflection, which makes lighting look more realistic as less light reaches corners and crevices of this material.",
            Edit = new LinkEditingMetadata()
            {
                ContentType =
                    new TextureContentType() {Usage = TextureContentType.TextureType.AmbientOcclusionMap,},
            },
            Advanced = false,
            Order = 40,
        };

        /// <summary>
        /// AO strength has a range of 0 to 1, Order 42, and appears only while an AO map is linked.
        /// </summary>
        public const string Materials_AoStrength = "AmbientOcclusionStrength";
        public static ScalarPropertyMetadata Materials_AoStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Ambient Occlusion Strength",
            Description = "Multiplier for the ambient occlusion map.",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            UiVisibility = new BooleanGeneratorDelegated(c =>
            {
                // FindLink is called on the argument without ?., so a non-null argument is
                // required. A null or Empty link hides the strength.
                var v = c.FindLink(new PropertyId(Materials_AoMap))?.Current?.Value?.Value;

                return v != null && v != PropertyId.Empty;
            }, () => new[] { new PropertyId(Materials_AoMap), }),
            Advanced = false,
            Order = 42,
        };

        /// <summary>
        /// Emission texture link with the ColorMap content type. It has no visibility rule, and
        /// Order 50 is shared with the Emission checkbox further down.
        /// </summary>
        public const string Materials_EmissionMap = "EmissionMap";
        public static LinkPropertyMetadata Materials_EmissionMap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Emission Map",
            Description = "Makes the surface look like it emits lights",
            Edit = new LinkEditingMetadata()
            {
                ContentType = new TextureContentType() {Usage = TextureContentType.TextureType.ColorMap,},
            },
            Advanced = false,
            Order = 50,
        };

        /// <summary>
        /// Emission tint, Order 51, with no visibility rule of its own.
        /// </summary>
        public const string Materials_EmissionColor = "EmissionColor";
        public static ColorPropertyMetadata Materials_EmissionColor_Meta = new ColorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Emission Color",
            Description = "Tints the emission color.",
            Advanced = false,
            Order = 51,
        };

        /// <summary>
        /// Emission strength has a wider range than the other strengths, 0 to 100.
        /// </summary>
        public const string Materials_EmissionStrength = "EmissionStrength";
        public static ScalarPropertyMetadata Materials_EmissionStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Emission Strength",
            Description = "How emissive this material is",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 100,
            },
            Advanced = false,
            Order = 52,
        };

        /// <summary>
        /// The lightmap checkbox gates only the AO lightmap link. The light map UV rect, strength
        /// and decoding entries are gated instead by the Light Map link.
        /// </summary>
        public const string Materials_LightmapEnabled = "LightmapEnabled";
        public static BooleanPropertyMetadata Materials_LightmapEnabled_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Lightmap Enabled",
            Description = "Use only if you have lightmapped this object in Unity and exported from the Unity SDK.",
            Advanced = true,
            Order = 60,
        };

        /// <summary>
        /// Light map link with the LightMap content type. The UV rect, strength and decoding
        /// entries that follow each test whether this link is set.
        /// </summary>
        public const string Materials_LightMap = "LightMap";
        public static LinkPropertyMetadata Materials_LightMap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Light Map",
            Description = "Light Map texture (hdr).",
            Edit = new LinkEditingMetadata()
            {
                ContentType = new TextureContentType() {Usage = TextureContentType.TextureType.LightMap,},
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(c =>
            {
                var v = c.FindLink(new PropertyId(Materials_LightMap))?.Current?.Value?.Value;

                return v != null && v != PropertyId.Empty;
            }, () => new[] { new PropertyId(Materials_LightMap), }),
            Order = 61,
        };

        /// <summary>
        /// Shares Order 61 with the Light Map entry. It is shown while that link is neither null
        /// nor Empty.
        /// </summary>
        public const string Materials_LightMapUvs = "LightMapUvs";
        public static VectorPropertyMetadata Materials_LightMapUvs_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Light Map UV Rect",
            Description = "Light Map UV Scale and Offset. Uses the secondary UV set of this object.",
            Edit = new VectorEditingMetadata()
            {
                Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale,
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(c =>
            {
                var v = c.FindLink(new PropertyId(Materials_LightMap))?.Current?.Value?.Value;

                return v != null && v != PropertyId.Empty;
            }, () => new[] { new PropertyId(Materials_LightMap), }),
            Order = 61,
        };

        /// <summary>
        /// Range 0 to 1, with the same Light Map link test as the UV rect. Order 62 is shared with
        /// the decoding entry.
        /// </summary>
        public const string Materials_LightMapStrength = "LightMapStrength";
        public static ScalarPropertyMetadata Materials_LightMapStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Light Map Strength",
            Description = "Multiplier for the lightmap texture assigned.",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(c =>
            {
                var v = c.FindLink(new PropertyId(Materials_LightMap))?.Current?.Value?.Value;

                return v != null && v != PropertyId.Empty;
            }, () => new[] { new PropertyId(Materials_LightMap), }),
            Order = 62,
        };

        /// <summary>
        /// Marked with the Point interpretation, unlike the Quaternion smoothness decoding. That
        /// fits the three components, X, Y and Z, that the description names.
        /// </summary>
        public const string Materials_LightMapDecoding = "LightMapDecoding";
        public static VectorPropertyMetadata Materials_LightMapDecoding_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Light Map Decoding",
            Description = "X = Multiply, Y = Power, Z = Amount of alpha multiplication.",
            Edit = new VectorEditingMetadata()
            {
                Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Point,
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(c =>
            {
                var v = c.FindLink(new PropertyId(Materials_LightMap))?.Current?.Value?.Value;

                return v != null && v != PropertyId.Empty;
            }, () => new[] { new PropertyId(Materials_LightMap), }),
            Order = 62,
        };

        /// <summary>
        /// The AO lightmap link is gated by the LightmapEnabled checkbox, not by the Light Map
        /// link. Its own link in turn gates its UV rect and strength.
        /// </summary>
        public const string Materials_LightMapAo = "LightMapAo";
        public static LinkPropertyMetadata Materials_LightMapAo_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Light Map AO",
            Description = "Ambient Occlusion only lightmap bake. Use this to apply a general AO effect to your object.",
            Edit = new LinkEditingMetadata()
            {
                ContentType =
                    new TextureContentType() {Usage = TextureContentType.TextureType.AmbientOcclusionMap,},
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_LightmapEnabled))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_LightmapEnabled), }),
            Order = 70,
        };

        /// <summary>
        /// AO lightmap UV rect, shown only while Light Map AO holds a link other than
        /// PropertyId.Empty.
        /// </summary>
        public const string Materials_LightMapAoUvs = "LightMapAoUvs";
        public static VectorPropertyMetadata Materials_LightMapAoUvs_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Light Map AO UV Rect",
            Description = "Light Map AO UV Scale and Offset",
            Edit = new VectorEditingMetadata()
            {
                Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale,
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(c =>
            {
                // FindLink is called without ?. on the argument, so a non-null argument is
                // required here.
                var v = c.FindLink(new PropertyId(Materials_LightMapAo))?.Current?.Value?.Value;

                return v != null && v != PropertyId.Empty;
            }, () => new[] { new PropertyId(Materials_LightMapAo), }),
            Order = 71,
        };

        /// <summary>
        /// Range 0 to 1, gated on the Light Map AO link in the same way as the UV rect just above.
        /// </summary>
        public const string Materials_LightMapAoStrength = "LightMapAoStrength";
        public static ScalarPropertyMetadata Materials_LightMapAoStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Light Map AO Strength",
            Description = "Multiplier for the ambient occlusion lightmap texture assigned.",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(c =>
            {
                var v = c.FindLink(new PropertyId(Materials_LightMapAo))?.Current?.Value?.Value;

                return v != null && v != PropertyId.Empty;
            }, () => new[] { new PropertyId(Materials_LightMapAo), }),
            Order = 72,
        };

        /// <summary>
        /// The detail maps checkbox gates each detail entry below. Its Order of 166 is higher than
        /// the 11, 70 and 72 used by those entries, so by Order the checkbox sorts after what it
        /// controls.
        /// </summary>
        public const string Materials_DetailMaps = "detailMaps";
        public static BooleanPropertyMetadata Materials_DetailMaps_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Detail Maps",
            Description = "Enables detail maps on this material",
            Advanced = true,
            Order = 166,
        };

        /// <summary>
        /// Shown only while the DetailMaps checkbox is true. An unset checkbox compares as null ==
        /// true, which is false.
        /// </summary>
        public const string Materials_DetailMask_Uvs = "DetailMaskUvs";
        public static VectorPropertyMetadata Materials_DetailMask_Uvs_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Detail Mask UV Rect",
            Description = "Detail Mask UV offset and scale",
            Edit = new VectorEditingMetadata()
            {
                Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale,
            },
            Advanced = true,
            Order = 11,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_DetailMaps))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_DetailMaps), }),
        };

        /// <summary>
        /// Same gate as the detail mask rect, and the same Order, 11.
        /// </summary>
        public const string Materials_DetailAlbedo_Uvs = "DetailAlbedoUvs";
        public static VectorPropertyMetadata Materials_DetailAlbedo_Uvs_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Detail Albedo UV Rect",
            Description = "Detail Albedo UV offset and scale",
            Edit = new VectorEditingMetadata()
            {
                Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.OffsetScale,
            },
            Advanced = true,
            Order = 11,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_DetailMaps))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_DetailMaps), }),
        };

        /// <summary>
        /// Detail albedo texture with the ColorMap content type, gated on the detail maps checkbox.
        /// </summary>
        public const string Materials_DetailAlbedoMap = "DetailAlbedoMap";
        public static LinkPropertyMetadata Materials_DetailAlbedoMap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Detail Albedo Map",
            Description = "",
            Edit = new LinkEditingMetadata()
            {
                ContentType = new TextureContentType() {Usage = TextureContentType.TextureType.ColorMap,}
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_DetailMaps))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_DetailMaps), }),
            Order = 70,
        };

        /// <summary>
        /// Detail normal texture with the NormalMap content type, gated on the same checkbox.
        /// </summary>
        public const string Materials_DetailNormalMap = "DetailNormalMap";
        public static LinkPropertyMetadata Materials_DetailNormalMap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Detail Normal Map",
            Description = "",
            Edit = new LinkEditingMetadata()
            {
                ContentType =
                    new TextureContentType() {Usage = TextureContentType.TextureType.NormalMap,},
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_DetailMaps))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_DetailMaps), }),
            Order = 70,
        };

        /// <summary>
        /// Detail AO texture with the AmbientOcclusionMap content type. All three detail texture
        /// slots share Order 70.
        /// </summary>
        public const string Materials_DetailAoMap = "DetailAoMap";
        public static LinkPropertyMetadata Materials_DetailAoMap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Detail AO Map",
            Description = "",
            Edit = new LinkEditingMetadata()
            {
                ContentType =
                    new TextureContentType() {Usage = TextureContentType.TextureType.AmbientOcclusionMap,},
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_DetailMaps))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_DetailMaps), }),
            Order = 70,
        };

        public const string Materials_DetailAoStrength = "DetailAoStrength";
        public static ScalarPropertyMetadata Materials_DetailAoStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Detail AO Strength",
            Description = "",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(c =>
            {
                // This rule reads the DetailMaps key through FindBoolean and shows the control only
                // when that checkbox is set. It is gated on the detail-maps checkbox the way the
                // detail texture slots above are.
                var v = c.FindBoolean(new PropertyId(Materials_DetailMaps))?.Current?.Value?.Value;

                // v is a nullable bool, and comparing it to true turns both null and false into a
                // hidden control.
                return v == true;
            }, () => new[] { new PropertyId(Materials_DetailMaps), }),
            Order = 72,
        };

        /// <summary>
        /// Detail albedo strength has a range of 0 to 1 and shares Order 72 with the other detail
        /// strengths.
        /// </summary>
        public const string Materials_DetailAlbedoStrength = "DetailAlbedoStrength";
        public static ScalarPropertyMetadata Materials_DetailAlbedoStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Detail Albedo Strength",
            Description = "",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(c =>
            {
                // The same checkbox read as the detail AO strength. The rule tests the DetailMaps
                // flag rather than whether a detail albedo texture is linked.
                var v = c.FindBoolean(new PropertyId(Materials_DetailMaps))?.Current?.Value?.Value;

                return v == true;
            }, () => new[] { new PropertyId(Materials_DetailMaps), }),
            Order = 72,
        };

        /// <summary>
        /// Detail normal strength has a range of 0 to 1 and is gated on the DetailMaps checkbox
        /// like the other detail strengths.
        /// </summary>
        public const string Materials_DetailNormalStrength = "DetailNormalStrength";
        public static ScalarPropertyMetadata Materials_DetailNormalStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Detail Normal Strength",
            Description = "",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(c =>
            {
                // As above, an unset checkbox yields null and the strength stays hidden.
                var v = c.FindBoolean(new PropertyId(Materials_DetailMaps))?.Current?.Value?.Value;

                return v == true;
            }, () => new[] { new PropertyId(Materials_DetailMaps), }),
            Order = 72,
        };

        /// <summary>
        /// Index of refraction has a range of 0 to 10. Order 101 is shared with the Soft Particles
        /// checkbox.
        /// </summary>
        public const string Materials_IndexOfRefraction = "IndexOfRefraction";
        public static ScalarPropertyMetadata Materials_IndexOfRefraction_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Index Of Refraction",
            Description =
                "The amount of refraction that occurs when the light hits the surface of this glass material.",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 10,
            },
            Advanced = false,
            Order = 101,
        };

        /// <summary>
        /// Uses the same display Name, Normal Map, and the same Order, 17, as the NormalMap entry,
        /// but a different key. The BumpMap UV rect rule reads this key.
        /// </summary>
        public const string Materials_BumpMap = "BumpMap";
        public static LinkPropertyMetadata Materials_BumpMap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Normal Map",
            Description = "Normal Map",
            Edit = new LinkEditingMetadata()
            {
                ContentType = new TextureContentType() {Usage = TextureContentType.TextureType.NormalMap,},
            },
            Advanced = false,
            Order = 17,
        };

        /// <summary>
        /// The key, Name and Description are all the string Refraction. The entry is marked
        /// Advanced with Order 144.
        /// </summary>
        public const string Materials_Refraction = "Refraction";
        public static BooleanPropertyMetadata Materials_Refraction_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = Materials_Refraction,
            Description = Materials_Refraction,
            Advanced = true,
            Order = 144,
        };

        /// <summary>
        /// The Emission checkbox gates the three particle emission entries that follow. It has no
        /// effect on the non-particle emission map, color or strength entries.
        /// </summary>
        public const string Materials_Emission = "Emission";
        public static BooleanPropertyMetadata Materials_Emission_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = Materials_Emission,
            Description = Materials_Emission,
            Advanced = false,
            Order = 50,
        };

        /// <summary>
        /// Its key string is EmissionMap, equal to Materials_EmissionMap, so both entries address
        /// the same property id. They differ only in metadata: this one is visible only while the
        /// Emission checkbox is true.
        /// </summary>
        public const string Materials_Particles_EmissionMap = "EmissionMap";
        public static LinkPropertyMetadata Materials_Particles_EmissionMap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Emission Map",
            Description = "Emission Map",
            Edit = new LinkEditingMetadata()
            {
                ContentType = new TextureContentType() {Usage = TextureContentType.TextureType.ColorMap,},
            },
            Advanced = false,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_Emission))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_Emission), }),
            Order = 51,
        };

        /// <summary>
        /// Its key equals Materials_EmissionStrength, with the same 0 to 100 range, but it is gated
        /// on the Emission checkbox.
        /// </summary>
        public const string Materials_Particles_EmissionStrength = "EmissionStrength";
        public static ScalarPropertyMetadata Materials_Particles_EmissionStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Emission Strength",
            Description = "Emission Strength",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 100,
            },
            Advanced = false,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_Emission))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_Emission), }),
            Order = 52,
        };

        /// <summary>
        /// Its key equals Materials_EmissionColor. It is the gated counterpart of that entry, with
        /// Order 53 placing it after the particle strength.
        /// </summary>
        public const string Materials_Particles_EmissionColor = "EmissionColor";
        public static ColorPropertyMetadata Materials_Particles_EmissionColor_Meta = new ColorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Emission Color",
            Description = "Emission Color",
            Advanced = false,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_Emission))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_Emission), }),
            Order = 53,
        };

        /// <summary>
        /// The Soft Particles checkbox shows the near and far fade distances below.
        /// </summary>
        public const string Materials_SoftParticles = "SoftParticles";
        public static BooleanPropertyMetadata Materials_SoftParticles_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Soft Particles",
            Description = "Fade out particles when they get close to the surface of objects",
            Advanced = true,
            Order = 101,
        };

        /// <summary>
        /// Visible only while Soft Particles is true. No slider range is set, so the metadata puts
        /// no bounds on the distance.
        /// </summary>
        public const string Materials_SoftParticlesNearFadeDistance = "SoftParticlesNearFadeDistance";
        public static ScalarPropertyMetadata Materials_SoftParticlesNearFadeDistance_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Near Fade Distance",
            Description = "Near Fade Distance",
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_SoftParticles))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_SoftParticles), }),
            Order = 102,
        };

        /// <summary>
        /// Far fade distance, under the same gate as the near distance. Order 103 follows it.
        /// </summary>
        public const string Materials_SoftParticlesFarFadeDistance = "SoftParticlesFarFadeDistance";
        public static ScalarPropertyMetadata Materials_SoftParticlesFarFadeDistance_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Far Fade Distance",
            Description = "Far Fade Distance",
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_SoftParticles))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_SoftParticles), }),
            Order = 103,
        };

        /// <summary>
        /// The constant is named CameraFading, but the key it stores is CameraFade.
        /// </summary>
        public const string Materials_CameraFading = "CameraFade";
        public static BooleanPropertyMetadata Materials_CameraFading_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Camera Fade",
            Description = "Fades particles close to the camera",
            Advanced = true,
            Order = 104,
        };

        /// <summary>
        /// Visible only while Camera Fade is true. It shares Order 104 with the checkbox that gates
        /// it.
        /// </summary>
        public const string Materials_CameraNearFadeDistance = "CameraNearFadeDistance";
        public static ScalarPropertyMetadata Materials_CameraNearFadeDistance_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Near Distance",
            Description = "The closest distance particles can get to the camera before they fade",
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_CameraFading))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_CameraFading), }),
            Advanced = true,
            Order = 104,
        };

        /// <summary>
        /// Far distance, under the same Camera Fade gate, with Order 105.
        /// </summary>
        public const string Materials_CameraFarFadeDistance = "CameraFarFadeDistance";
        public static ScalarPropertyMetadata Materials_CameraFarFadeDistance_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Far Distance",
            Description = "The farthest distance particles can get away from the camera before they fade",
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_CameraFading))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_CameraFading), }),
            Advanced = true,
            Order = 105,
        };

        /// <summary>
        /// The Distortion checkbox gates both the blend and strength entries below. Its key doubles
        /// as the display Name.
        /// </summary>
        public const string Materials_Distortion = "Distortion";
        public static BooleanPropertyMetadata Materials_Distortion_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = Materials_Distortion,
            Description = "Perform fake refraction with the objects drawn before them (haze)",
            Advanced = true,
            Order = 106,
        };

        /// <summary>
        /// Visible only while Distortion is true, with no slider range set.
        /// </summary>
        public const string Materials_DistortionBlend = "DistortionBlend";
        public static ScalarPropertyMetadata Materials_DistortionBlend_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Distortion Blend",
            Description = "Distortion Blend",
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_Distortion))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_Distortion), }),
            Order = 107,
        };

        /// <summary>
        /// Same gate as Distortion Blend, with Order 108 following it.
        /// </summary>
        public const string Materials_DistortionStrength = "DistortionStrength";
        public static ScalarPropertyMetadata Materials_DistortionStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Distortion Strength",
            Description = "Distortion Strength",
            Advanced = true,
            UiVisibility = new BooleanGeneratorDelegated(
                c => c.FindBoolean(new PropertyId(Materials_Distortion))?.Current?.Value?.Value == true,
                () => new[] { new PropertyId(Materials_Distortion), }),
            Order = 108,
        };

        /// <summary>
        /// The key contains a space, Flipbook Blending, so any PropertyId built from it carries the
        /// space too. The key also doubles as the Name.
        /// </summary>
        public const string Materials_FlipbookBlending = "Flipbook Blending";
        public static BooleanPropertyMetadata Materials_FlipbookBlending_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = Materials_FlipbookBlending,
            Description =
                "Render flip-books as individual frames or blend the frames together to give smoother animations.",
            Advanced = true,
            Order = 162,
        };

        /// <summary>
        /// Another key with a space. The three alpha flags share Order 163, and each has a
        /// Description of a single period.
        /// </summary>
        public const string Materials_AlphaBlend = "Alpha Blend";
        public static BooleanPropertyMetadata Materials_AlphaBlend_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Alpha Blending",
            Description = ".",
            Advanced = true,
            Order = 163,
        };

        /// <summary>
        /// Key Alpha Premultiply, with the same space-separated style and Order 163 as Alpha Blend.
        /// </summary>
        public const string Materials_AlphaPremultiply = "Alpha Premultiply";
        public static BooleanPropertyMetadata Materials_AlphaPremultiply_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Alpha Premultiply Blending",
            Description = ".",
            Advanced = true,
            Order = 163,
        };

        /// <summary>
        /// Key Alpha Test, the third of the entries at Order 163.
        /// </summary>
        public const string Materials_AlphaTest = "Alpha Test";
        public static BooleanPropertyMetadata Materials_AlphaTest_Meta = new BooleanPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Alpha Test Blending",
            Description = ".",
            Advanced = true,
            Order = 163,
        };

        /// <summary>
        /// Chroma key color, not Advanced. Its Order of 165 is shared with the destination blend
        /// factor.
        /// </summary>
        public const string Materials_ChromaColor = "ChromaColor";
        public static ColorPropertyMetadata Materials_ChromaColor_Meta = new ColorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Chroma Key Color",
            Description = "Chroma Key Color",
            Advanced = false,
            Order = 165,
        };

        /// <summary>
        /// The chroma allowances have ranges of 0 to 1 and take Orders 200, 201 and 202 in turn.
        /// </summary>
        public const string Materials_ChromaKeyHueAllowance = "ChromaKeyHueAllowance";
        public static ScalarPropertyMetadata Materials_ChromaKeyHueAllowance_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Chroma Key Hue Allowance",
            Description = "Chroma Key Hue Allowance",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = true,
            Order = 200,
        };

        /// <summary>
        /// Saturation allowance at Order 201, with the same 0 to 1 range as the hue allowance.
        /// </summary>
        public const string Materials_ChromaKeySaturationAllowance = "ChromaKeySaturationAllowance";
        public static ScalarPropertyMetadata Materials_ChromaKeySaturationAllowance_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Chroma Key Saturation Allowance",
            Description = "Chroma Key Saturation Allowance",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = true,
            Order = 201,
        };

        /// <summary>
        /// Brightness allowance at Order 202, the last of the three chroma allowances.
        /// </summary>
        public const string Materials_ChromaKeyBrightnessAllowance = "ChromaKeyBrightnessAllowance";
        public static ScalarPropertyMetadata Materials_ChromaKeyBrightnessAllowance_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Chroma Key Brightness Allowance",
            Description = "Chroma Key Brightness Allowance",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = true,
            Order = 202,
        };

        /// <summary>
        /// Backface alpha multiplier with a range of 0 to 1 and Order 203, the highest Order in the
        /// class outside the terrain block.
        /// </summary>
        public const string Materials_BackfaceAlphaMult = "BackfaceAlphaMult";
        public static ScalarPropertyMetadata Materials_BackfaceAlphaMult_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Backface Alpha Multiplier",
            Description = "Backface Alpha Multiplier",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 1,
            },
            Advanced = true,
            Order = 203,
        };

        /// <summary>
        /// Splat map link with the ColorMap content type. Order 10 puts it ahead of the terrain
        /// layer entries and is shared with MainTex.
        /// </summary>
        public const string Materials_Terrain_Splatmap = "Splatmap";
        public static LinkPropertyMetadata Materials_Terrain_Splatmap_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Splat Map",
            Description =
                "Splat Map to control placement of terrain textures. R: Metallic, G: AO, Blue: height, Alpha: Smoothness",
            Edit = new LinkEditingMetadata()
            {
                ContentType = new TextureContentType() {Usage = TextureContentType.TextureType.ColorMap,},
            },
            Advanced = false,
            Order = 10,
        };


        /// <summary>
        /// Terrain layer 0 block: albedo, color, normal, normal strength, mask, min, max, fresnel
        /// and scale take Orders 11 to 19. Layers 1, 2 and 3 repeat the pattern at Orders 20 to 28,
        /// 30 to 38 and 40 to 48.
        /// </summary>
        public const string Materials_Terrain_Layer_0_Albedo = "Layer_0_Albedo";
        public static LinkPropertyMetadata Materials_Terrain_Layer_0_Albedo_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 0 Albedo Map (R)",
            Description = "Layer 0 Albedo Map (Red channel in splatmap)",
            Advanced = false,
            Order = 11,
        };

        /// <summary>
        /// Layer 0 tint color, Order 12, with no visibility rule.
        /// </summary>
        public const string Materials_Terrain_Layer_0_Color = "Layer_0_Color";
        public static ColorPropertyMetadata Materials_Terrain_Layer_0_Color_Meta = new ColorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 0 Color",
            Description = "Layer 0 color",
            Advanced = false,
            Order = 12,
        };

        /// <summary>
        /// The constant names repeat Terrain, and the layer 0 metadata field is named
        /// Layer0_Normal_Meta without the underscore that layers 1 to 3 use.
        /// </summary>
        public const string Materials_Terrain_Terrain_Layer_0_Normal = "Layer_0_Normal";
        public static LinkPropertyMetadata Materials_Terrain_Terrain_Layer0_Normal_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 0 Normal Map",
            Description = "Layer 0 Normal Map",
            Advanced = false,
            Order = 13,
        };

        /// <summary>
        /// The normal strength range for each layer is 0 to 5, wider than the 0 to 1 of the main
        /// Normal Strength.
        /// </summary>
        public const string Materials_Terrain_Layer_0_NormalStrength = "Layer_0_NormalStrength";
        public static ScalarPropertyMetadata Materials_Terrain_Layer_0_NormalStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 0 Color",
            Description = "Lcyer 0 color",
            Advanced = false,
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 5,
            },
            Order = 14,
        };

        /// <summary>
        /// Unlike the material texture links above, the terrain links set no Edit block, so no
        /// texture content type is attached to them.
        /// </summary>
        public const string Materials_Terrain_Layer_0_Mask = "Layer_0_Mask";
        public static LinkPropertyMetadata Materials_Terrain_Layer_0_Mask_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 0 Mask Map",
            Description = "Layer 0 Mask Map",
            Advanced = false,
            Order = 15,
        };

        public const string Materials_Terrain_Layer_0_Min = "Layer_0_Min";
        public static VectorPropertyMetadata Materials_Terrain_Layer_0_Min_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 0 remap values",
            Description = "x: Metallic, y: AO, z: height, w: Smoothness",
            Advanced = false,
            Order = 16,
        };

        /// <summary>
        /// The max remap vector uses the Quaternion interpretation, giving the four components x,
        /// y, z and w that its description lists.
        /// </summary>
        public const string Materials_Terrain_Layer_0_Max = "Layer_0_Max";
        public static VectorPropertyMetadata Materials_Terrain_Layer_0_Max_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 0 remap values",
            Description = "x: Metallic, y: AO, z: height, w: Smoothness",
            Edit = new VectorEditingMetadata()
            {
                Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion,
            },
            Advanced = false,
            Order = 17,
        };

        /// <summary>
        /// Layer fresnel strength sets no Edit block, so it has no slider range, unlike the main
        /// Fresnel Power.
        /// </summary>
        public const string Materials_Terrain_Layer_0_FresnelStrength = "Layer_0_FresnelStrength";
        public static ScalarPropertyMetadata Materials_Terrain_Layer_0_FresnelStrength_Meta =
            new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Layer 0 Fresnel Strength",
                Description = "Layer 0 fresnel strength",
                Advanced = false,
                Order = 18,
            };

        /// <summary>
        /// The texture scale for each layer is a single scalar with a range of 0 to 200, not a UV
        /// rect vector.
        /// </summary>
        public const string Materials_Terrain_Layer_0_uv = "Layer_0_uv";
        public static ScalarPropertyMetadata Materials_Terrain_Layer_0_uv_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 0 scale",
            Description = "Texture Scale",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 200,
            },
            Advanced = false,
            Order = 19,
        };


        public const string Materials_Terrain_Layer_1_Albedo = "_Layer_1_Albedo";
        public static LinkPropertyMetadata Materials_Terrain_Layer_1_Albedo_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 1 Albedo Map",
            Description = "Layer 1 Albedo Map (Green channel in splatmap)",
            Advanced = false,
            Order = 20,
        };

        /// <summary>
        /// Layer 1 tint, Order 21, in the same style as layer 0.
        /// </summary>
        public const string Materials_Terrain_Layer_1_Color = "Layer_1_Color";
        public static ColorPropertyMetadata Materials_Terrain_Layer_1_Color_Meta = new ColorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 1 Color",
            Description = "Layer 1 color",
            Advanced = false,
            Order = 21,
        };

        /// <summary>
        /// Layer 1 normal link, with no texture content type attached.
        /// </summary>
        public const string Materials_Terrain_Terrain_Layer_1_Normal = "Layer_1_Normal";
        public static LinkPropertyMetadata Materials_Terrain_Terrain_Layer_1_Normal_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 1 Normal Map",
            Description = "Layer 1 Normal Map",
            Advanced = false,
            Order = 22,
        };

        /// <summary>
        /// Layer 1 normal strength, range 0 to 5.
        /// </summary>
        public const string Materials_Terrain_Layer_1_NormalStrength = "Layer_1_NormalStrength";
        public static ScalarPropertyMetadata Materials_Terrain_Layer_1_NormalStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 1 Color",
            Description = "Lcyer 0 color",
            Advanced = false,
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 5,
            },
            Order = 23,
        };

        /// <summary>
        /// Layer 1 mask link, Order 24.
        /// </summary>
        public const string Materials_Terrain_Layer_1_Mask = "Layer_1_Mask";
        public static LinkPropertyMetadata Materials_Terrain_Layer_1_Mask_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 1 Mask Map",
            Description = "Layer 1 Mask Map",
            Advanced = false,
            Order = 24,
        };

        /// <summary>
        /// Layer 1 min remap vector, with the Quaternion interpretation.
        /// </summary>
        public const string Materials_Terrain_Layer_1_Min = "Layer_1_Min";
        public static VectorPropertyMetadata Materials_Terrain_Layer_1_Min_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 1 remap values",
            Description = "x: Metallic, y: AO, z: height, w: Smoothness",
            Edit = new VectorEditingMetadata()
            {
                Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion,
            },
            Advanced = false,
            Order = 25,
        };

        /// <summary>
        /// Layer 1 max remap vector, Order 26.
        /// </summary>
        public const string Materials_Terrain_Layer_1_Max = "Layer_1_Max";
        public static VectorPropertyMetadata Materials_Terrain_Layer_1_Max_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 1 remap values",
            Description = "x: Metallic, y: AO, z: height, w: Smoothness",
            Edit = new VectorEditingMetadata()
            {
                Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion,
            },
            Advanced = false,
            Order = 26,
        };

        /// <summary>
        /// Layer 1 fresnel strength, with no range set.
        /// </summary>
        public const string Materials_Terrain_Layer_1_FresnelStrength = "Layer_1_FresnelStrength";
        public static ScalarPropertyMetadata Materials_Terrain_Layer_1_FresnelStrength_Meta =
            new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Layer 1 Fresnel Strength",
                Description = "Layer 1 fresnel strength",
                Advanced = false,
                Order = 27,
            };

        /// <summary>
        /// Layer 1 texture scale, 0 to 200, which ends the layer 1 Orders at 28.
        /// </summary>
        public const string Materials_Terrain_Layer_1_uv = "Layer_1_uv";
        public static ScalarPropertyMetadata Materials_Terrain_Layer_1_uv_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 1 scale",
            Description = "Texture Scale",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 200,
            },
            Advanced = false,
            Order = 28,
        };


        /// <summary>
        /// Layer 2 block, Orders 30 to 38. Its albedo description ties it to the blue channel of
        /// the splat map.
        /// </summary>
        public const string Materials_Terrain_Layer_2_Albedo = "Layer_2_Albedo";
        public static LinkPropertyMetadata Materials_Terrain_Layer_2_Albedo_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 2 Albedo Map (R)",
            Description = "Layer 2 Albedo Map (Blue channel in splatmap)",
            Advanced = false,
            Order = 30,
        };

        /// <summary>
        /// Layer 2 tint, Order 31.
        /// </summary>
        public const string Materials_Terrain_Layer_2_Color = "Layer_2_Color";
        public static ColorPropertyMetadata Materials_Terrain_Layer_2_Color_Meta = new ColorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 2 Color",
            Description = "Layer 2 color",
            Advanced = false,
            Order = 31,
        };

        /// <summary>
        /// Layer 2 normal link, Order 32.
        /// </summary>
        public const string Materials_Terrain_Terrain_Layer_2_Normal = "Layer_2_Normal";
        public static LinkPropertyMetadata Materials_Terrain_Terrain_Layer_2_Normal_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 2 Normal Map",
            Description = "Layer 2 Normal Map",
            Advanced = false,
            Order = 32,
        };

        /// <summary>
        /// Layer 2 normal strength, range 0 to 5.
        /// </summary>
        public const string Materials_Terrain_Layer_2_NormalStrength = "Layer_2_NormalStrength";
        public static ScalarPropertyMetadata Materials_Terrain_Layer_2_NormalStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 2 Color",
            Description = "Lcyer 0 color",
            Advanced = false,
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 5,
            },
            Order = 33,
        };

        /// <summary>
        /// Layer 2 mask link, Order 34.
        /// </summary>
        public const string Materials_Terrain_Layer_2_Mask = "Layer_2_Mask";
        public static LinkPropertyMetadata Materials_Terrain_Layer_2_Mask_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 2 Mask Map",
            Description = "Layer 2 Mask Map",
            Advanced = false,
            Order = 34,
        };

        /// <summary>
        /// Layer 2 min remap vector, Quaternion interpretation.
        /// </summary>
        public const string Materials_Terrain_Layer_2_Min = "Layer_2_Min";
        public static VectorPropertyMetadata Materials_Terrain_Layer_2_Min_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 2 remap values",
            Description = "x: Metallic, y: AO, z: height, w: Smoothness",
            Edit = new VectorEditingMetadata()
            {
                Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion,
            },
            Advanced = false,
            Order = 35,
        };

        /// <summary>
        /// Layer 2 max remap vector, Order 36.
        /// </summary>
        public const string Materials_Terrain_Layer_2_Max = "Layer_2_Max";
        public static VectorPropertyMetadata Materials_Terrain_Layer_2_Max_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 2 remap values",
            Description = "x: Metallic, y: AO, z: height, w: Smoothness",
            Edit = new VectorEditingMetadata()
            {
                Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion,
            },
            Advanced = false,
            Order = 36,
        };

        /// <summary>
        /// Layer 2 fresnel strength, Order 37, no range set.
        /// </summary>
        public const string Materials_Terrain_Layer_2_FresnelStrength = "Layer_2_FresnelStrength";
        public static ScalarPropertyMetadata Materials_Terrain_Layer_2_FresnelStrength_Meta =
            new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Layer 2 Fresnel Strength",
                Description = "Layer 2 fresnel strength",
                Advanced = false,
                Order = 37,
            };

        /// <summary>
        /// Layer 2 texture scale, 0 to 200.
        /// </summary>
        public const string Materials_Terrain_Layer_2_uv = "Layer_2_uv";
        public static ScalarPropertyMetadata Materials_Terrain_Layer_2_uv_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 2 scale",
            Description = "Texture Scale",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 200,
            },
            Advanced = false,
            Order = 38,
        };


        /// <summary>
        /// Layer 3 block, Orders 40 to 48. Its albedo description ties it to the alpha channel of
        /// the splat map.
        /// </summary>
        public const string Materials_Terrain_Layer_3_Albedo = "Layer_3_Albedo";
        public static LinkPropertyMetadata Materials_Terrain_Layer_3_Albedo_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 3 Albedo Map (R)",
            Description = "Layer 3 Albedo Map (Alpha channel in splatmap)",
            Advanced = false,
            Order = 40,
        };

        /// <summary>
        /// Layer 3 tint, Order 41.
        /// </summary>
        public const string Materials_Terrain_Layer_3_Color = "Layer_3_Color";
        public static ColorPropertyMetadata Materials_Terrain_Layer_3_Color_Meta = new ColorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 3 Color",
            Description = "Layer 3 color",
            Advanced = false,
            Order = 41,
        };

        /// <summary>
        /// Layer 3 normal link, Order 42.
        /// </summary>
        public const string Materials_Terrain_Terrain_Layer_3_Normal = "Layer_3_Normal";
        public static LinkPropertyMetadata Materials_Terrain_Terrain_Layer_3_Normal_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 3 Normal Map",
            Description = "Layer 3 Normal Map",
            Advanced = false,
            Order = 42,
        };

        /// <summary>
        /// Layer 3 normal strength, range 0 to 5.
        /// </summary>
        public const string Materials_Terrain_Layer_3_NormalStrength = "Layer_3_NormalStrength";
        public static ScalarPropertyMetadata Materials_Terrain_Layer_3_NormalStrength_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 3 Color",
            Description = "Lcyer 0 color",
            Advanced = false,
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 5,
            },
            Order = 43,
        };

        /// <summary>
        /// Layer 3 mask link, Order 44.
        /// </summary>
        public const string Materials_Terrain_Layer_3_Mask = "Layer_3_Mask";
        public static LinkPropertyMetadata Materials_Terrain_Layer_3_Mask_Meta = new LinkPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 3 Mask Map",
            Description = "Layer 3 Mask Map",
            Advanced = false,
            Order = 44,
        };

        /// <summary>
        /// Layer 3 min remap vector, Quaternion interpretation.
        /// </summary>
        public const string Materials_Terrain_Layer_3_Min = "Layer_3_Min";
        public static VectorPropertyMetadata Materials_Terrain_Layer_3_Min_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 3 remap values",
            Description = "x: Metallic, y: AO, z: height, w: Smoothness",
            Edit = new VectorEditingMetadata()
            {
                Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion,
            },
            Advanced = false,
            Order = 45,
        };

        /// <summary>
        /// Layer 3 max remap vector, Order 46.
        /// </summary>
        public const string Materials_Terrain_Layer_3_Max = "Layer_3_Max";
        public static VectorPropertyMetadata Materials_Terrain_Layer_3_Max_Meta = new VectorPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 3 remap values",
            Description = "x: Metallic, y: AO, z: height, w: Smoothness",
            Edit = new VectorEditingMetadata()
            {
                Usage = LiveTypes.VectorEditingMetadata.Types.VectorInterpretationEnum.Quaternion,
            },
            Advanced = false,
            Order = 46,
        };

        /// <summary>
        /// Layer 3 fresnel strength, Order 47, no range set.
        /// </summary>
        public const string Materials_Terrain_Layer_3_FresnelStrength = "Layer_3_FresnelStrength";
        public static ScalarPropertyMetadata Materials_Terrain_Layer_3_FresnelStrength_Meta =
            new ScalarPropertyMetadata
            {
                Category = WellKnownPropertyCategories.Material,
                Name = "Layer 3 Fresnel Strength",
                Description = "Layer 3 fresnel strength",
                Advanced = false,
                Order = 47,
            };

        /// <summary>
        /// Layer 3 texture scale, range 0 to 200. Its Order of 48 ends the terrain block.
        /// </summary>
        public const string Materials_Terrain_Layer_3_uv = "Layer_3_uv";
        public static ScalarPropertyMetadata Materials_Terrain_Layer_3_uv_Meta = new ScalarPropertyMetadata()
        {
            Category = WellKnownPropertyCategories.Material,
            Name = "Layer 3 scale",
            Description = "Texture Scale",
            Edit = new ScalarEditingMetadata()
            {
                UiRangeMin = 0,
                UiRangeMax = 200,
            },
            Advanced = false,
            Order = 48,
        };
    }
}
