/*
 * Describes how a set of built-in shaders expose material properties, and fills in material and
 * texture property values. Each shader description implements IShaderDescription with a fixed
 * render order, a hook that rewrites old keyword data, a shader key, and lists. Each list entry
 * pairs a property name with a shader-side name, a default and metadata. The extension helpers
 * write values straight into a GenericMaterialAssetHoloStreamComponent's parameter dictionaries
 * under the same property names those lists use. The init-data classes copy a texture asset's
 * settings into a PropertySetManager; the video variant runs the base texture step first and then
 * adds playback properties.
 */
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.JournalInterop;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.VectorProp;
using Velletra.Holo;
using Velletra.Holo.HoloComponents;
using System;
using System.Collections.Generic;

namespace Velletra.Comm.Prop.JournalInterop
{
    /// <summary>
    /// Description of an unlit particle shader with optional emission, flipbook blending, soft
    /// particles, camera fading and distortion, all switched by the keyword entries below.
    /// </summary>
    public class ParticleShaderDescription : IShaderDescription
    {
        /// <summary>
        /// Ignores the keywords and always returns 2970. That is below the 3000 and 3001 of the
        /// chroma and fresnel descriptions, and above the 2000 used by the collider and terrain
        /// descriptions.
        /// </summary>
        public int CalculateRenderOrder(string[] currKeywords)
        {
            return 2970;
        }
        /// <summary>
        /// Empty, so materials on this shader never have their stored parameters rewritten.
        /// </summary>
        public void UpgradeOldShaderKeywords(GenericMaterialAssetHoloStreamComponent gma) { }

        public string Key { get; } = "Velletra/Internal/Particles/Unlit";

        public List<BooleanMatPropInfo> BooleanPropAndShaderKeys { get; } = new List<BooleanMatPropInfo>();

        /// <summary>
        /// Both colors default to the same light grey, 0.75 per channel with full alpha. Emission
        /// is only turned on through the "Emission" keyword, which defaults to off.
        /// </summary>
        public List<ColorMatPropInfo> ColorPropAndShaderKeys { get; } = new List<ColorMatPropInfo>
        {
            new ColorMatPropInfo("Color", "_BaseColor",new Color4F(0.75f, 0.75f, 0.75f, 1), MaterialPropertyDefs.Materials_Color_Meta),

            new ColorMatPropInfo("EmissionColor", "_EmissionColor", new Color4F(0.75f, 0.75f, 0.75f, 1), MaterialPropertyDefs.Materials_Particles_EmissionColor_Meta),
        };

        public List<VectorMatPropInfo> VectorPropAndShaderKeys { get; } = new List<VectorMatPropInfo>();

        /// <summary>
        /// Each texture slot starts at PropertyId.Empty, so no texture is bound until a material
        /// sets one.
        /// </summary>
        public List<TextureMatPropInfo> TexturePropAndShaderKeys { get; } = new List<TextureMatPropInfo>
        {
            new TextureMatPropInfo("MainTex", "_BaseMap", PropertyId.Empty, MaterialPropertyDefs.Materials_MainTex_Meta),
            new TextureMatPropInfo("EmissionMap", "_EmissionMap",  PropertyId.Empty, MaterialPropertyDefs.Materials_Particles_EmissionMap_Meta),
            new TextureMatPropInfo("BumpMap", "_BumpMap",  PropertyId.Empty, MaterialPropertyDefs.Materials_BumpMap_Meta),
        };

        /// <summary>
        /// Each UV rect entry reuses its texture's shader name as the second argument, which ties
        /// the rect to that texture. Only MainTexUvs has a constant default, Float4.BasicRect. The
        /// normal and emission map entries default to a generator reference to the MainTexUvs
        /// property instead.
        /// </summary>
        public List<VectorMatPropInfo> UvPropAndShaderKeys { get; } = new List<VectorMatPropInfo>
        {
            new VectorMatPropInfo("MainTexUvs", "_BaseMap", Float4.BasicRect, MaterialPropertyDefs.Materials_MainTexUvs_Meta),
            new VectorMatPropInfo("NormalMapUvs", "_BumpMap", new VectorGeneratorRef(new PropertyId("MainTexUvs")), MaterialPropertyDefs.Materials_NormalMapUvs_Meta),
            new VectorMatPropInfo("EmissionMapUvs", "_EmissionMap", new VectorGeneratorRef(new PropertyId("MainTexUvs")), MaterialPropertyDefs.Materials_EmissionMapUvs_Meta),
        };

