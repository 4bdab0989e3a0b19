/*
 * Tracks undo and redo history for operations that the local connection records in the journal.
 * RecvOperation takes each journal entry, skips entries from other connections, and pushes or
 * moves operation-id collections between the two stacks. The Pop methods hand the next collection
 * to the caller. Each push is paired with a counter Set and each pop with an Unset.
 * UpdateLocalConnectionId must supply a non-null id before any entry is recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Velletra.Base.Math;

using Velletra.Base;

using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;

namespace Velletra.Comm
{
    /// <summary>
    /// A collection of operations which should be deemed to be reversible in one unit
    /// </summary>
    public class UndoStackOperationCollection
    {
        public List<string> OpIds = new List<string>();
    }

    public class UndoRedoStack
    {
        /// <summary>
        /// Batch id of the top undo collection when that collection came from a BlockUndo op,
        /// otherwise null. It decides whether the next BlockUndo op merges into that collection.
        /// </summary>
        private string undoCommandTopBatchId;
        private string connId = null;
        public CountedBool RedoableCommandsCounter = new CountedBool();
        public CountedBool UndoableCommandsCounter = new CountedBool();
        private Stack<UndoStackOperationCollection> redoableCommands = new Stack<UndoStackOperationCollection>();
        private Stack<UndoStackOperationCollection> undoableCommands = new Stack<UndoStackOperationCollection>();

        /// <summary>
        /// Maps the id of an undo removal op to the op ids it removed. A later redo that removes
        /// that undo op can then push the same collection back onto the undo stack.
        /// </summary>
        private Dictionary<OperationIdLive, UndoStackOperationCollection> undoContents = new Dictionary<OperationIdLive, UndoStackOperationCollection>();

        public void UpdateLocalConnectionId(string newConnId)
        {
            // History belongs to one connection. A new id discards both stacks, the undo map and
            // the counters, while the same id keeps everything.
            if (connId == newConnId)
                return;

            this.undoableCommands.Clear();
            this.redoableCommands.Clear();
            this.undoContents.Clear();
            this.RedoableCommandsCounter.ForceUnset();
            this.UndoableCommandsCounter.ForceUnset();

            this.connId = newConnId;
        }

        public void RecvOperation(JournalEntry entry)
        {
            if (connId == null)
                return;

            if (!string.Equals(entry.ConnectionId, connId))
                return;

            if (entry.Op == null)
                return;

            // Ignore automatic ops
            if (entry.Op.OperationExecutionMode == Operation.Types.OperationExecutionModeEnum.Automatic)
                return;

            // Consecutive BlockUndo ops in the same batch are appended to the top collection, so
            // one undo reverts the whole batch.
            if (entry.Op.OperationExecutionMode == Operation.Types.OperationExecutionModeEnum.BlockUndo &&
                undoableCommands.Any())
            {
                var curr = undoableCommands.Peek();
                if (curr != null && undoCommandTopBatchId == entry.Op.OperationBatch)
                {
                    curr.OpIds.Add(entry.Id);
                    return;
                }
            }

            var opId = new OperationIdLive(entry.Id);
            var newEntry = new UndoStackOperationCollection {OpIds = {entry.Id}};

            if (entry.Op.OpCase == Operation.OpOneofCase.RemoveOps
                && entry.Op.RemoveOps.V2.RemovalType != OpRemoveOps.Types.V2.Types.UndoRedoType.None)
            {
                // An undo op goes onto the redo stack. The undone collection leaves the undo stack
                // only through PopNextUndo.
                if (entry.Op.RemoveOps.V2.RemovalType == OpRemoveOps.Types.V2.Types.UndoRedoType.Undo)
                {
                    this.redoableCommands.Push(newEntry);
                    this.RedoableCommandsCounter.Set();

                    undoContents[opId] = new UndoStackOperationCollection
                    {
                        OpIds = entry.Op.RemoveOps.V2.OpIds.ToList()
                    };
                }
                else if (entry.Op.RemoveOps.V2.RemovalType == OpRemoveOps.Types.V2.Types.UndoRedoType.Redo)
                {
                    var redoOpRemovalId = new OperationIdLive(entry.Op.RemoveOps.V2.OpIds.FirstOrDefault() ?? string.Empty);

                    undoableCommands.Push(undoContents[redoOpRemovalId]);
                    undoCommandTopBatchId = entry.Op.OperationExecutionMode ==
                                            Operation.Types.OperationExecutionModeEnum.BlockUndo
                        ? entry.Op.OperationBatch
                        : null;
                    UndoableCommandsCounter.Set();
                }
            }
            else
            {
                // Any ordinary op invalidates redo history, so the redo stack is emptied before
                // the op becomes the new undo top.
                this.RedoableCommandsCounter.ForceUnset();

                this.redoableCommands.Clear();
                this.undoableCommands.Push(newEntry);
                undoCommandTopBatchId =
                    entry.Op.OperationExecutionMode == Operation.Types.OperationExecutionModeEnum.BlockUndo
                        ? entry.Op.OperationBatch
                        : null;
                this.UndoableCommandsCounter.Set();
            }
        }

        public UndoStackOperationCollection PopNextRedo()
        {
            if (redoableCommands.Count == 0)
                return null;

            RedoableCommandsCounter.Unset();
            return redoableCommands.Pop();
        }

        public UndoStackOperationCollection PopNextUndo()
        {
            if (undoableCommands.Count == 0)
                return null;

            UndoableCommandsCounter.Unset();
            // Cleared so that a later op from the same batch starts a new collection instead of
            // merging into the one now on top.
            undoCommandTopBatchId = null;
            return undoableCommands.Pop();
        }
    }
}
