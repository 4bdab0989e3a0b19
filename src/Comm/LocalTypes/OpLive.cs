/*
 * Holds local forms of journal operations and converts them to and from protobuf. ToOp checks
 * validity through CheckValidOp, asks the subclass to build the message, then stamps the execution
 * mode and batch. FromOp and FromTransient go the other way, dispatching on the oneof case to each
 * subclass's FromPb. BatchOps links several operations by giving them one shared batch id and
 * block-undo mode, which ToOp then writes out.
 */
using Velletra.Base.Core;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.Comm.LocalTypes
{
    public abstract class OpLive
    {
        /// <summary>
        /// Builds the operation-specific message. ToOp and ToString call it only after CheckValidOp
        /// has returned true.
        /// </summary>
        protected abstract Operation ToOpInternal();

        /// <summary>
        /// ToOp copies this value only when it is BlockUndo or Automatic. Any other value leaves
        /// the message's own default untouched.
        /// </summary>
        public Operation.Types.OperationExecutionModeEnum ExecMode { get; set; }
        public string ExecBatch { get; set; }

        public virtual string ProvidesRelevance
        {
            get { return null; }
        }

        public virtual string[] RelevancyKeys
        {
            get { return new string[] { }; }
        }

        /// <summary>
        /// Every op receives the same new GUID string and BlockUndo mode, replacing any earlier
        /// batch. An empty argument list does nothing.
        /// </summary>
        public static void BatchOps(params OpLive[] ops)
        {
            var batch = Guid.NewGuid().ToString();
            foreach (var item in ops) { item.ExecBatch = batch; item.ExecMode = Operation.Types.OperationExecutionModeEnum.BlockUndo; }
        }

        public Operation ToOp()
        {
            // Returns null for an invalid op instead of throwing, so callers must check the
            // result.
            if (!CheckValidOp()) { return null; }
            var ret = ToOpInternal();

            if (ExecMode == Operation.Types.OperationExecutionModeEnum.BlockUndo)
            {
                ret.OperationExecutionMode = Operation.Types.OperationExecutionModeEnum.BlockUndo;
                // Protobuf strings reject null, so an op in block-undo mode with no batch is sent
                // with an empty batch id.
                ret.OperationBatch = ExecBatch ?? "";
            }
            else if (ExecMode == Operation.Types.OperationExecutionModeEnum.Automatic)
            {
                ret.OperationExecutionMode = Operation.Types.OperationExecutionModeEnum.Automatic;
            }

            return ret;
        }

        protected virtual bool CheckValidOp()
        {
            return true;
        }

        /// <summary>
        /// The base returns a transient update carrying only the unique id, with no operation case
        /// set. Subclasses can override it to attach their own data.
        /// </summary>
        public virtual TransientEvent ToTransientOp(string transId)
        {
            return new TransientEvent()
            {
                TransientJournalUpdate = new EvTransientJournalUpdate()
                {
                    V1 = new EvTransientJournalUpdate.Types.V1()
                    {
                        UniqueId = transId
                    }
                }
            };
        }

        public abstract bool CanBeTransientOp();

        /// <summary>
        /// Returns null for a null input, for a case with no mapping, or when a subclass parser
        /// throws. A thrown exception is logged, and that journal entry is skipped.
        /// </summary>
        public static OpLive FromOp(Operation op)
        {
            try
            {
                if (op == null) { return null; }

                OpLive ol = null;

                switch (op.OpCase)
                {
                    case Operation.OpOneofCase.RemoveOps: ol = OpRemoveOpsLive.FromPb(op.RemoveOps); break;
                    case Operation.OpOneofCase.CreateObject: ol = OpCreateObjectLive.FromPb(op.CreateObject); break;
                    case Operation.OpOneofCase.UpdatePropertyValue: ol = OpPropertyUpdateLive.FromPb(op.UpdatePropertyValue); break;
                    case Operation.OpOneofCase.DeclareProperty: ol = OpDeclarePropertyLive.FromPb(op.DeclareProperty); break;
                    case Operation.OpOneofCase.UserAuthorityData: ol = OpUserAuthorityDataLive.FromPb(op.UserAuthorityData); break;

                    case Operation.OpOneofCase.Line2D: ol = OpLine2dLive.FromPb(op.Line2D); break;
                    case Operation.OpOneofCase.Image2D: ol = OpImage2dLive.FromPb(op.Image2D); break;
                    case Operation.OpOneofCase.Text2D: ol = OpText2dLive.FromPb(op.Text2D); break;
                    case Operation.OpOneofCase.Text2DModify: ol = OpText2dModifyLive.FromPb(op.Text2DModify); break;

                    case Operation.OpOneofCase.Line3D: ol = OpLine3dLive.FromPb(op.Line3D); break;
                    case Operation.OpOneofCase.Text3DModify: ol = OpText3dModifyLive.FromPb(op.Text3DModify); break;
                    case Operation.OpOneofCase.Image3D: ol = OpImage3dLive.FromPb(op.Image3D); break;
                    case Operation.OpOneofCase.Text3D: ol = OpText3dLive.FromPb(op.Text3D); break;

                    case Operation.OpOneofCase.SetPartHighlight: ol = OpSetPartHighlightLive.FromPb(op.SetPartHighlight); break;
                }

                // Assign the operation exec mode from the base operation
                if (ol != null)
                {
                    // The envelope's execution mode and batch are copied onto the parsed op, so a
                    // later ToOp reproduces them.
                    ol.ExecMode = op.OperationExecutionMode;
                    ol.ExecBatch = op.OperationBatch;
                    return ol;
                }

                return null;
            }
            catch (Exception e)
            {
                DebugOutput.Info("Failed to interpret operation. Operation in journal will be ignored:\n" + e);
                return null;
            }
        }

        /// <summary>
        /// Unlike FromOp, this path is not wrapped in try/catch and does not copy an execution mode
        /// or batch. RemoveOps, Text2DModify and Text3DModify have no transient case here and fall
        /// to null.
        /// </summary>
        public static OpLive FromTransient(EvTransientJournalUpdate op)
        {
            if (op == null) { return null; }

            switch(op.V1.OpCase)
            {
                case EvTransientJournalUpdate.Types.V1.OpOneofCase.Line2D: return OpLine2dLive.FromPb(op.V1.Line2D);
                case EvTransientJournalUpdate.Types.V1.OpOneofCase.Image2D: return OpImage2dLive.FromPb(op.V1.Image2D);
                case EvTransientJournalUpdate.Types.V1.OpOneofCase.Text2D: return OpText2dLive.FromPb(op.V1.Text2D);
                case EvTransientJournalUpdate.Types.V1.OpOneofCase.Line3D: return OpLine3dLive.FromPb(op.V1.Line3D);
                case EvTransientJournalUpdate.Types.V1.OpOneofCase.Image3D: return OpImage3dLive.FromPb(op.V1.Image3D);
                case EvTransientJournalUpdate.Types.V1.OpOneofCase.Text3D: return OpText3dLive.FromPb(op.V1.Text3D);
                case EvTransientJournalUpdate.Types.V1.OpOneofCase.CreateObject: return OpCreateObjectLive.FromPb(op.V1.CreateObject);
                case EvTransientJournalUpdate.Types.V1.OpOneofCase.SetPartHighlight: return OpSetPartHighlightLive.FromPb(op.V1.SetPartHighlight);
                case EvTransientJournalUpdate.Types.V1.OpOneofCase.UpdatePropertyValue: return OpPropertyUpdateLive.FromPb(op.V1.UpdatePropertyValue);
                case EvTransientJournalUpdate.Types.V1.OpOneofCase.UserAuthorityData: return OpUserAuthorityDataLive.FromPb(op.V1.UserAuthorityData);
                case EvTransientJournalUpdate.Types.V1.OpOneofCase.DeclareProperty: return OpDeclarePropertyLive.FromPb(op.V1.DeclareProperty);
                default:
                    return null;
            }
        }

        public override string ToString()
        {
            // Builds the full message just to name its case. Invalid ops print "Invalid Op"
            // instead.
            if (!CheckValidOp()) { return "Invalid Op"; }
            return ToOpInternal().OpCase.ToString();
        }
    }

    public class OpRemoveOpsLive : OpLive
    {
        public enum RemovalTypes
        {
            Undo, Redo, None
        }

        public RemovalTypes RemovalType;
        /// <summary>
        /// Ids of the operations to remove. It stays null for the obsolete V1 message and for ops
        /// built only through the constructor.
        /// </summary>
        public List<string> OpsToRemove;

        public OpRemoveOpsLive(RemovalTypes removalType)
        {
            RemovalType = removalType;
        }

        public static OpRemoveOpsLive FromPb(OpRemoveOps op)
        {
            // An obsolete V1 message is logged and yields an op with RemovalType None and no id
            // list.
            if (op.VCase == OpRemoveOps.VOneofCase.V1)
            {
                DebugOutput.Warning("Journal Parsing: Received an obsolete RemoveOps V1 message. Are you on the correct server?");
                return new OpRemoveOpsLive(RemovalTypes.None);
            }

            // Any V2 removal type other than Undo or Redo maps to None.
            var rt = RemovalTypes.None;
            if (op.V2.RemovalType == OpRemoveOps.Types.V2.Types.UndoRedoType.Undo) { rt = RemovalTypes.Undo; }
            if (op.V2.RemovalType == OpRemoveOps.Types.V2.Types.UndoRedoType.Redo) { rt = RemovalTypes.Redo; }

            return new OpRemoveOpsLive(rt) { OpsToRemove = op.V2.OpIds.ToList() };
        }

        public OpRemoveOps ToPb()
        {
            var rt = OpRemoveOps.Types.V2.Types.UndoRedoType.None;
            if (RemovalType == RemovalTypes.Redo) { rt = OpRemoveOps.Types.V2.Types.UndoRedoType.Redo; }
            if (RemovalType == RemovalTypes.Undo) { rt = OpRemoveOps.Types.V2.Types.UndoRedoType.Undo; }

            return new OpRemoveOps()
            {
                V2 = new OpRemoveOps.Types.V2()
                {
                    OpIds = { OpsToRemove ?? new List<string>() },
                    RemovalType = rt
                }
            };
        }

        protected override Operation ToOpInternal()
        {
            return new Operation() { RemoveOps = ToPb() };
        }

        /// <summary>
        /// Removal ops are never sent as transient updates.
        /// </summary>
        public override bool CanBeTransientOp()
        {
            return false;
        }
    }


    /// <summary>
    /// Base for ops that target a PropertyId. Without a ModifiedId the op is invalid, so ToOp
    /// returns null and ToString prints "Invalid Op".
    /// </summary>
    public abstract class OpModifyIdLive : OpLive
    {
        public PropertyId ModifiedId { get; set; }

        protected OpModifyIdLive(PropertyId modId)
        {
            ModifiedId = modId;
        }

        protected override bool CheckValidOp()
        {
            if (ModifiedId == null) { return false; }
            return true;
        }
    }
}