        /// <summary>
        /// The fade distances default in pairs: soft particles from 0 to 1, camera fade from 1 to
        /// 2. Each pair only takes part when its keyword entry is on.
        /// </summary>
        public List<ScalarMatPropInfo> ScalarPropAndShaderKeys { get; } = new List<ScalarMatPropInfo>
        {
            new ScalarMatPropInfo("EmissionStrength", "_EmissionStrength", 0, MaterialPropertyDefs.Materials_Particles_EmissionStrength_Meta),
            new ScalarMatPropInfo("SoftParticlesNearFadeDistance", "_SoftParticlesNearFadeDistance", 0, MaterialPropertyDefs.Materials_SoftParticlesNearFadeDistance_Meta),
            new ScalarMatPropInfo("SoftParticlesFarFadeDistance", "_SoftParticlesFarFadeDistance", 1, MaterialPropertyDefs.Materials_SoftParticlesFarFadeDistance_Meta),
            new ScalarMatPropInfo("CameraNearFadeDistance", "_CameraNearFadeDistance", 1, MaterialPropertyDefs.Materials_CameraNearFadeDistance_Meta),
            new ScalarMatPropInfo("CameraFarFadeDistance", "_CameraFarFadeDistance", 2, MaterialPropertyDefs.Materials_CameraFarFadeDistance_Meta),
            new ScalarMatPropInfo("DistortionBlend", "_DistortionBlend", 0.5, MaterialPropertyDefs.Materials_DistortionBlend_Meta),
            new ScalarMatPropInfo("DistortionStrength", "_DistortionStrength", 1, MaterialPropertyDefs.Materials_DistortionStrength_Meta),
        };

        /// <summary>
        /// All five keywords start false. The property name and the shader keyword differ in form,
        /// for example "CameraFade" maps to "_FADING_ON".
        /// </summary>
        public List<KeywordMatPropInfo> KeywordPropAndShaderKeys { get; } = new List<KeywordMatPropInfo>
        {
            new KeywordMatPropInfo("Emission", "_EMISSION", false, MaterialPropertyDefs.Materials_Emission_Meta),
            new KeywordMatPropInfo("Flipbook Blending", "_FLIPBOOKBLENDING_ON", false, MaterialPropertyDefs.Materials_FlipbookBlending_Meta),
            new KeywordMatPropInfo("SoftParticles", "_SOFTPARTICLES_ON", false, MaterialPropertyDefs.Materials_SoftParticles_Meta),
            new KeywordMatPropInfo("CameraFade", "_FADING_ON", false, MaterialPropertyDefs.Materials_CameraFading_Meta),
            new KeywordMatPropInfo("Distortion", "_DISTORTION_ON", false, MaterialPropertyDefs.Materials_Distortion_Meta),
        };

        /// <summary>
        /// The string defaults fix this shader as transparent, with alpha transparent blending and
        /// multiply color blending. These are the same opacityMode and transparencyBlendMode keys
        /// that SetColor below writes.
        /// </summary>
        public List<CustomMatPropInfo> CustomPropAndShaderKeys { get; } = new List<CustomMatPropInfo>
        {
            new CustomMatPropInfo("opacityMode", "transparent", MaterialPropertyDefs.Materials_OpacityMode_Meta),
            new CustomMatPropInfo("transparencyBlendMode", "alphaTransparentBlend", MaterialPropertyDefs.Materials_TransparencyBlend_Mode_Meta),
            new CustomMatPropInfo("colorBlendMode", "multiplyBlend", MaterialPropertyDefs.Materials_ColorBlendMode_Meta),
        };
    }

    /// <summary>
    /// Description of a chroma key shader: a main texture, a tint, a key color and allowances
    /// around that key color. It has no keyword or custom entries.
    /// </summary>
    public class ChromaShaderDescription : IShaderDescription
    {
        /// <summary>
        /// Constant 3000, independent of the keywords passed in.
        /// </summary>
        public int CalculateRenderOrder(string[] currKeywords)
        {
            return 3000;
        }

