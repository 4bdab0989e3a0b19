/*
 * Protobuf-mapped comparison operator, numbered in groups: equality at 0 and 1, less-than at 10
 * and 11, greater-than at 20 and 21.
 */
namespace Velletra.Comm.Comm.LiveTypes
{
    public enum ComparisonMethod
    {
        [Google.Protobuf.Reflection.OriginalName("Equal")] Equal = 0,
        [Google.Protobuf.Reflection.OriginalName("NotEqual")] NotEqual = 1,
        /// <summary>
        /// Casting 2 through 9 to this enum yields unnamed values.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("Less")] Less = 10,
        [Google.Protobuf.Reflection.OriginalName("LessOrEqual")] LessOrEqual = 11,
        [Google.Protobuf.Reflection.OriginalName("GreaterOrEqual")] GreaterOrEqual = 20,
        [Google.Protobuf.Reflection.OriginalName("Greater")] Greater = 21,
    }
}
