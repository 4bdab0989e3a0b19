/*
 * Operation that sets a property's value, pairing a PropertyId with one of eight typed assignment
 * objects. FromPb resolves a relative id against PropertyId.Root and picks the assignment class
 * from the message's value oneof. ToPb reverses both steps, writing the id relative to Root and
 * choosing the oneof field from the assignment's runtime type. ToOpInternal and ToTransientOp both
 * reuse ToPb, the latter tagged with a caller-supplied id.
 */
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop;
using System;

namespace Velletra.Comm.Comm.LocalTypes
{
    public class OpPropertyUpdateLive : OpLive, ITranslationFinalizingOperation
    {
        public PropertyId Property { get; set; }
        public IPropertyAssignmentLive Assignment { get; set; }

        public static string UniquePropertyUpdateKeyFor(PropertyId p, string assignmentId) => $"{p}-{assignmentId}";
        /// <summary>
        /// Requires Assignment to be set, or reading it throws NullReferenceException. Two
        /// assignments to one property with different ids get separate keys.
        /// </summary>
        public string UniqueKey => UniquePropertyUpdateKeyFor(Property, Assignment.AssignmentId);
        public override string[] RelevancyKeys
        {
            get
            {
                // IdStack length picks the keys. Below 2 there are none. At exactly 2, only Pop()
                // is returned. At 3 or more, both Pop() and Pop().Pop() are returned, each as its
                // string form.
                if (Property == null || Property.IdStack.Length < 2)
                    return Array.Empty<string>();
                else if (Property.IdStack.Length == 2) //One deep, parent is the scene
                    return new [] { Property.Pop().ToString() };
                else
                    return new [] {Property.Pop().ToString(), Property.Pop().Pop().ToString()};
            }
        }

        public OpPropertyUpdateLive() //For deserialization
        {
        }
        
        public static OpPropertyUpdateLive FromPb(OpUpdatePropertyValue op)
        {
            var opConverted = new OpPropertyUpdateLive();
            opConverted.Property = new PropertyId(op.V1.PropId);
            // After this step Property is absolute whatever the message held, so ToPb takes its
            // absolute branch for any operation read from a message.
            if (!opConverted.Property.IsAbsolute)
            {
                opConverted.Property = PropertyId.Resolve(PropertyId.Root, opConverted.Property); //Write relative properties as absolute downstream
            }
            
            // Each case reads only the field the oneof names. A message with no value set, or with
            // a kind lacking a case here, throws instead of leaving Assignment null.
            switch (op.V1.ValueTypeCase)
            {
                case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Scalar:
                    opConverted.Assignment = ScalarPropertyAssignmentLive.FromPb(op.V1.Scalar);
                    break;
                case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.String:
                    opConverted.Assignment = StringPropertyAssignmentLive.FromPb(op.V1.String);
                    break;
                case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Link:
                    opConverted.Assignment = LinkPropertyAssignmentLive.FromPb(op.V1.Link);
                    break;
                case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Vector:
                    opConverted.Assignment = VectorPropertyAssignmentLive.FromPb(op.V1.Vector);
                    break;
                case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Color:
                    opConverted.Assignment = ColorPropertyAssignmentLive.FromPb(op.V1.Color);
                    break;
                case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Boolean:
                    opConverted.Assignment = BooleanPropertyAssignmentLive.FromPb(op.V1.Boolean);
                    break;
                case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Json:
                    opConverted.Assignment = JsonPropertyAssignmentLive.FromPb(op.V1.Json);
                    break;
                case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Transform:
                    opConverted.Assignment = TransformPropertyAssignmentLive.FromPb(op.V1.Transform);
                    break;
                default:
                    throw new NotImplementedException("Unimplemented OpPropertyUpdateLive case");
            }

            return opConverted;
        }
        
        public OpUpdatePropertyValue ToPb()
        {
            var op = new OpUpdatePropertyValue {V1 = new OpUpdatePropertyValue.Types.V1()};

            // Absolute ids go out relative to Root, mirroring the resolution in FromPb. An id that
            // is already relative is written unchanged.
            if (Property.IsAbsolute)
            {
                op.V1.PropId = PropertyId.RelativeFromTo(PropertyId.Root, Property).ToPb(); //Write absolute properties as relative upstream
            }
            else
            {
                op.V1.PropId = Property.ToPb();
            }

            // Each assignment class fills exactly one oneof field. Any other type, or a null
            // Assignment (reported as <unassigned>), throws NotImplementedException.
            if (Assignment is ScalarPropertyAssignmentLive s)
                op.V1.Scalar = s.ToPb();
            else if (Assignment is StringPropertyAssignmentLive str)
                op.V1.String = str.ToPb();
            else if (Assignment is LinkPropertyAssignmentLive l)
                op.V1.Link = l.ToPb();
            else if (Assignment is VectorPropertyAssignmentLive v)
                op.V1.Vector = v.ToPb();
            else if (Assignment is ColorPropertyAssignmentLive c)
                op.V1.Color = c.ToPb();
            else if (Assignment is BooleanPropertyAssignmentLive b)
                op.V1.Boolean = b.ToPb();
            else if (Assignment is JsonPropertyAssignmentLive j)
                op.V1.Json = j.ToPb();
            else if (Assignment is TransformPropertyAssignmentLive t)
                op.V1.Transform = t.ToPb();
            else
                throw new NotImplementedException("Unimplemented propertyassignment type: '" + (Assignment?.GetType()?.Name ?? "<unassigned>") + "'");
            
            return op;
        }

        protected override Operation ToOpInternal() { return new Operation { UpdatePropertyValue = ToPb() }; }

        public override bool CanBeTransientOp() { return true; }
        public override TransientEvent ToTransientOp(string transId) { return new	TransientEvent{TransientJournalUpdate = new EvTransientJournalUpdate{V1 = new EvTransientJournalUpdate.Types.V1{UpdatePropertyValue = ToPb(), UniqueId = transId}}};}
    }
}
