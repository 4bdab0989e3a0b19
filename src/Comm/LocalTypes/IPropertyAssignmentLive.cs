/*
 * Minimal contract for a live property assignment: just its string identifier.
 */
namespace Velletra.Comm.Comm.LocalTypes
{
    public interface IPropertyAssignmentLive
    {
        string AssignmentId { get; }
    }
}