        /// <summary>
        /// Stored parameters keyed "_BaseColor" are copied to the "Color" key this description
        /// declares. Any existing "Color" value is overwritten, and the "_BaseColor" entry is left
        /// in place. When there is no "_BaseColor" key, the dictionary is untouched.
        /// </summary>
        public void UpgradeOldShaderKeywords(GenericMaterialAssetHoloStreamComponent gma) 
        {
            if(gma.ColorParameters.ContainsKey("_BaseColor"))
            {
                gma.ColorParameters["Color"] = gma.ColorParameters["_BaseColor"];
            }
        }

        public string Key { get; } = "Velletra/Internal/Chroma";

        public List<BooleanMatPropInfo> BooleanPropAndShaderKeys { get; } = new List<BooleanMatPropInfo>{};

        /// <summary>
        /// The key color defaults to pure green with zero alpha. Both entries share the generic
        /// color metadata.
        /// </summary>
        public List<ColorMatPropInfo> ColorPropAndShaderKeys { get; } = new List<ColorMatPropInfo>
        {
            new ColorMatPropInfo("Color", "_Color", new Color4F(0.75f, 0.75f, 0.75f, 1), MaterialPropertyDefs.Materials_Color_Meta),
            new ColorMatPropInfo("ChromaColor", "_ChromaKeyColor", new Color4F(0.00f, 1.00f, 0.00f, 0.00f), MaterialPropertyDefs.Materials_Color_Meta),
        };

        public List<VectorMatPropInfo> VectorPropAndShaderKeys { get; } = new List<VectorMatPropInfo> { };

        public List<TextureMatPropInfo> TexturePropAndShaderKeys { get; } = new List<TextureMatPropInfo>
        {
            new TextureMatPropInfo("MainTex", "_MainTex", PropertyId.Empty, MaterialPropertyDefs.Materials_MainTex_Meta),
        };

        public List<VectorMatPropInfo> UvPropAndShaderKeys { get; } = new List<VectorMatPropInfo>
        {
            new VectorMatPropInfo("MainTexUvs", "_MainTex", Float4.BasicRect, MaterialPropertyDefs.Materials_MainTexUvs_Meta),
        };

        /// <summary>
        /// The brightness allowance is exposed as "ChromaKeyBrightnessAllowance" but maps to the
        /// shader's "_ChromaKeyValueAllowance". Renaming either side separately would break the
        /// pairing.
        /// </summary>
        public List<ScalarMatPropInfo> ScalarPropAndShaderKeys { get; } = new List<ScalarMatPropInfo>
        {
	        new ScalarMatPropInfo("ChromaKeyHueAllowance", "_ChromaKeyHueAllowance", 0.1f, MaterialPropertyDefs.Materials_ChromaKeyHueAllowance_Meta),
	        new ScalarMatPropInfo("ChromaKeySaturationAllowance", "_ChromaKeySaturationAllowance", 0.5, MaterialPropertyDefs.Materials_ChromaKeySaturationAllowance_Meta),
	        new ScalarMatPropInfo("ChromaKeyBrightnessAllowance", "_ChromaKeyValueAllowance", 1.0, MaterialPropertyDefs.Materials_ChromaKeyBrightnessAllowance_Meta),
	        new ScalarMatPropInfo("BackfaceAlphaMult", "_BackfaceAlphaMult", 0.4f, MaterialPropertyDefs.Materials_BackfaceAlphaMult_Meta),
	        new ScalarMatPropInfo("Transparency", "_Transparency", 1, MaterialPropertyDefs.Materials_Transparency_Meta),

		};

        public List<KeywordMatPropInfo> KeywordPropAndShaderKeys { get; } = new List<KeywordMatPropInfo>
        {
        };

        public List<CustomMatPropInfo> CustomPropAndShaderKeys { get; } = new List<CustomMatPropInfo>
        {
        };
    }
    /// <summary>
    /// Description of a fresnel transparent shader that exposes only a tint color. It orders at
    /// 3001, one step after the chroma description.
    /// </summary>
    public class FresnelTransparentShaderDescription : IShaderDescription
    {
        public int CalculateRenderOrder(string[] currKeywords)
        {
            return 3001;
        }
        
