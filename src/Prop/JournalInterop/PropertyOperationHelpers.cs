/*
 * Builds OpPropertyUpdateLive messages that assign a value to a single property, with one builder
 * per value kind, and edits the transform parts of a transform op that has already been built. The
 * bool, scalar, string, link and transform builders each have a short overload that passes
 * assignment id "-" and priority 0 to the full form. The JSON, vector, color and enum builders
 * always use "-" and set no priority. Transform ops carry a TransformSet built by
 * BuildTransformSet. The UpdateKnownTransform methods change one part of that set in place, but
 * only after CheckIsValidTransformOpUpdate passes; otherwise they log a warning and leave the op
 * untouched.
 */
#pragma warning disable CS0672
#pragma warning disable CS0612
using System;
using Velletra.Base.Core;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop.VectorProp;
using Google.Protobuf;




namespace Velletra.Comm.Prop.JournalInterop
{
    public static class PropertyOperationHelpers
    {
        /// <summary>
        /// Short overload that calls the full form with assignment id "-" and priority 0, so both
        /// produce the same shape of op.
        /// </summary>
        public static OpPropertyUpdateLive BuildBoolPropertyOp(PropertyId id, BooleanPropertyValue pv)
        {
            return BuildBoolPropertyOp(id, pv, "-", 0);
        }

        /// <summary>
        /// Wraps pv, as given, in a boolean assignment keyed by assignmentId, and stores priority
        /// in the assignment's Priority field.
        /// </summary>
        public static OpPropertyUpdateLive BuildBoolPropertyOp(PropertyId id, BooleanPropertyValue pv, string assignmentId, int priority)
        {
            return new OpPropertyUpdateLive
            {
                Property = id,
                Assignment = new BooleanPropertyAssignmentLive
                {
                    AssignmentId = assignmentId,
                    GeneratorPb = pv,
                    Priority = priority,
                }
            };
        }

        public static OpPropertyUpdateLive BuildScalarPropertyOp(PropertyId id, ScalarPropertyValue pv)
        {
            return BuildScalarPropertyOp(id, pv, "-", 0);
        }

        /// <summary>
        /// Unlike the other typed builders here, scalar assignments store the priority in
        /// OverridingPriority rather than Priority.
        /// </summary>
        public static OpPropertyUpdateLive BuildScalarPropertyOp(PropertyId id, ScalarPropertyValue pv, string assignmentId, int priority)
        {
            return new OpPropertyUpdateLive
            {
                Property = id,
                Assignment = new ScalarPropertyAssignmentLive
                {
                    AssignmentId = assignmentId,
                    GeneratorPb = pv,
                    OverridingPriority = priority,
                }
            };
        }

        public static OpPropertyUpdateLive BuildStringPropertyOp(PropertyId id, StringPropertyValue pv)
        {
            return BuildStringPropertyOp(id, pv, "-", 0);
        }
        /// <summary>
        /// Same pattern as the boolean builder: pv goes into GeneratorPb and priority goes into
        /// Priority.
        /// </summary>
        public static OpPropertyUpdateLive BuildStringPropertyOp(PropertyId id, StringPropertyValue pv, string assignmentId, int priority)
        {
            return new OpPropertyUpdateLive
            {
                Property = id,
                Assignment = new StringPropertyAssignmentLive
                {
                    AssignmentId = assignmentId,
                    GeneratorPb = pv,
                    Priority = priority,
                }
            };
        }

        public static OpPropertyUpdateLive BuildLinkPropertyOp(PropertyId id, LinkPropertyValue pv)
        {
            return BuildLinkPropertyOp(id, pv, "-", 0);
        }

        public static OpPropertyUpdateLive BuildLinkPropertyOp(PropertyId id, LinkPropertyValue pv, string assignmentId, int priority)
        {
            return new OpPropertyUpdateLive
            {
                Property = id,
                Assignment = new LinkPropertyAssignmentLive
                {
                    AssignmentId = assignmentId,
                    GeneratorPb = pv,
                    Priority = priority,
                }
            };
        }

        /// <summary>
        /// Has no priority overload: the assignment id is fixed to "-" and Priority is never set,
        /// so it keeps the message default.
        /// </summary>
        public static OpPropertyUpdateLive BuildJsonPropertyOp(PropertyId id, JsonPropertyValue pv)
        {

            return new OpPropertyUpdateLive
            {
                Property = id,
                Assignment = new JsonPropertyAssignmentLive
                {
                    AssignmentId = "-",
                    GeneratorPb = pv
                }
            };
        }

        /// <summary>
        /// Same fixed "-" id with no priority as the JSON builder, here for a vector value.
        /// </summary>
        public static OpPropertyUpdateLive BuildVectorPropertyOp(PropertyId id, VectorPropertyValue pv)
        {

            return new OpPropertyUpdateLive
            {
                Property = id,
                Assignment = new VectorPropertyAssignmentLive
                {
                    AssignmentId = "-",
                    GeneratorPb = pv
                }
            };
        }

        public static OpPropertyUpdateLive BuildColorPropertyOp(PropertyId id, ColorPropertyValue pv)
        {

            return new OpPropertyUpdateLive
            {
                Property = id,
                Assignment = new ColorPropertyAssignmentLive
                {
                    AssignmentId = "-",
                    GeneratorPb = pv
                }
            };
        }

