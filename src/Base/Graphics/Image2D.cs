// Velletra.Base.Graphics.Image2D names the namespace of ImageTextureTypeEnum, so this type sits in
// Velletra.Comm, where its users are.
namespace Velletra.Comm
{
    /// <summary>
    /// A 2D image, as handed to thumbnail callbacks.
    /// </summary>
    public class Image2D
    {
    }
}
