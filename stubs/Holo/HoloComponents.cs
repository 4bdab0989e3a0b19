// Stand-in for the renderer engine (Velletra.Holo) that the host brings: components as plain data.
using System;
using System.Collections.Generic;
using Velletra.Base.Graphics.Image2D;
using Velletra.Base.Math;

namespace Velletra.Holo.HoloComponents
{
    /// <summary>
    /// Base of the components of a holo stream.
    /// </summary>
    public abstract class AHoloStreamComponent
    {
        public HoloComponentIdentifier ComponentId { get; set; }
    }

    /// <summary>
    /// A material: its shader and the shader's parameters by property keyword.
    /// </summary>
    public class GenericMaterialAssetHoloStreamComponent : AHoloStreamComponent
    {
        public string Name { get; set; }
        public string Shader { get; set; }
        public Dictionary<string, double> ScalarParameters { get; } = new Dictionary<string, double>();
        public Dictionary<string, Float4> VectorParameters { get; } = new Dictionary<string, Float4>();
        public Dictionary<string, Color4F> ColorParameters { get; } = new Dictionary<string, Color4F>();
        public Dictionary<string, HoloComponentIdentifier> TextureParameters { get; } = new Dictionary<string, HoloComponentIdentifier>();
        public Dictionary<string, bool> KeywordParameters { get; } = new Dictionary<string, bool>();
        public Dictionary<string, string> CustomParameters { get; } = new Dictionary<string, string>();
    }

    /// <summary>
    /// A texture or video asset.
    /// </summary>
    public class TextureAssetHoloStreamComponent : AHoloStreamComponent
    {
        public enum TextureFilterEnum
        {
            Point,
            Bilinear,
            Trilinear
        }

        public string Name { get; set; }
        public ImageTextureTypeEnum TextureCategory { get; set; }
        public TextureFilterEnum TextureFilter { get; set; } = TextureFilterEnum.Trilinear;
        public bool VideoLoop { get; set; }
        public bool VideoAutoPlay { get; set; }
        public float VideoPlaySpeed { get; set; } = 1;
        public float VideoAudioVolume { get; set; } = 1;
    }

    /// <summary>
    /// A cube-map texture asset.
    /// </summary>
    public class CubeTextureAssetHoloStreamComponent : AHoloStreamComponent
    {
    }

    /// <summary>
    /// A light.
    /// </summary>
    public class LightHoloComponent : AHoloStreamComponent
    {
        public enum LightTypeEnum
        {
            Point,
            Directional,
            Spot
        }

        public enum ShadowMode
        {
            None,
            Soft,
            Hard
        }

        public bool LightEnable { get; set; } = true;
        public LightTypeEnum LightType { get; set; }
        public ShadowMode ShadowType { get; set; } = ShadowMode.Hard;
        public float LightIntensity { get; set; } = 1;
        public Color4F LightColor { get; set; } = Color4F.Yellow;
        public float LightIndirectMultiplier { get; set; }
        public float LightRange { get; set; } = 10;
        public float SpotAngleInner { get; set; } = 30;
        public float SpotAngleOuter { get; set; } = 40;
        public float ShadowStrength { get; set; } = 1;
    }

    /// <summary>
    /// Key and value pairs of a holo stream.
    /// </summary>
    public class MetadataHoloStreamComponent : AHoloStreamComponent
    {
        public class MetadataEntry
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }
    }

    /// <summary>
    /// What a holo file tells of itself: bounds, format version and metadata.
    /// </summary>
    public class RootMetadataHoloStreamComponent : AHoloStreamComponent
    {
        public AxisAlignedBoundingBox OverallBounds { get; set; }
        public Version ReadHoloVersion { get; set; }
        public List<MetadataHoloStreamComponent.MetadataEntry> Metadata { get; set; }
    }
}
