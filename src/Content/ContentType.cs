/*
 * Content type descriptors, with a texture usage enum that is converted both ways to the image
 * library's ImageTextureTypeEnum. ContentType can only be built through subclasses.
 * TextureContentType carries a usage tag, MaterialContentType carries its own tag, and
 * GeometryContentType adds nothing. The extension methods classify a usage and translate it case
 * by case. The two translations are not inverses for every value, because unmatched values fall
 * back to ColorMap.
 */
using Velletra.Base.Graphics.Image2D;

namespace Velletra.Comm.Content
{
    public abstract class ContentType
    {
        /// <summary>
        /// The protected constructor leaves only derived types, such as the three below, able to
        /// create instances.
        /// </summary>
        protected ContentType() { }
    }

    public class TextureContentType : ContentType
    {
        public enum TextureType
        {
            /// <summary>
            /// Values carry explicit numbers, so a stored or transmitted usage keeps its meaning
            /// only as long as these numbers stay unchanged.
            /// </summary>
            Unspecified = 0,

            ///From Velletra.Base.Graphics.Image2D.ImageTextureTypeEnum
            ColorMap = 1,
            NormalMap = 2, // linear
            Skybox = 3,
            ArTracker = 4,
            Profile = 5,
            SmoothnessMap = 6, // linear
            MetallicMap = 7,
            AmbientOcclusionMap = 8,
            LightMap = 9, //increased brightness
            DetailAlbedoMap = 10,
            DetailNormalMap = 11, // linear
            DetailAoMap = 12,
            Opacity = 13, // black if transparent, white if opaque.  alpha not used.
            LinearMultiMap = 14, // this is typically used in GPU data, where we are just passing arbitrary numbers

            // WE HAVE LIMITED SPACE!!! Be careful how we use this space!
        }

        //Some functions of these look at these values
        public TextureType Usage;
    }

    public static class TextureContentTypeExtensions
    {
        /// <summary>
        /// Returns true for ColorMap, AmbientOcclusionMap, LightMap, DetailAlbedoMap and
        /// DetailAoMap, and false for the linear maps, Opacity, Metallic, Skybox, ArTracker,
        /// Profile and Unspecified.
        /// </summary>
        public static bool IsColorishMap(this TextureContentType.TextureType type)
        {
            switch (type)
            {
                case TextureContentType.TextureType.ColorMap:
                case TextureContentType.TextureType.AmbientOcclusionMap:
                case TextureContentType.TextureType.LightMap:
                case TextureContentType.TextureType.DetailAlbedoMap:
                case TextureContentType.TextureType.DetailAoMap:
                    return true;
                default:
                    return false;
            }
        }


        // enum may be between types:
        public static TextureContentType.TextureType ToTextureContentType(this ImageTextureTypeEnum v)
        {
            // Unknown maps to Unspecified. Every value without its own case, ColorMap included,
            // becomes ColorMap.
            switch (v)
            {
                case ImageTextureTypeEnum.AmbientOcclusionMap: return TextureContentType.TextureType.AmbientOcclusionMap;
                case ImageTextureTypeEnum.MetallicMap: return TextureContentType.TextureType.MetallicMap;
                case ImageTextureTypeEnum.LightMap: return TextureContentType.TextureType.LightMap;
                case ImageTextureTypeEnum.NormalMap: return TextureContentType.TextureType.NormalMap;
                case ImageTextureTypeEnum.SmoothnessMap: return TextureContentType.TextureType.SmoothnessMap;
                case ImageTextureTypeEnum.DetailAlbedoMap: return TextureContentType.TextureType.DetailAlbedoMap;
                case ImageTextureTypeEnum.DetailAoMap: return TextureContentType.TextureType.DetailAoMap;
                case ImageTextureTypeEnum.DetailNormalMap: return TextureContentType.TextureType.DetailNormalMap;
                case ImageTextureTypeEnum.Opacity: return TextureContentType.TextureType.Opacity;
                case ImageTextureTypeEnum.Unknown: return TextureContentType.TextureType.Unspecified;
                case ImageTextureTypeEnum.LinearMultiMap: return TextureContentType.TextureType.LinearMultiMap;
                default: return TextureContentType.TextureType.ColorMap;
            }
        }
        /// <summary>
        /// Skybox, ArTracker and Profile have no case here and fall to ColorMap, so they do not
        /// survive a round trip. For example, Skybox becomes ImageTextureTypeEnum.ColorMap, which
        /// converts back to ColorMap.
        /// </summary>
        public static ImageTextureTypeEnum ToImageContentType(this TextureContentType.TextureType v)
        {
            switch (v)
            {
                case TextureContentType.TextureType.AmbientOcclusionMap: return ImageTextureTypeEnum.AmbientOcclusionMap;
                case TextureContentType.TextureType.MetallicMap: return ImageTextureTypeEnum.MetallicMap;
                case TextureContentType.TextureType.LightMap: return ImageTextureTypeEnum.LightMap;
                case TextureContentType.TextureType.NormalMap: return ImageTextureTypeEnum.NormalMap;
                case TextureContentType.TextureType.SmoothnessMap: return ImageTextureTypeEnum.SmoothnessMap;
                case TextureContentType.TextureType.DetailAlbedoMap: return ImageTextureTypeEnum.DetailAlbedoMap;
                case TextureContentType.TextureType.DetailAoMap: return ImageTextureTypeEnum.DetailAoMap;
                case TextureContentType.TextureType.DetailNormalMap: return ImageTextureTypeEnum.DetailNormalMap;
                case TextureContentType.TextureType.Opacity: return ImageTextureTypeEnum.Opacity;
                case TextureContentType.TextureType.Unspecified: return ImageTextureTypeEnum.Unknown;
                case TextureContentType.TextureType.LinearMultiMap: return ImageTextureTypeEnum.LinearMultiMap;
                default: return ImageTextureTypeEnum.ColorMap;
            }
        }
    }

    public class MaterialContentType : ContentType
    {
        /// <summary>
        /// Unspecified is the only member, so every material usage currently has the value 0.
        /// </summary>
        public enum MaterialType
        {
            Unspecified = 0,

            // WE HAVE LIMITED SPACE!!! Be careful how we use this space!
        }
        public MaterialType Usage;
    }

    public class GeometryContentType : ContentType
    {
    }
}
