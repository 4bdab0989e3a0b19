/*
 * Exercises the live journal, which applies journal entries to property state on a root
 * PropertySetManager, together with its undo/redo stack, recording and replay, the journal
 * simplifier, op watchers and the local posting path. Helpers build entries from an id, a live op,
 * a whole-second timestamp and a connection. LoadedJournal feeds a first batch through
 * ReceiveEntireJournal, and tests then push further entries one at a time with RecvOperation.
 * Assertions read state back through the root's search helpers or through the journal's active-op
 * queries. Most scenarios work on object o1 and its size property, and the entry ids and seconds
 * follow the order in which entries arrive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Protobuf.WellKnownTypes;
using Velletra.Base.Settings;
using Velletra.Comm;
using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.NotifyApi;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.LiveJournal;
using Velletra.Comm.Prop;
using Xunit;
using PropertyMetadata = Velletra.Comm.Comm.LiveTypes.PropertyMetadata;
using RestApiEndpoint = Velletra.Comm.RestApiEndpoint;
using ConnectionStatusEnum = Velletra.Comm.Comm.LiveApi.ConnectionStatusEnum;

namespace Velletra.Tests
{
    public class JournalTests
    {
        /// <summary>
        /// Shared id of the size property on object o1. Declare declares it, Set writes it and
        /// SizeValue reads it, so a test must receive the create and the declare before a value can
        /// be read.
        /// </summary>
        static readonly PropertyId Size = new PropertyId("/objects/o1/size");

        /// <summary>
        /// Converts the live op with ToOp and stamps the entry with whole seconds. The connection
        /// defaults to c1, the id the undo test gives the stack as its local connection.
        /// </summary>
        static JournalEntry Entry(string id, OpLive op, int sec, string conn = "c1") =>
            new JournalEntry { Id = id, Op = op.ToOp(), Time = new Timestamp { Seconds = sec }, ConnectionId = conn };

        /// <summary>
        /// Op that creates /objects/o1 with content type content1; every test that uses it sends it
        /// before any declare or set under that path.
        /// </summary>
        static OpLive Create() =>
            new OpCreateObjectLive(null, new PropertyId("/objects/o1"), "u1", new ContentTypeId("content1"));

        /// <summary>
        /// Declares size as a scalar with default 1, so SizeValue reads 1 right after the
        /// declaration. Passing readOnly marks the metadata read-only, and the posting test relies
        /// on this to build a property whose writes it expects to be refused.
        /// </summary>
        static OpLive Declare(bool readOnly = false) => new OpDeclarePropertyLive
        {
            Property = Size,
            Declaration = new AnyPropertyDeclaration
            {
                Scalar = new ScalarPropertyDeclaration
                {
                    Default = 1,
                    Meta = new ScalarPropertyMetadata { Base = new PropertyMetadata { Name = "size", IsReadonly = readOnly } },
                },
            },
        };

        /// <summary>
        /// Assigns a constant to a scalar property. The assignment id defaults to a, and the
        /// watcher test sorts updates into categories by that id.
        /// </summary>
        static OpPropertyUpdateLive Set(PropertyId p, float v, string assignment = "a") => new OpPropertyUpdateLive
        {
            Property = p,
            Assignment = new ScalarPropertyAssignmentLive { AssignmentId = assignment, GeneratorPb = new ScalarPropertyValue { Constant = v } },
        };

        /// <summary>
        /// Removal op naming the journal entry ids to remove; the removal type is None, Undo or
        /// Redo.
        /// </summary>
        static OpLive Remove(OpRemoveOpsLive.RemovalTypes type, params string[] ids) =>
            new OpRemoveOpsLive(type) { OpsToRemove = ids.ToList() };

        /// <summary>
        /// Reads the current size value, or null when the lookup finds nothing, because the
        /// null-conditional stops before Current.
        /// </summary>
        static double? SizeValue(PropertySetManager root) => root.SearchForScalarValueSimple(Size)?.Current.Value.Value;

        /// <summary>
        /// The system generator factories are initialized before CreateRoot receives the set.
        /// </summary>
        static PropertySetManager NewRoot()
        {
            var factories = new Velletra.Comm.Prop.Gen.GeneratorFactorySet();
            factories.InitializeSystemGeneratorFactories();
            return PropertySetManager.CreateRoot(factories);
        }

        /// <summary>
        /// Loads the given entries as the whole journal, stamped with the current UTC time, and
        /// returns root and journal so the caller can apply more ops and inspect state.
        /// </summary>
        static (PropertySetManager, LiveJournal) LoadedJournal(params JournalEntry[] entries)
        {
            var root = NewRoot();
            var lj = new LiveJournal(root);
            lj.ReceiveEntireJournal(new Journal { Entries = { entries } }, DateTime.UtcNow);
            return (root, lj);
        }

        [Fact]
        public void OpsAfterTheWholeJournalCreateDeclareAndSetAndRemovalUndoesTheSet()
        {
            var (root, lj) = LoadedJournal(Entry("e1", Create(), 1));
            // Only the create is in the loaded journal; the declare arrives live, and the value
            // reads the declared default 1.
            lj.RecvOperation(Entry("e2", Declare(), 2));
            Assert.Equal(1, SizeValue(root));

            // Setting 5 overrides the default. The object-creation receiver holds only the create,
            // and the three active operations are the create, the declare and the set.
            lj.RecvOperation(Entry("e3", Set(Size, 5), 3));
            Assert.Equal(5, SizeValue(root));
            Assert.Single(lj.GetObjectCreationReciever().LiveOps);
            Assert.Equal(3, lj.FetchAllActiveOperations().Operations.Count);

            // Removing e3 brings back the default 1, and only two active entries are expected to
            // remain after the four received.
            lj.RecvOperation(Entry("e4", Remove(OpRemoveOpsLive.RemovalTypes.None, "e3"), 4));
            Assert.Equal(1, SizeValue(root));
            Assert.Equal(2, lj.FetchAllActiveEntries().Count);
        }

        [Fact]
        public void VectorAndColourDeclaredWithNoDefaultKeepTheTypesDefault()
        {
            var (root, lj) = LoadedJournal(Entry("e1", Create(), 1));
            // Local helper declaring a property under o1 with the given declaration; here neither
            // declaration sets a default or metadata.
            OpLive Declare(string name, AnyPropertyDeclaration d) => new OpDeclarePropertyLive { Property = new PropertyId("/objects/o1/" + name), Declaration = d };

            lj.RecvOperation(Entry("e2", Declare("at", new AnyPropertyDeclaration { Vector = new VectorPropertyDeclaration() }), 2));
            lj.RecvOperation(Entry("e3", Declare("tint", new AnyPropertyDeclaration { Color = new ColorPropertyDeclaration() }), 3));

            // A declaration with no default leaves the value at the default of its value type.
            Assert.Equal(default, root.SearchForVectorValueSimple(new PropertyId("/objects/o1/at")).Current.Value.Value);
            Assert.Equal(default, root.SearchForColorValueSimple(new PropertyId("/objects/o1/tint")).Current.Value.Value);
        }

        [Fact]
        public void RedeclaringAPropertyAsAnotherTypeReplacesTheOldDeclaration()
        {
            // Size starts as a scalar with default 1, and e3 declares the same path again as a
            // string with default big.
            var (root, lj) = LoadedJournal(Entry("e1", Create(), 1), Entry("e2", Declare(), 2));
            var asString = new OpDeclarePropertyLive
            {
                Property = Size,
                Declaration = new AnyPropertyDeclaration { String = new StringPropertyDeclaration { Default = "big", Meta = new StringPropertyMetadata { Base = new PropertyMetadata { Name = "size" } } } },
            };

            lj.RecvOperation(Entry("e3", asString, 3));
            // The string lookup finds big, so the newer declaration of another type takes the
            // place of the scalar one.
            Assert.Equal("big", root.SearchForStringValueSimple(Size)?.Current.Value.Value);
        }

        [Fact]
        public void UndoThenRedoRestoresTheOpInJournalAndStack()
        {
            var (root, lj) = LoadedJournal(Entry("e1", Create(), 1), Entry("e2", Declare(), 2));
            var stack = new UndoRedoStack();
            // The stack is told c1 is local; every entry here comes from c1, and the set is
            // expected to become undoable.
            stack.UpdateLocalConnectionId("c1");
            // Each live entry goes to both the journal and the stack so that both see the same
            // sequence.
            void Recv(JournalEntry e) { lj.RecvOperation(e); stack.RecvOperation(e); }

            Recv(Entry("e3", Set(Size, 5), 3));
            var undo = stack.PopNextUndo();
            Assert.Equal(new[] { "e3" }, undo.OpIds);

            // The undo is an Undo-type removal of e3, posted as entry u1. The value falls back to
            // 1, and the redo on offer names u1 itself, so a redo removes the undo entry.
            Recv(Entry("u1", Remove(OpRemoveOpsLive.RemovalTypes.Undo, undo.OpIds.ToArray()), 4));
            Assert.Equal(1, SizeValue(root));
            var redo = stack.PopNextRedo();
            Assert.Equal(new[] { "u1" }, redo.OpIds);

            // Removing u1 brings back e3's value 5 and makes e3 undoable again. After it is popped
            // nothing is left, because e1 and e2 reached only the journal and never the stack.
            Recv(Entry("r1", Remove(OpRemoveOpsLive.RemovalTypes.Redo, redo.OpIds.ToArray()), 5));
            Assert.Equal(5, SizeValue(root));
            Assert.Equal(new[] { "e3" }, stack.PopNextUndo().OpIds);
            Assert.Null(stack.PopNextUndo());
        }

        [Fact]
        public void RecordSavedAndReplayedAndJournalSimplified()
        {
            var root = NewRoot();
            // The journal gets a recorder and is set up without loading a full journal, so all six
            // entries arrive live one by one.
            var lj = new LiveJournal(root) { debugRecordRecorder = new LiveJournalRecord() };
            lj.SetupWithoutFullJournal();
            // e5 writes to an object that is never created, and e6 creates a chat entry object;
            // neither touches o1's size.
            var entries = new[]
            {
                Entry("e1", Create(), 1), Entry("e2", Declare(), 2), Entry("e3", Set(Size, 5), 3), Entry("e4", Set(Size, 7), 4),
                Entry("e5", Set(new PropertyId("/objects/gone/size"), 2), 5),
                Entry("e6", new OpCreateObjectLive(null, new PropertyId("/objects/chat1"), "u1", new ContentTypeChatEntry("hi", DateTime.UtcNow, "u1", default)), 6),
            };
            foreach (var e in entries)
                lj.RecvOperation(e);
            // The record goes through a temporary file, is loaded into a new recorder and replayed
            // on a fresh journal, which must end with the last size value, 7.
            var path = Path.GetTempFileName();
            lj.SaveOutRecord(path);

            var record = new LiveJournalRecord();
            record.LoadFrom(path);
            File.Delete(path);
            var replayRoot = NewRoot();
            var replayed = new LiveJournal(replayRoot);
            replayed.SetupWithoutFullJournal();
            record.ReplayOn(replayed);
            Assert.Equal(7, SizeValue(replayRoot));

            // Simplifying the same entries with the flag set keeps e1, e2 and e4: e4 overwrites
            // the set e3, and the set on the missing object and the chat object are expected to be
            // dropped as well.
            var simple = JournalSimpifier.SimplifyAndReduce(new Journal { Entries = { entries } }, true);
            Assert.Equal(new[] { "e1", "e2", "e4" }, simple.Entries.Select(e => e.Id));
        }

        [Fact]
        public void WatchersFollowOpsReplacedByAnotherKindOrRemoved()
        {
            // The entry id is e followed by the second, so two entries built for the same second
            // share their id and time.
            LiveJournalEntry Live(OpLive op, int sec, string conn = "c1") => new LiveJournalEntry(op, Entry("e" + sec, op, sec, conn), ConstantSettings.True);
            var receiver = new LiveJournalOpReceiver();
            var declare = Live(Declare(), 1);
            var set = Live(Set(Size, 5), 2);
            // LiveOps is keyed by time; the watchers made afterwards see the declare at 1 and the
            // set at 2.
            receiver.LiveOps.Add(declare.Time, declare);
            receiver.LiveOps.Add(set.Time, set);
            var single = receiver.GetSingleEntryWatcher<OpPropertyUpdateLive>();
            var multi = receiver.GetOriginalMultiEntryWatcher<OpPropertyUpdateLive>();
            // Updates with assignment id a fall into the null category, and any other assignment
            // is categorized by its unique key.
            var byAssignment = receiver.GetCategorizedSingleEntryWatcher<string, OpPropertyUpdateLive>(op => op.Assignment.AssignmentId == "a" ? null : op.UniqueKey);
            Assert.Same(set.Op, byAssignment.FindCategoryWatcher(null).VisibleOperation.Value?.Op);

            // Replacing the set at time 2 with a declare from another connection empties the null
            // category, the single watcher and the multi watcher.
            receiver.LiveOps[set.Time] = Live(Declare(), 2, "c2");
            Assert.Null(byAssignment.FindCategoryWatcher(null).VisibleOperation.Value);
            Assert.Null(single.VisibleOperation.Value);
            Assert.Empty(multi.ActiveOps);

            // Putting a set with assignment b at time 2 files it under its own unique key, and the
            // single watcher shows it again.
            var setB = Live(Set(Size, 6, "b"), 2, "c3");
            receiver.LiveOps[set.Time] = setB;
            Assert.Same(setB.Op, byAssignment.FindCategoryWatcher(((OpPropertyUpdateLive)setB.Op).UniqueKey).VisibleOperation.Value?.Op);
            Assert.Same(setB.Op, single.VisibleOperation.Value?.Op);

            // Removing the entry at time 2 clears the single watcher.
            receiver.LiveOps.Remove(setB.Time);
            Assert.Null(single.VisibleOperation.Value);
        }

        [Fact]
        public void LocalOpsArePostedThroughLiveOpsSystemUnlessThePermissionSystemRefuses()
        {
            // The third entry declares /objects/o1/locked using the read-only declaration built
            // for size, giving a second property whose metadata is read-only.
            var (root, lj) = LoadedJournal(Entry("e1", Create(), 1), Entry("e2", Declare(), 2),
                Entry("e3", new OpDeclarePropertyLive { Property = new PropertyId("/objects/o1/locked"), Declaration = ((OpDeclarePropertyLive)Declare(true)).Declaration }, 3));
            // Collects every operation the posting path sends.
            var conn = new RecordingSession();
            // Both permission systems are combined; the test expects this pair to refuse the write
            // to the read-only property and the write under /users/u1.
            var perms = new MultiOperationsPermissionSystem(new IOperationsPermissionSystem[]
            {
                new UserPropertiesPostRestrictor(), new DefinedPropertiesValueAssigningOperationsPermissionSystem(root),
            });
            var system = new LiveOpsSystem(conn, lj, perms, null);

            // Three writes are created and posted, but only the write to o1's size is expected to
            // reach the session.
            var posted = system.Create(Set(Size, 5));
            posted.PostAndComplete();
            system.Create(Set(new PropertyId("/objects/o1/locked"), 5)).PostAndComplete();
            system.Create(Set(new PropertyId("/users/u1/size"), 5)).PostAndComplete();

            // The accepted op ends in PostedOp. The id sent has no leading slash, unlike the
            // PropertyId it came from, and no live handlers remain afterwards.
            Assert.Equal(LiveOpHandler.OperationState.PostedOp, posted.State.Value);
            var sent = Assert.Single(conn.Sent);
            Assert.Equal("objects/o1/size", sent.UpdatePropertyValue.V1.PropId.Id);
            Assert.Empty(system.LiveHandlers);
        }

        /// <summary>
        /// Records the journal entries a LiveOpHandler sends.
        /// </summary>
        class RecordingSession : ISessionCommunication
        {
            /// <summary>
            /// Every operation passed to SendJournalEntry, in order; the transient id is ignored.
            /// </summary>
            public List<Operation> Sent = new List<Operation>();
            public void SendJournalEntry(Operation op, string consumedTransientUniqueId) => Sent.Add(op);
            /// <summary>
            /// The connection status starts as Connected, and the local user is null.
            /// </summary>
            public IReadonlySetting<ConnectionStatusEnum> ServerConnectionStatus { get; } = new Setting<ConnectionStatusEnum>(ConnectionStatusEnum.Connected);
            public IReadonlySetting<ISessionCommunicationLocalUser> LocalCommUser { get; } = new Setting<ISessionCommunicationLocalUser>(null);
            public NotifyList<ISessionCommunicationRemoteUser> ConnectedUsers { get; } = new NotifyList<ISessionCommunicationRemoteUser>();
            public NotifyList<ISessionCommunicationRemoteUser> NotYetConnectedUsers { get; } = new NotifyList<ISessionCommunicationRemoteUser>();
            public RestApiEndpoint ServerEndpoint => null;
            public string SessionId => "s1";
#pragma warning disable CS0067
            /// <summary>
            /// The interface requires these events, but this class never raises them.
            /// </summary>
            public event Action<BeginReceiveFullJournal.Types.V1> BeginReceiveJournalEvent;
            public event Action<ReceiveJournalSectionEvent> ContinueReceiveJournalEvent;
            public event Action<JournalEntry> JournalOperationEvent;
            public event Action<TransientEntry> TransientEvent;
            public event Action JournalClearEvent;
            public event Action<string, UserToUserMessage> PeerRequestEvent;
            public event Action<double> PingEvent;
            public event Action<GenericMessage.Types.V1.Types.Category, string> GenericMessageEvent;
            public event Action<SessionClosedEventArgs> ClosedEvent;
            public event Action<string> ErrorEvent;
            public event Action SocketDeadEvent;
#pragma warning restore CS0067
            /// <summary>
            /// Members the posting test does not use throw NotSupportedException, so any call to
            /// them ends the test with that exception.
            /// </summary>
            public void SendTransientEvent(TransientEvent ev, bool toBeStored, bool toReturnToClient) => throw new NotSupportedException();
            public string CreateNewUniqueObjectId() => throw new NotSupportedException();
            public void Initialize(RestApiEndpoint ep, string sessionId, JournalRequestInfo journalReq) => throw new NotSupportedException();
            public void Shutdown() => throw new NotSupportedException();
            public void SendPeerMessage(UserToUserMessage msg, string toConnectionId) => throw new NotSupportedException();
            public void SendRequestRtcAuthorization(string deviceId, string clientId, Action<RtcAuthorization.Types.V2> response) => throw new NotSupportedException();
            public void SendPing() => throw new NotSupportedException();
            public void SendRequestTranslation(RequestTranslation.Types.V1 trans) => throw new NotSupportedException();
            public void SendKeepAlive() => throw new NotSupportedException();
            public ISessionCommunicationUser FindUserByConnectionId(string connid) => throw new NotSupportedException();
            public ISessionCommunicationUser FindUserByName(string name) => throw new NotSupportedException();
            public IEnumerable<ISessionCommunicationUser> FindUsersByName(string name) => throw new NotSupportedException();
        }
    }
}
