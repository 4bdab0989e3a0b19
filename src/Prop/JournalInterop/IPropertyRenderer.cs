/*
 * Interfaces through which a renderer is driven from a container's properties: a material
 * addressed by shader keyword, a light set through typed setters, an empty geometry interface, and
 * a renderer that attaches its own context to a container. Material values are written and read
 * back by the same keyword string, except textures, whose getter returns a HoloComponentIdentifier
 * rather than the PropertyId the setter takes.
 */
using System;
using Velletra.Base.Math;
using Velletra.Holo;
using Velletra.Holo.HoloComponents;

namespace Velletra.Comm.Prop.JournalInterop
{
    /// <summary>
    /// A renderer that attaches its own context to the container it is bound to.
    /// </summary>
    public interface IContextProvidingPropertyRenderer
    {
        /// <summary>
        /// The caller owns the returned IDisposable and is the one to dispose it.
        /// </summary>
        IDisposable SetupContext(PropertySetManager container);
    }

    /// <summary>
    /// The renderer's material, driven by material properties.
    /// </summary>
    public interface IMaterialPropertyRenderer
    {
        void SetName(string name);
        string GetName();
        void SetShader(string shader);
        string GetShader();
        void SetScalarValue(string shaderKeyword, double value);
        double GetScalarValue(string shaderKeyword);
        void SetVectorValue(string shaderKeyword, Float4 value);
        Float4 GetVectorValue(string shaderKeyword);
        void SetColorValue(string shaderKeyword, Color4F value);
        Color4F GetColorValue(string shaderKeyword);
        void SetKeyword(string shaderKeyword, bool enabled);
        bool GetKeywordValue(string shaderKeyword);
        void SetTextureValue(string shaderKeyword, PropertyId texture);
        HoloComponentIdentifier GetTextureValue(string shaderKeyword);
        /// <summary>
        /// The rect is set per keyword, separately from the texture assigned through
        /// SetTextureValue.
        /// </summary>
        void SetTextureRect(string shaderKeyword, Float4 rect);
        Float4 GetTextureRectValue(string shaderKeyword);
        void SetCustomValue(string propKeyword, string value);
        string GetCustomValue(string propKeyword);
    }

    /// <summary>
    /// The renderer's light, driven by light properties.
    /// </summary>
    public interface ILightPropertyRenderer
    {
        /// <summary>
        /// Setters only, so the light's state cannot be read back through this interface.
        /// </summary>
        void SetEnabled(bool enabled);
        void SetLightType(LightHoloComponent.LightTypeEnum lightType);
        void SetShadowMode(LightHoloComponent.ShadowMode shadowMode);
        void SetIntensity(double intensity);
        void SetColor(Color4F color);
        void SetIndirectMultiplier(double multiplier);
        void SetLightRange(double range);
        void SetSpotAngleInnerDegrees(double degrees);
        void SetSpotAngleOuterDegrees(double degrees);
        void SetShadowStrength(double strength);
    }

    /// <summary>
    /// The renderer's geometry.
    /// </summary>
    public interface IGeometryPropertyRenderer
    {
    }
}
