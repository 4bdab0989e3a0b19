/*
 * Six mutable wrappers, one for each protobuf assignment message kind (scalar, string, link,
 * vector, color and boolean), convert between the wire message and a settable object. Each static
 * FromPb reads the message's fields into a new instance, and ToPb builds a new message from the
 * current properties. ToPb writes back the same fields FromPb reads, so a round trip keeps the
 * value, id, priority and, where present, method. The classes share no state, and the methods can
 * be called in any order.
 */
using Google.Protobuf;
using Velletra.Comm.Comm.LiveTypes;



namespace Velletra.Comm.Comm.LocalTypes
{
    /// <summary>
    /// Unlike the other five wrappers, this one carries OverridingPriority rather than Priority. It
    /// also carries a Method.
    /// </summary>
    public class ScalarPropertyAssignmentLive : IPropertyAssignmentLive
    {
        public ScalarPropertyAssignment.Types.ScalarPropertyMethod Method { get; set; }
        public int                      OverridingPriority { get; set; }

        /// <summary>
        /// The message's Value is held here under the name GeneratorPb, and ToPb writes it back
        /// into Value.
        /// </summary>
        public ScalarPropertyValue      GeneratorPb { get; set; }
        /// <summary>
        /// An instance made with new starts with the id "x". An instance made by FromPb takes the
        /// message's id instead.
        /// </summary>
        public string                   AssignmentId { get; set; } = "x";

        /// <summary>
        /// A null id on the incoming message becomes "default". The other fields are taken as they
        /// are.
        /// </summary>
        public static ScalarPropertyAssignmentLive FromPb(ScalarPropertyAssignment a)
        {
            return new ScalarPropertyAssignmentLive
            {
                GeneratorPb = a.Value,
                OverridingPriority = a.OverridingPriority,
                Method = a.Method,
                AssignmentId = a.AssignmentId ?? "default",
            };
        }

        /// <summary>
        /// Each call returns a new message built from the current property values, so later changes
        /// to this object don't alter messages already returned.
        /// </summary>
        public ScalarPropertyAssignment ToPb()
        {
            return new ScalarPropertyAssignment
            {
                Method = Method,
                OverridingPriority = OverridingPriority,
                Value = GeneratorPb,
                AssignmentId = AssignmentId,
            };
        }
    }

    /// <summary>
    /// This wrapper has no Method, so only the priority, value and id make the round trip.
    /// </summary>
    public class StringPropertyAssignmentLive : IPropertyAssignmentLive
    {
        public int              Priority { get; set; }
        public string           AssignmentId { get; set; } = "x";
        public StringPropertyValue   GeneratorPb { get; set; }

        
        /// <summary>
        /// FromPb here and in the wrappers below follows the same pattern as the scalar version:
        /// null ids become "default" and other fields are copied by assignment.
        /// </summary>
        public static StringPropertyAssignmentLive FromPb(StringPropertyAssignment spa)
        {
            return new StringPropertyAssignmentLive
            {
                GeneratorPb = spa.Value,
                AssignmentId = spa.AssignmentId ?? "default",
                Priority = spa.Priority,
            };
        }

        public StringPropertyAssignment ToPb()
        {
            return new StringPropertyAssignment
            {
                Priority = Priority,
                Value = GeneratorPb,
                AssignmentId = AssignmentId,
            };
        }
    }

    /// <summary>
    /// This is the same shape as the string wrapper, except that the value is a LinkPropertyValue.
    /// </summary>
    public class LinkPropertyAssignmentLive : IPropertyAssignmentLive
    {
        public int                      Priority { get; set; }

        public LinkPropertyValue      GeneratorPb { get; set; }
        public string                   AssignmentId { get; set; } = "x";

        public static LinkPropertyAssignmentLive FromPb(LinkPropertyAssignment spa)
        {
            return new LinkPropertyAssignmentLive
            {
                GeneratorPb = spa.Value,
                AssignmentId = spa.AssignmentId ?? "default",
                Priority = spa.Priority,
            };
        }

        public LinkPropertyAssignment ToPb()
        {
            return new LinkPropertyAssignment
            {
                Priority = Priority,
                Value = GeneratorPb,
                AssignmentId = AssignmentId,
            };
        }
    }

    /// <summary>
    /// The vector wrapper and the color wrapper below it keep both a plain Priority and a Method.
    /// </summary>
    public class VectorPropertyAssignmentLive : IPropertyAssignmentLive
    {
        public int Priority { get; set; }
        public VectorPropertyValue                  GeneratorPb { get; set; }
        /// <summary>
        /// The method is passed through FromPb and ToPb without any check or mapping.
        /// </summary>
        public VectorPropertyAssignment.Types.VectorPropertyMethod  Method { get; set; }
        public string                               AssignmentId { get; set; } = "x";

        public static VectorPropertyAssignmentLive FromPb(VectorPropertyAssignment spa)
        {
            return new VectorPropertyAssignmentLive
            {
                Method = spa.Method,
                GeneratorPb = spa.Value,
                AssignmentId = spa.AssignmentId ?? "default",
                Priority = spa.Priority,
            };
        }

        public VectorPropertyAssignment ToPb()
        {
            return new VectorPropertyAssignment
            {
                Method = Method,
                Priority = Priority,
                Value = GeneratorPb,
                AssignmentId = AssignmentId,
            };
        }
    }

    public class ColorPropertyAssignmentLive : IPropertyAssignmentLive
    {
        public int Priority { get; set; }
        public ColorPropertyValue                  GeneratorPb { get; set; }
        public ColorPropertyAssignment.Types.ColorPropertyMethod  Method { get; set; }
        public string                               AssignmentId { get; set; } = "x";

        public static ColorPropertyAssignmentLive FromPb(ColorPropertyAssignment spa)
        {
            return new ColorPropertyAssignmentLive
            {
                Method = spa.Method,
                GeneratorPb = spa.Value,
                AssignmentId = spa.AssignmentId ?? "default",
                Priority = spa.Priority,
            };
        }

        public ColorPropertyAssignment ToPb()
        {
            return new ColorPropertyAssignment
            {
                Method = Method,
                Priority = Priority,
                Value = GeneratorPb,
                AssignmentId = AssignmentId,
            };
        }
    }

    /// <summary>
    /// The boolean wrapper carries only priority, value and id, like the string and link wrappers.
    /// </summary>
    public class BooleanPropertyAssignmentLive : IPropertyAssignmentLive
    {
        public int Priority { get; set; }
        public BooleanPropertyValue                  GeneratorPb { get; set; }
        public string                               AssignmentId { get; set; } = "x";

        public static BooleanPropertyAssignmentLive FromPb(BooleanPropertyAssignment spa)
        {
            return new BooleanPropertyAssignmentLive
            {
                GeneratorPb = spa.Value,
                AssignmentId = spa.AssignmentId ?? "default",
                Priority = spa.Priority,
            };
        }

        public BooleanPropertyAssignment ToPb()
        {
            return new BooleanPropertyAssignment
            {
                Priority = Priority,
                Value = GeneratorPb,
                AssignmentId = AssignmentId,
            };
        }
    }
}
