/*
 * Carries a JSON property assignment: an id, a priority and the JsonPropertyValue message, which
 * FromPb and ToPb pass across without conversion. New instances get the id "x", and FromPb
 * substitutes "default" when the message id is null.
 */
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.LocalTypes
{
    public class JsonPropertyAssignmentLive : IPropertyAssignmentLive
    {
        public string AssignmentId { get; set; } = "x";
		public int Priority { get; set; }
		public JsonPropertyValue GeneratorPb { get; set; }
		
        public static JsonPropertyAssignmentLive FromPb(JsonPropertyAssignment spa)
        {
            return new JsonPropertyAssignmentLive() { GeneratorPb = spa.Value, AssignmentId = spa.AssignmentId ?? "default", Priority = spa.Priority };
        }

        public JsonPropertyAssignment ToPb()
        {
            return new JsonPropertyAssignment { Priority = Priority, Value = GeneratorPb, AssignmentId = AssignmentId };
        }
    }
}
