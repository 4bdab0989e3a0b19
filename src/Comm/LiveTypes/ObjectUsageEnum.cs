/*
 * Protobuf-mapped role an object plays, such as environment, avatar parts, lighting, tracking or
 * textures, with values 0 to 8 in declaration order.
 */
namespace Velletra.Comm.Comm.LiveTypes
{
    public enum ObjectUsageEnum
    {
        /// <summary>
        /// Object is 0, so an unset usage reads as a plain object.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("Object")] Object = 0,
        [Google.Protobuf.Reflection.OriginalName("Environment")] Environment = 1,
        [Google.Protobuf.Reflection.OriginalName("AvatarBody")] AvatarBody = 2,
        [Google.Protobuf.Reflection.OriginalName("AvatarHands")] AvatarHands = 3,
        [Google.Protobuf.Reflection.OriginalName("Lighting")] Lighting = 4,
        [Google.Protobuf.Reflection.OriginalName("ArTracker")] ArTracker = 5,
        [Google.Protobuf.Reflection.OriginalName("ImageTag")] ImageTag = 6,
        [Google.Protobuf.Reflection.OriginalName("Texture")] Texture = 7,
        [Google.Protobuf.Reflection.OriginalName("NormalMap")] NormalMap = 8,
    }
}