        /// <summary>
        /// Same "_BaseColor" to "Color" copy as the chroma description, with the same overwrite
        /// behaviour.
        /// </summary>
        public void UpgradeOldShaderKeywords(GenericMaterialAssetHoloStreamComponent gma)
        {
            if (gma.ColorParameters.ContainsKey("_BaseColor"))
            {
                gma.ColorParameters["Color"] = gma.ColorParameters["_BaseColor"];
            }
        }

        public string Key { get; } = "Velletra/Internal/FresnelTransparent";

        public List<BooleanMatPropInfo> BooleanPropAndShaderKeys { get; } = new List<BooleanMatPropInfo> { };

        public List<ColorMatPropInfo> ColorPropAndShaderKeys { get; } = new List<ColorMatPropInfo>
        {
            new ColorMatPropInfo("Color", "_Color", new Color4F(0.75f, 0.75f, 0.75f, 1), MaterialPropertyDefs.Materials_Color_Meta),
        };

        public List<VectorMatPropInfo> VectorPropAndShaderKeys { get; } = new List<VectorMatPropInfo> { };

        public List<TextureMatPropInfo> TexturePropAndShaderKeys { get; } = new List<TextureMatPropInfo> { };

        public List<VectorMatPropInfo> UvPropAndShaderKeys { get; } = new List<VectorMatPropInfo> { };

        public List<ScalarMatPropInfo> ScalarPropAndShaderKeys { get; } = new List<ScalarMatPropInfo>
        {};

        public List<KeywordMatPropInfo> KeywordPropAndShaderKeys { get; } = new List<KeywordMatPropInfo>
        {
        };

        public List<CustomMatPropInfo> CustomPropAndShaderKeys { get; } = new List<CustomMatPropInfo>
        {
        };
    }

    /// <summary>
    /// Description of a collider shader that exposes no properties at all; every list is empty. Its
    /// only content is the key and a constant order of 2000.
    /// </summary>
    public class ColliderShaderDescription : IShaderDescription
    {
        public int CalculateRenderOrder(string[] currKeywords)
        {
            return 2000;
        }
        public void UpgradeOldShaderKeywords(GenericMaterialAssetHoloStreamComponent gma) { }

        public string Key { get; } = "Velletra/Internal/Collider";

        public List<BooleanMatPropInfo> BooleanPropAndShaderKeys { get; } = new List<BooleanMatPropInfo> { };

        public List<ColorMatPropInfo> ColorPropAndShaderKeys { get; } = new List<ColorMatPropInfo> { };

        public List<VectorMatPropInfo> VectorPropAndShaderKeys { get; } = new List<VectorMatPropInfo> { };

        public List<TextureMatPropInfo> TexturePropAndShaderKeys { get; } = new List<TextureMatPropInfo> { };

        public List<VectorMatPropInfo> UvPropAndShaderKeys { get; } = new List<VectorMatPropInfo> { };

        public List<ScalarMatPropInfo> ScalarPropAndShaderKeys { get; } = new List<ScalarMatPropInfo>
        {
        };

        public List<KeywordMatPropInfo> KeywordPropAndShaderKeys { get; } = new List<KeywordMatPropInfo>
        {
        };

        public List<CustomMatPropInfo> CustomPropAndShaderKeys { get; } = new List<CustomMatPropInfo>
        {
        };
    }

    /// <summary>
    /// Description of a four-layer terrain shader, layers 0 to 3. Each layer has a tint, a min/max
    /// vector pair, albedo, normal and mask textures, a normal strength, a fresnel strength and a
    /// scale. A splatmap, a main texture and optional lightmaps sit on top of the layers.
    /// </summary>
    public class TerrainShaderDescription : IShaderDescription
    {
        public string Key { get; } = "Velletra/Terrain";

        public int CalculateRenderOrder(string[] currKeywords)
        {
            return 2000;
        }
        public void UpgradeOldShaderKeywords(GenericMaterialAssetHoloStreamComponent gma) { }

        public List<BooleanMatPropInfo> BooleanPropAndShaderKeys { get; } = new List<BooleanMatPropInfo> { };

