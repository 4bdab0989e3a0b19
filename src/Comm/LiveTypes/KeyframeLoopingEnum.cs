namespace Velletra.Comm.Comm.LiveTypes
{
    /// <summary>
    /// Describes how an entity looping due to a keyframe content reaching its end.
    /// </summary>
    public enum KeyframeLoopingEnum
    {
        /// <summary>
        /// The numeric values are the wire format, so renumbering breaks compatibility with stored
        /// and remote data.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("Clamp")] Clamp = 0,
        [Google.Protobuf.Reflection.OriginalName("Loop")] Loop = 1,
        [Google.Protobuf.Reflection.OriginalName("LoopOffset")] LoopOffset = 2,
        [Google.Protobuf.Reflection.OriginalName("Mirror")] Mirror = 3,
    }
}
