namespace Velletra.Base.Graphics.Image2D
{
    /// <summary>
    /// The role of a texture map; the numbers match TextureContentType.TextureType where both have a member.
    /// </summary>
    public enum ImageTextureTypeEnum
    {
        Unknown = 0,
        ColorMap = 1,
        NormalMap = 2,
        SmoothnessMap = 6,
        MetallicMap = 7,
        AmbientOcclusionMap = 8,
        LightMap = 9,
        DetailAlbedoMap = 10,
        DetailNormalMap = 11,
        DetailAoMap = 12,
        Opacity = 13,
        LinearMultiMap = 14,
        BlueNoise64 = 15,
    }
}