        /// <summary>
        /// Every layer tint defaults to opaque white, so layers show their textures unchanged until
        /// tinted.
        /// </summary>
        public List<ColorMatPropInfo> ColorPropAndShaderKeys { get; } = new List<ColorMatPropInfo>
        {
            new ColorMatPropInfo("Layer_0_Color", "_Layer_0_Color", new Color4F(1.00f, 1.00f, 1.00f, 1.00f), MaterialPropertyDefs.Materials_Terrain_Layer_0_Color_Meta),
            new ColorMatPropInfo("Layer_1_Color", "_Layer_1_Color", new Color4F(1.00f, 1.00f, 1.00f, 1.00f), MaterialPropertyDefs.Materials_Terrain_Layer_1_Color_Meta),
            new ColorMatPropInfo("Layer_2_Color", "_Layer_2_Color", new Color4F(1.00f, 1.00f, 1.00f, 1.00f), MaterialPropertyDefs.Materials_Terrain_Layer_2_Color_Meta),
            new ColorMatPropInfo("Layer_3_Color", "_Layer_3_Color", new Color4F(1.00f, 1.00f, 1.00f, 1.00f), MaterialPropertyDefs.Materials_Terrain_Layer_3_Color_Meta),
        };

        /// <summary>
        /// Each layer's min defaults to Float4.Origin and its max to Float4.Ones.
        /// </summary>
        public List<VectorMatPropInfo> VectorPropAndShaderKeys { get; } = new List<VectorMatPropInfo> {
            new VectorMatPropInfo("Layer_0_Min", "_Layer_0_Min", Float4.Origin, MaterialPropertyDefs.Materials_Terrain_Layer_0_Min_Meta),
            new VectorMatPropInfo("Layer_0_Max", "_Layer_0_Max", Float4.Ones, MaterialPropertyDefs.Materials_Terrain_Layer_0_Max_Meta),
            new VectorMatPropInfo("Layer_1_Min", "_Layer_1_Min", Float4.Origin, MaterialPropertyDefs.Materials_Terrain_Layer_1_Min_Meta),
            new VectorMatPropInfo("Layer_1_Max", "_Layer_1_Max", Float4.Ones, MaterialPropertyDefs.Materials_Terrain_Layer_1_Max_Meta),
            new VectorMatPropInfo("Layer_2_Min", "_Layer_2_Min", Float4.Origin, MaterialPropertyDefs.Materials_Terrain_Layer_2_Min_Meta),
            new VectorMatPropInfo("Layer_2_Max", "_Layer_2_Max", Float4.Ones, MaterialPropertyDefs.Materials_Terrain_Layer_2_Max_Meta),
            new VectorMatPropInfo("Layer_3_Min", "_Layer_3_Min", Float4.Origin, MaterialPropertyDefs.Materials_Terrain_Layer_3_Min_Meta),
            new VectorMatPropInfo("Layer_3_Max", "_Layer_3_Max", Float4.Ones, MaterialPropertyDefs.Materials_Terrain_Layer_3_Max_Meta)
        };

        public List<TextureMatPropInfo> TexturePropAndShaderKeys { get; } = new List<TextureMatPropInfo>
        {
            new TextureMatPropInfo("MainTex", "_MainTex", PropertyId.Empty, MaterialPropertyDefs.Materials_MainTex_Meta),
            new TextureMatPropInfo("NormalMap", "_NormalMap",  PropertyId.Empty, MaterialPropertyDefs.Materials_NormalMap_Meta),
            new TextureMatPropInfo("Splatmap", "_Splatmap",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Splatmap_Meta),
            new TextureMatPropInfo("Layer_0_Albedo", "_Layer_0_AlbedoMap",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Layer_0_Albedo_Meta),
            new TextureMatPropInfo("Layer_0_Normal", "_Layer_0_NormalMap",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Terrain_Layer0_Normal_Meta),
            new TextureMatPropInfo("Layer_0_Mask", "_Layer_0_Mask",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Layer_0_Mask_Meta),
            new TextureMatPropInfo("_Layer_1_Albedo", "_Layer_1_AlbedoMap",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Layer_1_Albedo_Meta),
            new TextureMatPropInfo("Layer_1_Normal", "_Layer_1_NormalMap",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Terrain_Layer0_Normal_Meta),
            new TextureMatPropInfo("Layer_1_Mask", "_Layer_1_Mask",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Layer_1_Mask_Meta),
            new TextureMatPropInfo("Layer_2_Albedo", "_Layer_2_AlbedoMap",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Layer_2_Albedo_Meta),
            new TextureMatPropInfo("Layer_2_Normal", "_Layer_2_NormalMap",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Terrain_Layer0_Normal_Meta),
            new TextureMatPropInfo("Layer_2_Mask", "_Layer_2_Mask",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Layer_2_Mask_Meta),
            new TextureMatPropInfo("Layer_3_Albedo", "_Layer_3_AlbedoMap",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Layer_3_Albedo_Meta),
            new TextureMatPropInfo("Layer_3_Normal", "_Layer_3_NormalMap",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Terrain_Layer0_Normal_Meta),
            new TextureMatPropInfo("Layer_3_Mask", "_Layer_3_Mask",  PropertyId.Empty, MaterialPropertyDefs.Materials_Terrain_Layer_3_Mask_Meta),
            new TextureMatPropInfo("LightMap", "_LightmapTex",  PropertyId.Empty, MaterialPropertyDefs.Materials_LightMap_Meta),
            new TextureMatPropInfo("LightMapAo", "_LightmapAoTex",  PropertyId.Empty, MaterialPropertyDefs.Materials_LightMapAo_Meta)
        };

