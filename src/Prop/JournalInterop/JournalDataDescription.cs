/*
 * Holds, for each shader name, which material properties the shader exposes and how each one pairs
 * with a shader-side name, a default value and a metadata object, and keeps these descriptions in
 * a registry that is built lazily. ShaderDescriptions.Instance creates the registry on first
 * access and fills it with one description object per shader key. LookupShader then returns that
 * shared object for a key, or null. Each description exposes typed lists of info records for
 * boolean, color, vector, texture, UV, scalar, keyword and custom string properties. It also
 * exposes CalculateRenderOrder, which turns the currently enabled shader keywords into a render
 * queue value. Most info records hold their defaults as generators, so a default can be a constant
 * or can be built from another property's id, as the UV lists do with MainTexUvs. Because the
 * registry hands out shared description objects, any change to their lists or records is seen by
 * every later lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Core;
using Velletra.Base.Math;
using Velletra.Comm.Prop.BoolProp;
using Velletra.Comm.Prop.ColorProp;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.LinkProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.StringProp;
using Velletra.Comm.Prop.VectorProp;

using Velletra.Holo.HoloComponents;

namespace Velletra.Comm.Prop.JournalInterop
{
    /// <summary>
    /// Registry mapping shader key strings to IShaderDescription objects. The class declares no
    /// constructor, so it has the default public one. An instance built directly that way starts
    /// empty; only the one returned by Instance is filled with the built-in descriptions.
    /// </summary>
    public class ShaderDescriptions
    {
        // Do not store state information, this is just a repository of shaders for
        // Debug information and description

        private static ShaderDescriptions instance;
        /// <summary>
        /// The dictionary uses the default ordinal, case-sensitive string comparer, so
        /// "velletra/lit" would not find the "Velletra/Lit" entry.
        /// </summary>
        private Dictionary<string, IShaderDescription> describedShaders = new Dictionary<string, IShaderDescription>();

        /// <summary>
        /// Builds the registry on the first get and registers the built-in descriptions at that
        /// moment. Later gets return the same object, so every caller shares one set of description
        /// instances and their lists.
        /// </summary>
        public static ShaderDescriptions Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ShaderDescriptions();
                    // These keys must match the Key property of each description. For example,
                    // "Velletra/Lit" here and Key "Velletra/Lit" in LitShaderDescription. Only the
                    // key passed here is used for lookup.
                    instance.AddShaderDescription("Velletra/Lit", new LitShaderDescription());
                    instance.AddShaderDescription("Velletra/Unlit", new UnlitShaderDescription());
                    instance.AddShaderDescription("Velletra/Glass", new GlassShaderDescription());
                    instance.AddShaderDescription("Velletra/Internal/Particles/Unlit",
                        new ParticleShaderDescription());
                    instance.AddShaderDescription("Velletra/Internal/Chroma", new ChromaShaderDescription());
                    instance.AddShaderDescription("Velletra/Internal/FresnelTransparent",
                        new FresnelTransparentShaderDescription());
                    instance.AddShaderDescription("Velletra/Terrain", new TerrainShaderDescription());
                    instance.AddShaderDescription("Velletra/Internal/Collider", new ColliderShaderDescription());
                }

                return instance;
            }
        }

        /// <summary>
        /// Assigns through the indexer rather than Add, so registering a key that already exists
        /// replaces the earlier description instead of throwing. A null key makes the dictionary
        /// throw ArgumentNullException. A null description is stored as given, and a later lookup
        /// of that key returns null without logging.
        /// </summary>
        public void AddShaderDescription(string key, IShaderDescription description)
        {
            describedShaders[key] = description;
        }

        /// <summary>
        /// Returns the registered description for an exact key match. When the key is null, empty
        /// or not registered, it logs a message and returns null, so callers must check the result
        /// for null.
        /// </summary>
        public IShaderDescription LookupShader(string key)
        {
            // The IsNullOrEmpty test comes first because ContainsKey throws ArgumentNullException
            // on a null key. With the short-circuit, a null key falls through to the logging path
            // instead of throwing.
            if (!string.IsNullOrEmpty(key) && describedShaders.ContainsKey(key))
            {
                return describedShaders[key];
            }

            // For a null key the concatenation adds nothing after the message text, because string
            // concatenation treats null as an empty string.
            DebugOutput.Log("No shader description found for " + key);
            return null;
        }
    }


    /// <summary>
    /// Describes a free-form string property. Unlike the other info types it has no shader keyword,
    /// and its default is a plain string rather than a generator, e.g. opacityMode defaults to
    /// "opaque" in the Lit description.
    /// </summary>
    public class CustomMatPropInfo
    {
        public string PropKeyword;
        public string DefaultValue;
        public StringPropertyMetadata Metadata;

        public CustomMatPropInfo(string prop, string defaultVal, StringPropertyMetadata meta)
        {
            PropKeyword = prop;
            DefaultValue = defaultVal;
            Metadata = meta;
        }
    }

    /// <summary>
    /// Describes a color property. PropKeyword names the material property and ShaderKeyword the
    /// shader-side name it is paired with, e.g. "Color" with "_Color" in the Lit description.
    /// </summary>
    public class ColorMatPropInfo
    {
        public string PropKeyword;
        public string ShaderKeyword;
        /// <summary>
        /// Stored as a generator so the default can come from any IGenerator rather than being
        /// fixed at construction; the Color4F overload below covers the constant case.
        /// </summary>
        public IGenerator<Color4F> DefaultValue;
        public ColorPropertyMetadata Metadata;

        public ColorMatPropInfo(string prop, string shaderKeyword, IGenerator<Color4F> defaultVal, ColorPropertyMetadata meta)
        {
            PropKeyword = prop;
            ShaderKeyword = shaderKeyword;
            DefaultValue = defaultVal;
            Metadata = meta;
        }

        /// <summary>
        /// Convenience overload that wraps a fixed color in ColorGeneratorConst and chains to the
        /// generator constructor, so both constructors fill the same four fields.
        /// </summary>
        public ColorMatPropInfo(string prop, string shaderKeyword, Color4F defaultVal, ColorPropertyMetadata meta) :
         this(prop, shaderKeyword, new ColorGeneratorConst(defaultVal), meta)
        {            
        }
    }

    /// <summary>
    /// Same shape as ColorMatPropInfo, for bool properties; the Lit description uses it for
    /// DoubleSidedNormalFlip. KeywordMatPropInfo also carries a bool, but it stores the bool
    /// directly rather than as a generator.
    /// </summary>
    public class BooleanMatPropInfo
    {
        public string PropKeyword;
        public string ShaderKeyword;
        public IGenerator<bool> DefaultValue;
        public BooleanPropertyMetadata Metadata;

        public BooleanMatPropInfo(string prop, string shaderKeyword, IGenerator<bool> defaultVal, BooleanPropertyMetadata meta)
        {
            PropKeyword = prop;
            ShaderKeyword = shaderKeyword;
            DefaultValue = defaultVal;
            Metadata = meta;
        }

        /// <summary>
        /// Wraps the bool in BooleanGeneratorConst and chains to the generator constructor.
        /// </summary>
        public BooleanMatPropInfo(string prop, string shaderKeyword, bool defaultVal, BooleanPropertyMetadata meta) :
         this(prop, shaderKeyword, new BooleanGeneratorConst(defaultVal), meta)
        {            
        }
    }

    /// <summary>
    /// Vector counterpart, used both for plain vector properties and for the UV lists. In the UV
    /// lists ShaderKeyword repeats the texture's shader name, e.g. "NormalMapUvs" carries
    /// "_NormalMap", which pairs each UV entry with the texture entry that has the same shader
    /// name.
    /// </summary>
    public class VectorMatPropInfo
    {
        public string PropKeyword;
        public string ShaderKeyword;
        public IGenerator<Float4> DefaultValue;
        public VectorPropertyMetadata Metadata;

        /// <summary>
        /// Passing a VectorGeneratorRef here builds the default from another property's id instead
        /// of a fixed value, as the UV lists do with MainTexUvs.
        /// </summary>
        public VectorMatPropInfo(string prop, string shaderKeyword, IGenerator<Float4> defaultVal, VectorPropertyMetadata meta)
        {
            PropKeyword = prop;
            ShaderKeyword = shaderKeyword;
            DefaultValue = defaultVal;
            Metadata = meta;
        }

        public VectorMatPropInfo(string prop, string shaderKeyword, Float4 defaultVal, VectorPropertyMetadata meta) :
         this(prop, shaderKeyword, new VectorGeneratorConst(defaultVal), meta)
        {            
        }
    }

    /// <summary>
    /// Scalar counterpart with double defaults. Float literals passed to the double overload are
    /// widened, e.g. 0.1f is stored as the float approximation 0.100000001490116 rather than 0.1.
    /// </summary>
    public class ScalarMatPropInfo
    {
        public string PropKeyword;
        public string ShaderKeyword;
        public IGenerator<double> DefaultValue;
        public ScalarPropertyMetadata Metadata;

        public ScalarMatPropInfo(string prop, string shaderKeyword, IGenerator<double> defaultVal, ScalarPropertyMetadata meta)
        {
            PropKeyword = prop;
            ShaderKeyword = shaderKeyword;
            DefaultValue = defaultVal;
            Metadata = meta;
        }

        public ScalarMatPropInfo(string prop, string shaderKeyword, double defaultVal, ScalarPropertyMetadata meta) :
         this(prop, shaderKeyword, new ScalarGeneratorConst(defaultVal), meta)
        {            
        }

        /// <summary>
        /// Stays null until WithAttachedData is first called, so readers must handle a null list as
        /// well as an empty one. None of the entries in the descriptions below call it.
        /// </summary>
        public List<ScalarMatPropAttachedData> attachedData;
        /// <summary>
        /// One bundle of extra settings tied to a value range of the scalar. Each array field is
        /// null when the caller leaves that argument out of WithAttachedData.
        /// </summary>
        public class ScalarMatPropAttachedData
        {
            /// <summary>
            /// Nothing checks these ranges against each other across entries, so overlapping or
            /// duplicate ranges are stored exactly as given.
            /// </summary>
            public Span valueRange;
            public string[] addKeywords;
            public string[] removeKeywords;
            /// <summary>
            /// Each tuple pairs a name with a value. Note that setScalars holds float values, while
            /// ScalarMatPropInfo defaults are doubles.
            /// </summary>
            public Tuple<string, Color4F>[] setColors;
            public Tuple<string, float>[] setScalars;
            public Tuple<string, Float4>[] setVectors;
        }
        //added for UI.TransitionShader. This allows Scalar Props to have other properties that are associated with them without having to have separate interactions.
        public ScalarMatPropInfo WithAttachedData(Span valueRange, string[] addKeywords = null, string[] removeKeywords = null, Tuple<string, Color4F>[] setColors = null, Tuple<string, float>[] setScalars = null, Tuple<string, Float4>[] setVectors = null)
        {
            // Builder style: creates the list on first use and appends one entry per call, so
            // repeated calls on the same info stack several ranges in call order, e.g. two calls
            // leave attachedData.Count at 2. Because it mutates this object, calling it on an
            // entry held by a registered description changes that entry for every caller.
            attachedData = attachedData ?? new List<ScalarMatPropAttachedData>();
            attachedData.Add(new ScalarMatPropAttachedData() 
            { 
                valueRange = valueRange,
                addKeywords = addKeywords,
                removeKeywords = removeKeywords,
                setColors = setColors,
                setScalars = setScalars,
                setVectors = setVectors
            });
            // Returns the same instance so calls can be chained directly inside a list
            // initializer.
            return this;
        }
    }

    /// <summary>
    /// Describes a texture property whose default is a PropertyId; every texture entry below starts
    /// with PropertyId.Empty.
    /// </summary>
    public class TextureMatPropInfo
    {
        public string PropKeyword;
        public string ShaderKeyword;
        public PropertyId DefaultValue;
        public LinkPropertyMetadata Metadata;

        public TextureMatPropInfo(string prop, string shaderKeyword, PropertyId defaultVal, LinkPropertyMetadata meta)
        {
            PropKeyword = prop;
            ShaderKeyword = shaderKeyword;
            DefaultValue = defaultVal;
            Metadata = meta;
        }
    }

    /// <summary>
    /// Describes an on/off shader keyword such as "_CUTOUT". The default is a plain bool rather
    /// than a generator, so it cannot be built from another property.
    /// </summary>
    public class KeywordMatPropInfo
    {
        public string PropKeyword;
        public string ShaderKeyword;
        public bool DefaultValue;
        public BooleanPropertyMetadata Metadata;

        public KeywordMatPropInfo(string prop, string shaderKeyword, bool defaultVal, BooleanPropertyMetadata meta)
        {
            PropKeyword = prop;
            ShaderKeyword = shaderKeyword;
            DefaultValue = defaultVal;
            Metadata = meta;
        }
    }

    /// <summary>
    /// Description of the "Velletra/Lit" shader, with the largest property set of the Lit, Unlit
    /// and Glass descriptions. Each property initializer builds its list per instance, and the
    /// registry holds the one shared instance.
    /// </summary>
    public class LitShaderDescription : IShaderDescription
    {
        /// <summary>
        /// Chooses the render queue from the enabled shader keywords: 3000 when
        /// "_SURFACE_TYPE_TRANSPARENT" or "_FADE" is present, 2000 otherwise. Matching uses
        /// Enumerable.Contains with exact, case-sensitive string comparison, e.g. ["_CUTOUT",
        /// "_DETAIL"] gives 2000 and ["_DETAIL", "_FADE"] gives 3000. A null array throws
        /// ArgumentNullException.
        /// </summary>
        public int CalculateRenderOrder(string[] currKeywords)
        {
            // "_FADE" is the shader keyword of the Fade entry in KeywordPropAndShaderKeys.
            // "_SURFACE_TYPE_TRANSPARENT" has no entry in this description, so it only counts when
            // it reaches currKeywords by other means.
            if (currKeywords.Contains("_SURFACE_TYPE_TRANSPARENT") || currKeywords.Contains("_FADE"))
                return 3000;
            
            return 2000;
        }

        public string Key { get; } = "Velletra/Lit";

        public List<BooleanMatPropInfo> BooleanPropAndShaderKeys { get; } = new List<BooleanMatPropInfo>()
        {
            new BooleanMatPropInfo("DoubleSidedNormalFlip", "_DoubleSidedNormalFlip", false,
                MaterialPropertyDefs.Materials_DoubleSidedNormalFlip_Meta),
        };

        /// <summary>
        /// Color defaults are RGBA with alpha 1: 0.75 grey for the base color, black for emission
        /// and 0.5 grey for specular.
        /// </summary>
        public List<ColorMatPropInfo> ColorPropAndShaderKeys { get; } = new List<ColorMatPropInfo>()
        {
            new ColorMatPropInfo("Color", "_Color", new Color4F(0.75f, 0.75f, 0.75f, 1.0f),
                MaterialPropertyDefs.Materials_Color_Meta),
            new ColorMatPropInfo("EmissionColor", "_EmissionColor", new Color4F(.0f, .0f, .0f, 1.0f),
                MaterialPropertyDefs.Materials_EmissionColor_Meta),
            new ColorMatPropInfo("SpecularColor", "_SpecularColor", new Color4F(0.5f, 0.5f, 0.5f, 1.0f),
                MaterialPropertyDefs.Materials_SpecularColor_Meta),
        };

        public List<VectorMatPropInfo> VectorPropAndShaderKeys { get; } = new List<VectorMatPropInfo>()
        {
            new VectorMatPropInfo("LightMapDecoding", "_LightmapDecoding", new Float4(1.0f, 1.0f, 0.0f, 0.0f),
                MaterialPropertyDefs.Materials_LightMapDecoding_Meta),
            new VectorMatPropInfo("SmoothnessMapDecoding", "_SmoothnessMapDecoding", new Float4(0.0, 0.34, 0.0, 0.0),
                MaterialPropertyDefs.Materials_SmoothnessMapDecoding_Meta),
        };

        /// <summary>
        /// Several PropKeyword values differ from their shader names, so matching by name needs the
        /// exact pair, e.g. "LightMap" maps to "_LightmapTex" and "DetailAoMap" to
        /// "_DetailAmbientOcclusionMap".
        /// </summary>
        public List<TextureMatPropInfo> TexturePropAndShaderKeys { get; } = new List<TextureMatPropInfo>()
        {
            new TextureMatPropInfo("MainTex", "_MainTex", PropertyId.Empty, MaterialPropertyDefs.Materials_MainTex_Meta),
            new TextureMatPropInfo("NormalMap", "_NormalMap", PropertyId.Empty,
                MaterialPropertyDefs.Materials_NormalMap_Meta),
            new TextureMatPropInfo("MetallicMap", "_MetallicMap", PropertyId.Empty,
                MaterialPropertyDefs.Materials_MetallicMap_Meta),
            new TextureMatPropInfo("SmoothnessMap", "_SmoothnessMap", PropertyId.Empty,
                MaterialPropertyDefs.Materials_SmoothnessMap_Meta),
            new TextureMatPropInfo("SpecularMap", "_SpecularMap", PropertyId.Empty,
                MaterialPropertyDefs.Materials_SpecularMap_Meta),
            new TextureMatPropInfo("AmbientOcclusionMap", "_AmbientOcclusionMap", PropertyId.Empty,
                MaterialPropertyDefs.Materials_AoMap_Meta),
            new TextureMatPropInfo("EmissionMap", "_EmissionMap", PropertyId.Empty,
                MaterialPropertyDefs.Materials_EmissionMap_Meta),
            new TextureMatPropInfo("LightMap", "_LightmapTex", PropertyId.Empty,
                MaterialPropertyDefs.Materials_LightMap_Meta),
            new TextureMatPropInfo("LightMapAo", "_LightmapAoTex", PropertyId.Empty,
                MaterialPropertyDefs.Materials_LightMapAo_Meta),
            new TextureMatPropInfo("DetailAlbedoMap", "_DetailAlbedoMap", PropertyId.Empty,
                MaterialPropertyDefs.Materials_DetailAlbedoMap_Meta),
            new TextureMatPropInfo("DetailNormalMap", "_DetailNormalMap", PropertyId.Empty,
                MaterialPropertyDefs.Materials_DetailNormalMap_Meta),
            new TextureMatPropInfo("DetailAoMap", "_DetailAmbientOcclusionMap", PropertyId.Empty,
                MaterialPropertyDefs.Materials_DetailAoMap_Meta),
        };

        /// <summary>
        /// MainTexUvs and the lightmap, lightmap AO, detail mask and detail albedo UVs start from
        /// Float4.BasicRect. The normal, metallic, smoothness, occlusion and emission UVs instead
        /// default to a reference to the MainTexUvs property by id, so renaming MainTexUvs would
        /// leave those references pointing at a name that no longer exists.
        /// </summary>
        public List<VectorMatPropInfo> UvPropAndShaderKeys { get; } = new List<VectorMatPropInfo>()
        {
            new VectorMatPropInfo("MainTexUvs", "_MainTex", Float4.BasicRect,
                MaterialPropertyDefs.Materials_MainTexUvs_Meta),
            new VectorMatPropInfo("NormalMapUvs", "_NormalMap",
                new VectorGeneratorRef(new PropertyId("MainTexUvs")),
                MaterialPropertyDefs.Materials_NormalMapUvs_Meta),
            new VectorMatPropInfo("MetallicMapUvs", "_MetallicMap",
                new VectorGeneratorRef(new PropertyId("MainTexUvs")),
                MaterialPropertyDefs.Materials_MetallicMapUvs_Meta),
            new VectorMatPropInfo("SmoothnessMapUvs", "_SmoothnessMap",
                new VectorGeneratorRef(new PropertyId("MainTexUvs")),
                MaterialPropertyDefs.Materials_SmoothnessMapUvs_Meta),
            new VectorMatPropInfo("AmbientOcclusionMapUvs", "_AmbientOcclusionMap",
                new VectorGeneratorRef(new PropertyId("MainTexUvs")),
                MaterialPropertyDefs.Materials_AOMapUvs_Meta),
            new VectorMatPropInfo("EmissionMapUvs", "_EmissionMap", new VectorGeneratorRef(new PropertyId("MainTexUvs")),
                MaterialPropertyDefs.Materials_EmissionMapUvs_Meta),
            new VectorMatPropInfo("LightMapUvs", "_LightmapTex", Float4.BasicRect,
                MaterialPropertyDefs.Materials_LightMapUvs_Meta),
            new VectorMatPropInfo("LightMapAoUvs", "_LightmapAoTex", Float4.BasicRect,
                MaterialPropertyDefs.Materials_LightMapAoUvs_Meta),
            new VectorMatPropInfo("DetailMaskUvs", "_DetailMaskMap", Float4.BasicRect,
                MaterialPropertyDefs.Materials_DetailMask_Uvs_Meta),
            new VectorMatPropInfo("DetailAlbedoUvs", "_DetailAlbedoMap", Float4.BasicRect,
                MaterialPropertyDefs.Materials_DetailAlbedo_Uvs_Meta),
        };

        /// <summary>
        /// Most strengths default to 0.0, while Cutoff and the detail albedo and detail normal
        /// strengths default to 0.5. CullMode pairs with "_Cull" and FresnelPower with
        /// "_FresnelStrength", so property and shader names differ for these two.
        /// </summary>
        public List<ScalarMatPropInfo> ScalarPropAndShaderKeys { get; } = new List<ScalarMatPropInfo>()
        {
            new ScalarMatPropInfo("NormalStrength", "_NormalStrength", 0.0,
                MaterialPropertyDefs.Materials_NormalStrength_Meta),
            new ScalarMatPropInfo("MetallicStrength", "_MetallicStrength", 0.0,
                MaterialPropertyDefs.Materials_MetallicStrength_Meta),
            new ScalarMatPropInfo("SmoothnessStrength", "_SmoothnessStrength", 0.0,
                MaterialPropertyDefs.Materials_SmoothnessStrength_Meta),
            new ScalarMatPropInfo("AmbientOcclusionStrength", "_AoStrength", 0.0,
                MaterialPropertyDefs.Materials_AoStrength_Meta),
            new ScalarMatPropInfo("EmissionStrength", "_EmissionStrength", 0.0,
                MaterialPropertyDefs.Materials_EmissionStrength_Meta),
            new ScalarMatPropInfo("LightMapStrength", "_LightmapStrength", 0.0,
                MaterialPropertyDefs.Materials_LightMapStrength_Meta),
            new ScalarMatPropInfo("LightMapAoStrength", "_LightmapAoStrength", 0.0,
                MaterialPropertyDefs.Materials_LightMapAoStrength_Meta),
            new ScalarMatPropInfo("Cutoff", "_Cutoff", 0.5,
                MaterialPropertyDefs.Materials_Cutoff_Meta),
            new ScalarMatPropInfo("Transparency", "_Transparency", 0.0,
                MaterialPropertyDefs.Materials_Transparency_Meta),
            new ScalarMatPropInfo("FresnelPower", "_FresnelStrength", 0.1f,
                MaterialPropertyDefs.Materials_FresnelPower_Meta),
            new ScalarMatPropInfo("DetailAlbedoStrength", "_DetailAlbedoStrength", 0.5,
                MaterialPropertyDefs.Materials_DetailAlbedoStrength_Meta),
            new ScalarMatPropInfo("DetailNormalStrength", "_DetailNormalStrength", 0.5,
                MaterialPropertyDefs.Materials_DetailNormalStrength_Meta),
            new ScalarMatPropInfo("DetailAoStrength", "_DetailAoStrength", 0.0,
                MaterialPropertyDefs.Materials_DetailAoStrength_Meta),
            new ScalarMatPropInfo("CullMode", "_Cull", 0.0,
                MaterialPropertyDefs.Materials_CullMode_Meta),
        };

        /// <summary>
        /// All four keywords start disabled. The Fade entry's "_FADE" is one of the strings
        /// CalculateRenderOrder looks for, so this list and that method must keep the same
        /// spelling. "detailMaps" starts lowercase, unlike the other property names, and name
        /// matching is exact.
        /// </summary>
        public List<KeywordMatPropInfo> KeywordPropAndShaderKeys { get; } = new List<KeywordMatPropInfo>()
        {
            new KeywordMatPropInfo("Cutout", "_CUTOUT", false,
                MaterialPropertyDefs.Materials_Cutout_Meta),
            new KeywordMatPropInfo("Fade", "_FADE", false,
                MaterialPropertyDefs.Materials_Fade_Meta),
            new KeywordMatPropInfo("LightmapEnabled", "_LIGHTMAP", false,
                MaterialPropertyDefs.Materials_LightmapEnabled_Meta),
            new KeywordMatPropInfo("detailMaps", "_DETAIL", false,
                MaterialPropertyDefs.Materials_DetailMaps_Meta),
        };

        /// <summary>
        /// The defaults "opaque", "noTransparentBlend" and "Metallic" are stored verbatim, so any
        /// code comparing against them must use the same spelling and case.
        /// </summary>
        public List<CustomMatPropInfo> CustomPropAndShaderKeys { get; } = new List<CustomMatPropInfo>()
        {
            new CustomMatPropInfo("opacityMode", "opaque", MaterialPropertyDefs.Materials_OpacityMode_Meta),
            new CustomMatPropInfo("transparencyBlendMode", "noTransparentBlend", MaterialPropertyDefs.Materials_TransparencyBlend_Mode_Meta),
            new CustomMatPropInfo("workflowMode", "Metallic", MaterialPropertyDefs.Materials_WorkflowMode_Meta)
        };

        public void UpgradeOldShaderKeywords(GenericMaterialAssetHoloStreamComponent gma)
        {
        }
    }

    /// <summary>
    /// Description of "Velletra/Unlit": one color, one texture with its UVs, three scalars and
    /// three keywords, plus empty boolean and vector lists.
    /// </summary>
    public class UnlitShaderDescription : IShaderDescription
    {
        /// <summary>
        /// Returns 3000 when "_FADE" or "_SMOOTHFADE" is among the keywords and 2000 otherwise,
        /// e.g. ["_CUTOUT"] gives 2000 and ["_SMOOTHFADE"] gives 3000. Both strings are the shader
        /// keywords of this description's Fade and SmoothFade entries. Unlike Lit, it does not
        /// check "_SURFACE_TYPE_TRANSPARENT".
        /// </summary>
        public int CalculateRenderOrder(string[] currKeywords)
        {
            if (currKeywords.Contains("_FADE") || currKeywords.Contains("_SMOOTHFADE"))
                return 3000;
            
            return 2000;
        }

        public string Key { get; } = "Velletra/Unlit";

        /// <summary>
        /// Empty but not null, so code that iterates every list of a description needs no null
        /// check here.
        /// </summary>
        public List<BooleanMatPropInfo> BooleanPropAndShaderKeys { get; } = new List<BooleanMatPropInfo>()
        {

        };

        public List<ColorMatPropInfo> ColorPropAndShaderKeys { get; } = new List<ColorMatPropInfo>()
        {
            new ColorMatPropInfo("Color", "_Color", new Color4F(0.75f, 0.75f, 0.75f, 1.0f),
                MaterialPropertyDefs.Materials_Color_Meta),
        };

        public List<VectorMatPropInfo> VectorPropAndShaderKeys { get; } = new List<VectorMatPropInfo>()
        {

        };

        public List<TextureMatPropInfo> TexturePropAndShaderKeys { get; } = new List<TextureMatPropInfo>()
        {
            new TextureMatPropInfo("MainTex", "_MainTex", PropertyId.Empty, MaterialPropertyDefs.Materials_MainTex_Meta),
        };

        public List<VectorMatPropInfo> UvPropAndShaderKeys { get; } = new List<VectorMatPropInfo>()
        {
            new VectorMatPropInfo("MainTexUvs", "_MainTex", Float4.BasicRect,
                MaterialPropertyDefs.Materials_MainTexUvs_Meta),
        };

        /// <summary>
        /// Three of Lit's scalars, with the same defaults; there is no FresnelPower or CullMode
        /// entry.
        /// </summary>
        public List<ScalarMatPropInfo> ScalarPropAndShaderKeys { get; } = new List<ScalarMatPropInfo>()
        {
            new ScalarMatPropInfo("EmissionStrength", "_EmissionStrength", 0.0,
                MaterialPropertyDefs.Materials_EmissionStrength_Meta),
            new ScalarMatPropInfo("Cutoff", "_Cutoff", 0.5,
                MaterialPropertyDefs.Materials_Cutoff_Meta),
            new ScalarMatPropInfo("Transparency", "_Transparency", 0.0,
                MaterialPropertyDefs.Materials_Transparency_Meta),
        };

        /// <summary>
        /// SmoothFade is the one keyword here that Lit lacks, and its "_SMOOTHFADE" shader name is
        /// one of the two strings CalculateRenderOrder checks.
        /// </summary>
        public List<KeywordMatPropInfo> KeywordPropAndShaderKeys { get; } = new List<KeywordMatPropInfo>()
        {
            new KeywordMatPropInfo("Cutout", "_CUTOUT", false,
                MaterialPropertyDefs.Materials_Cutout_Meta),
            new KeywordMatPropInfo("Fade", "_FADE", false,
                MaterialPropertyDefs.Materials_Fade_Meta),
            new KeywordMatPropInfo("SmoothFade", "_SMOOTHFADE", false,
                MaterialPropertyDefs.Materials_SmoothFade_Meta),
        };

        /// <summary>
        /// The same first two custom properties as Lit, without workflowMode.
        /// </summary>
        public List<CustomMatPropInfo> CustomPropAndShaderKeys { get; } = new List<CustomMatPropInfo>()
        {
            new CustomMatPropInfo("opacityMode", "opaque", MaterialPropertyDefs.Materials_OpacityMode_Meta),
            new CustomMatPropInfo("transparencyBlendMode", "noTransparentBlend", MaterialPropertyDefs.Materials_TransparencyBlend_Mode_Meta),
        };
        public void UpgradeOldShaderKeywords(GenericMaterialAssetHoloStreamComponent gma)
        {
        }
    }

    /// <summary>
    /// Description of "Velletra/Glass". Its render order ignores keywords, and its lists add
    /// refraction settings while having no emission, lightmap or detail entries.
    /// </summary>
    public class GlassShaderDescription : IShaderDescription
    {
        public string Key { get; } = "Velletra/Glass";

        public List<BooleanMatPropInfo> BooleanPropAndShaderKeys { get; } = new List<BooleanMatPropInfo>()
        {
        };

        public List<ColorMatPropInfo> ColorPropAndShaderKeys { get; } = new List<ColorMatPropInfo>()
        {
            new ColorMatPropInfo("Color", "_Color", new Color4F(0.75f, 0.75f, 0.75f, 1.0f),
                MaterialPropertyDefs.Materials_Color_Meta),
        };

        public List<VectorMatPropInfo> VectorPropAndShaderKeys { get; } = new List<VectorMatPropInfo>()
        {
        };

        public List<TextureMatPropInfo> TexturePropAndShaderKeys { get; } = new List<TextureMatPropInfo>()
        {
            new TextureMatPropInfo("MainTex", "_MainTex", PropertyId.Empty, MaterialPropertyDefs.Materials_MainTex_Meta), 
            new TextureMatPropInfo("NormalMap", "_NormalMap", PropertyId.Empty, MaterialPropertyDefs.Materials_NormalMap_Meta),
            new TextureMatPropInfo("SmoothnessMap", "_SmoothnessMap", PropertyId.Empty, MaterialPropertyDefs.Materials_SmoothnessMap_Meta),
            new TextureMatPropInfo("AmbientOcclusionMap", "_AmbientOcclusionMap", PropertyId.Empty, MaterialPropertyDefs.Materials_AoMap_Meta),
            new TextureMatPropInfo("MetallicMap", "_MetallicMap", PropertyId.Empty, MaterialPropertyDefs.Materials_MetallicMap_Meta),
        };

        /// <summary>
        /// Each of the five textures has a UV entry. Only MainTexUvs has a fixed default; the other
        /// four are built from MainTexUvs by id.
        /// </summary>
        public List<VectorMatPropInfo> UvPropAndShaderKeys { get; } = new List<VectorMatPropInfo>()
        {
            new VectorMatPropInfo("MainTexUvs", "_MainTex", Float4.BasicRect,
                MaterialPropertyDefs.Materials_MainTexUvs_Meta),
            new VectorMatPropInfo("NormalMapUvs", "_NormalMap",
                new VectorGeneratorRef(new PropertyId("MainTexUvs")),
                MaterialPropertyDefs.Materials_NormalMapUvs_Meta),
            new VectorMatPropInfo("MetallicMapUvs", "_MetallicMap",
                new VectorGeneratorRef(new PropertyId("MainTexUvs")),
                MaterialPropertyDefs.Materials_MetallicMapUvs_Meta),
            new VectorMatPropInfo("SmoothnessMapUvs", "_SmoothnessMap",
                new VectorGeneratorRef(new PropertyId("MainTexUvs")),
                MaterialPropertyDefs.Materials_SmoothnessMapUvs_Meta),
            new VectorMatPropInfo("AmbientOcclusionMapUvs", "_AmbientOcclusionMap",
                new VectorGeneratorRef(new PropertyId("MainTexUvs")),
                MaterialPropertyDefs.Materials_AOMapUvs_Meta),
        };

        /// <summary>
        /// Defaults differ from Lit: Transparency starts at 1.0 instead of 0.0, SmoothnessStrength
        /// at 0.5 and FresnelPower at 0.9f. IndexOfRefraction pairs with "_IndexofRefraction" with
        /// a lowercase o, so that name must be matched exactly as written. The float literals are
        /// widened to double, e.g. 1.3f is stored as 1.29999995231628.
        /// </summary>
        public List<ScalarMatPropInfo> ScalarPropAndShaderKeys { get; } = new List<ScalarMatPropInfo>()
        {
            new ScalarMatPropInfo("FresnelPower", "_FresnelStrength", 0.9f,
                MaterialPropertyDefs.Materials_FresnelPower_Meta),
            new ScalarMatPropInfo("SmoothnessStrength", "_SmoothnessStrength", 0.5,
                MaterialPropertyDefs.Materials_SmoothnessStrength_Meta),
            new ScalarMatPropInfo("IndexOfRefraction", "_IndexofRefraction", 1.3f,
                MaterialPropertyDefs.Materials_IndexOfRefraction_Meta),
            new ScalarMatPropInfo("NormalStrength", "_NormalStrength", 0.0,
                MaterialPropertyDefs.Materials_NormalStrength_Meta),
            new ScalarMatPropInfo("Cutoff", "_Cutoff", 0.5, MaterialPropertyDefs.Materials_Cutoff_Meta),
            new ScalarMatPropInfo("Transparency", "_Transparency", 1.0,
                MaterialPropertyDefs.Materials_Transparency_Meta),
            new ScalarMatPropInfo("AmbientOcclusionStrength", "_AoStrength", 0.0,
                MaterialPropertyDefs.Materials_AoStrength_Meta),
            new ScalarMatPropInfo("MetallicStrength", "_MetallicStrength", 0.0,
                MaterialPropertyDefs.Materials_MetallicStrength_Meta),
        };

        /// <summary>
        /// Refraction's "_REFRACTION" starts off, and it has no effect on CalculateRenderOrder,
        /// which returns the same value regardless.
        /// </summary>
        public List<KeywordMatPropInfo> KeywordPropAndShaderKeys { get; } = new List<KeywordMatPropInfo>()
        {
            new KeywordMatPropInfo("Cutout", "_CUTOUT", false,
                MaterialPropertyDefs.Materials_Cutout_Meta),
            new KeywordMatPropInfo("Refraction", "_REFRACTION", false,
                MaterialPropertyDefs.Materials_Refraction_Meta),
        };

        /// <summary>
        /// No custom string properties, but the list is still created so it is never null.
        /// </summary>
        public List<CustomMatPropInfo> CustomPropAndShaderKeys { get; } = new List<CustomMatPropInfo>()
        {

        };

        /// <summary>
        /// Always returns 3000, whatever keywords are passed. currKeywords is never read, so a null
        /// or empty array is accepted here, unlike in the Lit and Unlit versions.
        /// </summary>
        public int CalculateRenderOrder(string[] currKeywords)
        {
            return 3000;
        }

        public void UpgradeOldShaderKeywords(GenericMaterialAssetHoloStreamComponent gma)
        {
        }
    }
}
