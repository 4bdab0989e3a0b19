/*
 * Protobuf-mapped category for a stored object, from Holo through Material, with explicit values 0
 * to 11 in declaration order.
 */
namespace Velletra.Comm.Comm.LiveTypes
{
    public enum ObjectCategoryEnum
    {
        /// <summary>
        /// Unknown is 0, so a default or unset field of this type holds it. It is a separate value
        /// from Undetermined at 9.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("Unknown")] Unknown = 0,
        [Google.Protobuf.Reflection.OriginalName("Holo")] Holo = 1,
        [Google.Protobuf.Reflection.OriginalName("Image")] Image = 2,
        [Google.Protobuf.Reflection.OriginalName("HoloEnv")] HoloEnv = 3,
        [Google.Protobuf.Reflection.OriginalName("LightingContent")] LightingContent = 4,
        [Google.Protobuf.Reflection.OriginalName("Pdf")] Pdf = 5,
        [Google.Protobuf.Reflection.OriginalName("Video")] Video = 6,
        [Google.Protobuf.Reflection.OriginalName("HoloRec")] HoloRec = 7,
        [Google.Protobuf.Reflection.OriginalName("ObjectOriginal")] ObjectOriginal = 8,
        [Google.Protobuf.Reflection.OriginalName("Undetermined")] Undetermined = 9,
        [Google.Protobuf.Reflection.OriginalName("Script")] Script = 10,
        [Google.Protobuf.Reflection.OriginalName("Material")] Material = 11,
    }
}
