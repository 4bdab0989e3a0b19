/*
 * Carries a transform property assignment that either sets or modifies the transform, kept as the
 * raw TransformSet or TransformUpdate message, plus an id, a priority and a modify order.
 */
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.LocalTypes
{
    public class TransformPropertyAssignmentLive : IPropertyAssignmentLive
    {
        public string AssignmentId { get; set; } = "x";
		public int Priority { get; set; }
		public TransformSet SetGeneratorPb { get; set; }
		public TransformUpdate UpdateGeneratorPb { get; set; }
		public int UpdateOrder { get; set; }

        public static TransformPropertyAssignmentLive FromPb(TransformPropertyAssignment spa)
        {
            // Only the field named by the oneof case is kept, so at most one generator is
            // non-null, and both stay null when no case is set.
            return new TransformPropertyAssignmentLive() { SetGeneratorPb = spa.AssignmentTypeCase == TransformPropertyAssignment.AssignmentTypeOneofCase.SetValue ? spa.SetValue : null, UpdateGeneratorPb = spa.AssignmentTypeCase == TransformPropertyAssignment.AssignmentTypeOneofCase.ModifyValue ? spa.ModifyValue : null, AssignmentId = spa.AssignmentId ?? "default", Priority = spa.SetPriority, UpdateOrder = spa.ModifyOrder };
        }
        
        public TransformPropertyAssignment ToPb()
        {
            var tpa = new TransformPropertyAssignment { SetPriority = Priority, AssignmentId = this.AssignmentId ?? "default", ModifyOrder = UpdateOrder };
            if (UpdateGeneratorPb != null)
            {
                tpa.ModifyValue = UpdateGeneratorPb;
            }

            // Both fields belong to one protobuf oneof, and assigning one clears the other, so
            // when both generators are set, SetValue wins.
            if (SetGeneratorPb != null)
            {
                tpa.SetValue = SetGeneratorPb;
            }

            return tpa;
        }
    }
}
