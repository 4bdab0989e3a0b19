using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Velletra.Holo;
using Velletra.Holo.HoloComponents;

namespace Velletra.Comm.Prop.JournalInterop
{
    /// <summary>
    /// Defines and binds a set of properties in a container; Dispose releases them.
    /// </summary>
    public interface IPropertyBoundManager : IDisposable
    {
        void Setup(PropertySetManager container);
    }

    /// <summary>
    /// Writes stored data into a container's properties as their initial values.
    /// </summary>
    public interface IInitDataToProps
    {
        void InitData(PropertySetManager container);
    }

    /// <summary>
    /// Builds a renderer component from a container's current property values.
    /// </summary>
    public interface IPropsToHolo
    {
        Task<AHoloStreamComponent> ToHoloComponent(HoloRoot root, HoloNode parent, PropertySetManager container, string name);
    }

    /// <summary>
    /// A source of texture information while materials are built.
    /// </summary>
    public interface ITextureInfoYoinker
    {
    }

    /// <summary>
    /// A shader's properties: the property names, the shader keywords they drive, defaults and
    /// metadata.
    /// </summary>
    public interface IShaderDescription
    {
        List<ScalarMatPropInfo> ScalarPropAndShaderKeys { get; }
        List<VectorMatPropInfo> VectorPropAndShaderKeys { get; }
        List<ColorMatPropInfo> ColorPropAndShaderKeys { get; }
        List<BooleanMatPropInfo> BooleanPropAndShaderKeys { get; }
        List<TextureMatPropInfo> TexturePropAndShaderKeys { get; }
        List<VectorMatPropInfo> UvPropAndShaderKeys { get; }
        List<KeywordMatPropInfo> KeywordPropAndShaderKeys { get; }
        List<CustomMatPropInfo> CustomPropAndShaderKeys { get; }
    }
}