        /// <summary>
        /// The enum is sent as a string assignment whose constant is v.ToString(). For example, a
        /// member named Left becomes "Left", and a value with no named member becomes its numeric
        /// text, so the target property must accept string assignments.
        /// </summary>
        public static OpPropertyUpdateLive BuildEnumPropertyOp<T>(PropertyId id, T v) where T : Enum
        {
            return new OpPropertyUpdateLive
            {
                Property = id,
                Assignment = new StringPropertyAssignmentLive
                {
                    AssignmentId = "-",
                    GeneratorPb = new StringPropertyValue
                    {
                        Constant = v.ToString()
                    }
                }
            };
        }

        public static OpPropertyUpdateLive BuildTransformPropertyOp(PropertyId id, TransformSet pv)
        {
            return BuildTransformPropertyOp(id, pv, "-", 0);
        }

        /// <summary>
        /// Transform assignments take the value through SetGeneratorPb rather than GeneratorPb, and
        /// the UpdateKnownTransform methods read it back from there.
        /// </summary>
        public static OpPropertyUpdateLive BuildTransformPropertyOp(PropertyId id, TransformSet pv, string assignmentId, int priority)
        {
            return new OpPropertyUpdateLive
            {
                Property = id,
                Assignment = new TransformPropertyAssignmentLive
                {
                    AssignmentId = assignmentId,
                    SetGeneratorPb = pv,
                    Priority = priority,
                }
            };
        }

        /// <summary>
        /// Position and rotation become constant vectors holding X, Y and Z, with W left at its
        /// default. Scale goes through VectorGeneratorBuilder.VectorOrUniformValue instead, so its
        /// value case may not be Constant, and UpdateKnownTransformScl checks for that.
        /// </summary>
        public static TransformSet BuildTransformSet(Float3 pos, Float3 rot, Float3 scl)
        {
            return new TransformSet
            {
                Srt = new TransformSetSRT
                {
                    TransformPos = new VectorPropertyValue { Constant = new Float4 { X = pos.X, Y = pos.Y, Z = pos.Z } },
                    RotationEuler = new VectorPropertyValue { Constant = new Float4 { X = rot.X, Y = rot.Y, Z = rot.Z } },
                    Scale = VectorGeneratorBuilder.VectorOrUniformValue(scl.FromPb().XYZ1)
                }
                    
            };
        }

        /// <summary>
        /// Assumes that the op already has a transform property as an assigment in the op
        /// </summary>
        public static void UpdateKnownTransformPos(OpPropertyUpdateLive op, Float3 pos)
        {
            // The guard comes first because the as cast and the Srt chain below would throw on any
            // other assignment type. The old position constant is replaced by a new Float4, with W
            // at its default.
            if (!CheckIsValidTransformOpUpdate(op)) return;
            (op.Assignment as TransformPropertyAssignmentLive).SetGeneratorPb.Srt.TransformPos.Constant = new Float4 { X = pos.X, Y = pos.Y, Z = pos.Z };
        }

        /// <summary>
        /// Assumes that the op already has a transform property as an assigment in the op
        /// </summary>
        public static void UpdateKnownTransformRot(OpPropertyUpdateLive op, Float3 rot)
        {
            // Same guard and replacement as for position, applied to the Euler rotation constant.
            if (!CheckIsValidTransformOpUpdate(op)) return;
            (op.Assignment as TransformPropertyAssignmentLive).SetGeneratorPb.Srt.RotationEuler.Constant = new Float4 { X = rot.X, Y = rot.Y, Z = rot.Z };
        }

        /// <summary>
        /// Assumes that the op already has a transform property as an assigment in the op
        /// </summary>
        public static void UpdateKnownTransformScl(OpPropertyUpdateLive op, Float3 scl)
        {
            // Same guard as for position and rotation.
            if (!CheckIsValidTransformOpUpdate(op)) return;
            
            // Only an existing Constant scale has its constant overwritten in place. Any other
            // value case is rebuilt through VectorOrUniformValue, just as BuildTransformSet built
            // it.
            if ((op.Assignment as TransformPropertyAssignmentLive).SetGeneratorPb.Srt.Scale.ValueTypeCase == VectorPropertyValue.ValueTypeOneofCase.Constant)
            {
                (op.Assignment as TransformPropertyAssignmentLive).SetGeneratorPb.Srt.Scale.Constant = new Float4 { X = scl.X, Y = scl.Y, Z = scl.Z };
            }
            else
            {
                (op.Assignment as TransformPropertyAssignmentLive).SetGeneratorPb.Srt.Scale = VectorGeneratorBuilder.VectorOrUniformValue(scl.FromPb().XYZ1);
            }
        }
        /// <summary>
        /// Returns false when the assignment is null or not a transform assignment, when the set is
        /// null, or when its Srt is null. The op itself is dereferenced directly and is expected to
        /// be non-null.
        /// </summary>
        private static bool CheckIsValidTransformOpUpdate(OpPropertyUpdateLive op)
        {
            if ((op.Assignment as TransformPropertyAssignmentLive)?.SetGeneratorPb?.Srt == null)
            {
                // Only a warning is logged; callers then return without changing the op.
                DebugOutput.Warning("Trying to update a transform op with unexpected property types");
                return false;
            }
            return true;

        }
    }
}