        /// <summary>
        /// Only the main texture and the two lightmaps get UV rects, all BasicRect by default. The
        /// per-layer textures have none here and use the scalar scale entries instead.
        /// </summary>
        public List<VectorMatPropInfo> UvPropAndShaderKeys { get; } = new List<VectorMatPropInfo>
        {
            new VectorMatPropInfo("MainTexUvs", "_MainTex", Float4.BasicRect, MaterialPropertyDefs.Materials_MainTexUvs_Meta),
            new VectorMatPropInfo("LightMapUvs", "_LightmapTex", Float4.BasicRect, MaterialPropertyDefs.Materials_LightMapUvs_Meta),
            new VectorMatPropInfo("LightMapAoUvs", "_LightmapAoTex", Float4.BasicRect, MaterialPropertyDefs.Materials_LightMapAoUvs_Meta),
        };

        /// <summary>
        /// Normal strength defaults to 1 and fresnel to 0.1 on every layer. The "Layer_N_uv"
        /// properties map to the shader's "_Layer_N_Scale" with a default of 100. Both lightmap
        /// strengths start at 0.
        /// </summary>
        public List<ScalarMatPropInfo> ScalarPropAndShaderKeys { get; } = new List<ScalarMatPropInfo>
        {
            new ScalarMatPropInfo("Layer_0_NormalStrength", "_Layer_0_NormalStrength", 1.0, MaterialPropertyDefs.Materials_Terrain_Layer_0_NormalStrength_Meta),
            new ScalarMatPropInfo("Layer_0_FresnelStrength", "_Layer_0_FresnelStrength", 0.1f, MaterialPropertyDefs.Materials_Terrain_Layer_0_FresnelStrength_Meta),
            new ScalarMatPropInfo("Layer_1_NormalStrength", "_Layer_1_NormalStrength", 1.0, MaterialPropertyDefs.Materials_Terrain_Layer_1_NormalStrength_Meta),
            new ScalarMatPropInfo("Layer_1_FresnelStrength", "_Layer_1_FresnelStrength", 0.1f, MaterialPropertyDefs.Materials_Terrain_Layer_1_FresnelStrength_Meta),
            new ScalarMatPropInfo("Layer_2_NormalStrength", "_Layer_2_NormalStrength", 1.0, MaterialPropertyDefs.Materials_Terrain_Layer_2_NormalStrength_Meta),
            new ScalarMatPropInfo("Layer_2_FresnelStrength", "_Layer_2_FresnelStrength", 0.1f, MaterialPropertyDefs.Materials_Terrain_Layer_2_FresnelStrength_Meta),
            new ScalarMatPropInfo("Layer_3_NormalStrength", "_Layer_3_NormalStrength", 1.0, MaterialPropertyDefs.Materials_Terrain_Layer_3_NormalStrength_Meta),
            new ScalarMatPropInfo("Layer_3_FresnelStrength", "_Layer_3_FresnelStrength", 0.1f, MaterialPropertyDefs.Materials_Terrain_Layer_3_FresnelStrength_Meta),
            new ScalarMatPropInfo("LightMapStrength", "_LightmapStrength", 0, MaterialPropertyDefs.Materials_LightMapStrength_Meta),
            new ScalarMatPropInfo("LightMapAoStrength", "_LightmapAoStrength", 0, MaterialPropertyDefs.Materials_LightMapAoStrength_Meta),
            new ScalarMatPropInfo("Transparency", "_Transparency", 0, MaterialPropertyDefs.Materials_Transparency_Meta),
            new ScalarMatPropInfo("Layer_0_uv", "_Layer_0_Scale", 100, MaterialPropertyDefs.Materials_Terrain_Layer_0_uv_Meta),
            new ScalarMatPropInfo("Layer_1_uv", "_Layer_1_Scale", 100, MaterialPropertyDefs.Materials_Terrain_Layer_1_uv_Meta),
            new ScalarMatPropInfo("Layer_2_uv", "_Layer_2_Scale", 100, MaterialPropertyDefs.Materials_Terrain_Layer_2_uv_Meta),
            new ScalarMatPropInfo("Layer_3_uv", "_Layer_3_Scale", 100, MaterialPropertyDefs.Materials_Terrain_Layer_3_uv_Meta)
        };

