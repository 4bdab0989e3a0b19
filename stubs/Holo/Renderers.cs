// Stand-in for the renderer engine (Velletra.Holo) that the host brings: renderers that keep what
// the property bindings tell them.
using System;
using System.Collections.Generic;
using Velletra.Base.Math;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.JournalInterop;

namespace Velletra.Holo.HoloComponents.JournalInterop
{
    /// <summary>
    /// A container context that can write its texture into a texture component.
    /// </summary>
    public interface IExportableTextureContext
    {
        void ExportIntoTextureComponent(TextureAssetHoloStreamComponent texture);
    }

    /// <summary>
    /// A material that keeps its values by shader keyword.
    /// </summary>
    public class HoloMaterialRenderer : IMaterialPropertyRenderer
    {
        public string Name;
        public string Shader;
        public readonly Dictionary<string, double> Scalars = new Dictionary<string, double>();
        public readonly Dictionary<string, Float4> Vectors = new Dictionary<string, Float4>();
        public readonly Dictionary<string, Color4F> Colors = new Dictionary<string, Color4F>();
        public readonly Dictionary<string, bool> Keywords = new Dictionary<string, bool>();
        public readonly Dictionary<string, PropertyId> Textures = new Dictionary<string, PropertyId>();
        public readonly Dictionary<string, Float4> TextureRects = new Dictionary<string, Float4>();
        public readonly Dictionary<string, string> Customs = new Dictionary<string, string>();

        public void SetName(string name) => Name = name;
        public string GetName() => Name;
        public void SetShader(string shader) => Shader = shader;
        public string GetShader() => Shader;
        public void SetScalarValue(string shaderKeyword, double value) => Scalars[shaderKeyword] = value;
        public double GetScalarValue(string shaderKeyword) => Scalars.GetValueOrDefault(shaderKeyword);
        public void SetVectorValue(string shaderKeyword, Float4 value) => Vectors[shaderKeyword] = value;
        public Float4 GetVectorValue(string shaderKeyword) => Vectors.GetValueOrDefault(shaderKeyword);
        public void SetColorValue(string shaderKeyword, Color4F value) => Colors[shaderKeyword] = value;
        public Color4F GetColorValue(string shaderKeyword) => Colors.GetValueOrDefault(shaderKeyword);
        public void SetKeyword(string shaderKeyword, bool enabled) => Keywords[shaderKeyword] = enabled;
        public bool GetKeywordValue(string shaderKeyword) => Keywords.GetValueOrDefault(shaderKeyword);
        public void SetTextureValue(string shaderKeyword, PropertyId texture) => Textures[shaderKeyword] = texture;
        public void SetTextureRect(string shaderKeyword, Float4 rect) => TextureRects[shaderKeyword] = rect;
        public Float4 GetTextureRectValue(string shaderKeyword) => TextureRects.GetValueOrDefault(shaderKeyword);
        public void SetCustomValue(string propKeyword, string value) => Customs[propKeyword] = value;
        public string GetCustomValue(string propKeyword) => Customs.GetValueOrDefault(propKeyword);

        /// <summary>
        /// A texture link names its component by id ("../{id}").
        /// </summary>
        public HoloComponentIdentifier GetTextureValue(string shaderKeyword) =>
            Textures.TryGetValue(shaderKeyword, out var link) && Guid.TryParse(link.Last(), out var id)
                ? new HoloComponentIdentifier(id)
                : HoloComponentIdentifier.Nothing;
    }

    /// <summary>
    /// A light that keeps its values in a light component.
    /// </summary>
    public class HoloLightRenderer : ILightPropertyRenderer
    {
        public readonly LightHoloComponent Light = new LightHoloComponent();

        public void SetEnabled(bool enabled) => Light.LightEnable = enabled;
        public void SetLightType(LightHoloComponent.LightTypeEnum lightType) => Light.LightType = lightType;
        public void SetShadowMode(LightHoloComponent.ShadowMode shadowMode) => Light.ShadowType = shadowMode;
        public void SetIntensity(double intensity) => Light.LightIntensity = (float)intensity;
        public void SetColor(Color4F color) => Light.LightColor = color;
        public void SetIndirectMultiplier(double multiplier) => Light.LightIndirectMultiplier = (float)multiplier;
        public void SetLightRange(double range) => Light.LightRange = (float)range;
        public void SetSpotAngleInnerDegrees(double degrees) => Light.SpotAngleInner = (float)degrees;
        public void SetSpotAngleOuterDegrees(double degrees) => Light.SpotAngleOuter = (float)degrees;
        public void SetShadowStrength(double strength) => Light.ShadowStrength = (float)strength;
    }

    /// <summary>
    /// A geometry; it takes no property values.
    /// </summary>
    public class HoloGeometryRenderer : IGeometryPropertyRenderer
    {
    }
}
