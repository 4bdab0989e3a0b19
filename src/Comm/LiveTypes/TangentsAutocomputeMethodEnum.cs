/*
 * Protobuf-mapped choice of automatic tangent computation among Zero, Linear and Cubic; Zero is
 * the default.
 */
namespace Velletra.Comm.Comm.LiveTypes
{
    public enum TangentsAutocomputeMethodEnum
    {
        [Google.Protobuf.Reflection.OriginalName("Zero")] Zero = 0,
        [Google.Protobuf.Reflection.OriginalName("Linear")] Linear = 1,
        [Google.Protobuf.Reflection.OriginalName("Cubic")] Cubic = 2,
    }
}