        /// <summary>
        /// The single keyword gates lightmapping and starts off. It pairs with the LightMap
        /// textures and strengths above.
        /// </summary>
        public List<KeywordMatPropInfo> KeywordPropAndShaderKeys { get; } = new List<KeywordMatPropInfo>
        {
            new KeywordMatPropInfo("LightmapEnabled", "_LIGHTMAP", false, MaterialPropertyDefs.Materials_LightmapEnabled_Meta)
        };

        public List<CustomMatPropInfo> CustomPropAndShaderKeys { get; } = new List<CustomMatPropInfo>
        {
        };
    }

    /// <summary>
    /// Extension methods that set material values by writing directly into the material's
    /// dictionaries with the indexer. A missing key is added, and an existing value is replaced.
    /// </summary>
    public static class MatConstructionHelpers
    {

        /// <summary>
        /// Switches the material to the "Velletra/Unlit" shader. It only changes the shader string
        /// and does not touch any stored parameters.
        /// </summary>
        public static void SetAsUnlit(this GenericMaterialAssetHoloStreamComponent mat)
        {
            mat.Shader = "Velletra/Unlit";
        }

        /// <summary>
        /// Stores the texture identifier under "MainTex", the same name the descriptions above use
        /// for their main texture slot.
        /// </summary>
        public static void SetMainTex(this GenericMaterialAssetHoloStreamComponent mat, HoloComponentIdentifier val)
        {
            mat.TextureParameters["MainTex"] = val;
        }

        public static void SetNormalMap(this GenericMaterialAssetHoloStreamComponent mat, HoloComponentIdentifier val)
        {
            mat.TextureParameters["NormalMap"] = val;
        }

        
        /// <summary>
        /// Writes the value under "EmissionStrength", the scalar name the particle description
        /// declares.
        /// </summary>
        public static void SetEmissionStrength(this GenericMaterialAssetHoloStreamComponent mat, double val)
        {
            mat.ScalarParameters["EmissionStrength"] = val;
        }
        
        public static void SetSmoothnessStrength(this GenericMaterialAssetHoloStreamComponent mat, double val)
        {
            mat.ScalarParameters["SmoothnessStrength"] = val;
        }

        /// <summary>
        /// The rect is stored under "MainTexUvs", the name that the particle description's normal
        /// and emission UV defaults refer to.
        /// </summary>
        public static void SetMainTexUvs(this GenericMaterialAssetHoloStreamComponent mat, Float4 val)
        {
            mat.VectorParameters["MainTexUvs"] = val;
        }

        public static void SetNormalMapUvs(this GenericMaterialAssetHoloStreamComponent mat, Float4 val)
        {
            mat.VectorParameters["NormalMapUvs"] = val;
        }

