/*
 * Declares a Color4F colour property whose diagnostic view adds read-only access to its colour
 * metadata beside the generic value interface.
 */
using Velletra.Base.Math;
using Velletra.Base.Settings;

namespace Velletra.Comm.Prop.ColorProp
{
    /// <summary>
    /// A colour property.
    /// </summary>
    public interface IColorProperty : IProperty<Color4F>, IColorPropertyDiagnostics
    {
    }

    public interface IColorPropertyDiagnostics : IPropertyDiagnostics<Color4F>
    {
        IReadonlySetting<ColorPropertyMetadata> Meta { get; }
    }
}