        /// <summary>
        /// Opacity mode is derived from alpha. For example, alpha 0.5 gives "transparent", while
        /// alpha 1 (or above) gives "opaque". The blend mode is written in both branches, so after
        /// any call both custom keys exist.
        /// </summary>
        public static void SetColor(this GenericMaterialAssetHoloStreamComponent mat, Color4F val)
        {
            mat.ColorParameters["Color"] = val;
            if (val.a < 1)
            {
                mat.CustomParameters["opacityMode"] = "transparent";
                mat.CustomParameters["transparencyBlendMode"] = "alphaTransparentBlend";
            }
            else
            {
                mat.CustomParameters["opacityMode"] = "opaque";
                mat.CustomParameters["transparencyBlendMode"] = "alphaTransparentBlend";
            }
        }

        /// <summary>
        /// The value becomes a grey specular color, so 0.3 gives (0.3, 0.3, 0.3, 1). Only a
        /// positive value sets workflowMode to "Specular"; zero or a negative value leaves any
        /// earlier workflowMode as it was.
        /// </summary>
        public static void SetReflectivity(this GenericMaterialAssetHoloStreamComponent mat, float val)
        {
            mat.ColorParameters["SpecularColor"] = new Color4F (val, val, val, 1);

            if (val > 0)
            {
                mat.CustomParameters["workflowMode"] = "Specular";
            }
        }

    }
    /// <summary>
    /// Copies a texture asset's settings into the string properties of a property set. The asset is
    /// held in a protected field so the video subclass can read its extra settings.
    /// </summary>
    public class TextureInitDataToProps : IInitDataToProps
    {
        protected TextureAssetHoloStreamComponent tex;
        public TextureInitDataToProps(TextureAssetHoloStreamComponent mat)
        {
            tex = mat;
        }

        /// <summary>
        /// The filter enum's name is lowercased. Both wrap directions are always written: "clamp"
        /// for the BlueNoise64 texture category and "repeat" for every other category.
        /// </summary>
        public virtual void InitData(PropertySetManager container)
        {
            container.GetStringProperty("name").UpdateInitValue(tex.Name);
            container.GetStringProperty("filter").UpdateInitValue(tex.TextureFilter.ToString().ToLowerInvariant());
            container.GetStringProperty("wrapu").UpdateInitValue(tex.TextureCategory == Base.Graphics.Image2D.ImageTextureTypeEnum.BlueNoise64 ? "clamp" : "repeat");
            container.GetStringProperty("wrapv").UpdateInitValue(tex.TextureCategory == Base.Graphics.Image2D.ImageTextureTypeEnum.BlueNoise64 ? "clamp" : "repeat");
        }
    }

    /// <summary>
    /// Texture init data for video textures: everything the base class writes, plus loop, playback
    /// time and volume.
    /// </summary>
    public class VideoTextureInitDataToProps : TextureInitDataToProps
    {
        public VideoTextureInitDataToProps(TextureAssetHoloStreamComponent mat) : base(mat)
        {

        }

        /// <summary>
        /// The base call must come first so name, filter and wrap are set. Loop becomes "Loop" or
        /// "None". Playback time is assigned through a wrapped playback generator at the
        /// content-assigned id and priority rather than as a plain init value. Volume is widened to
        /// double.
        /// </summary>
        public override void InitData(PropertySetManager container)
        {
            base.InitData(container);

            container.GetStringProperty("playbackLoop").UpdateInitValue(tex.VideoLoop ? "Loop" : "None");
            container.GetScalarProperty("playbackTime").UpdateValue(WellKnownAssignmentIds.ContentAssigned,
                WellKnownAssignmentIds.ContentAssignedPriority,
                new InitTimeWrappedGenerator(new ScalarGeneratorPlaybackBasic(tex.VideoAutoPlay, 0, tex.VideoPlaySpeed), 0));

            container.GetScalarProperty("playbackVolume").UpdateInitValue((double)tex.VideoAudioVolume);
        }
    }
    /// <summary>
    /// Init data for cube textures. It writes only fixed values and sets no wrap properties.
    /// </summary>
    public class CubeTextureInitDataToProps : IInitDataToProps
    {
        public CubeTextureInitDataToProps(CubeTextureAssetHoloStreamComponent mat)
        {

        }

        /// <summary>
        /// Every cube texture gets the name "CubeTex" and "trilinear" filtering, whatever asset it
        /// was built from.
        /// </summary>
        public virtual void InitData(PropertySetManager container)
        {
            container.GetStringProperty("name").UpdateInitValue("CubeTex");
            container.GetStringProperty("filter").UpdateInitValue("trilinear");

        }
    }
}
