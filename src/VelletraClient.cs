using System.Threading.Tasks;
using Velletra.Base.Scheduler;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Comm.NotifyApi;
using Velletra.Comm.Content;
using Velletra.Comm.Journals;
using Velletra.RtcCommon;
using VelletraCommon.ExternalAccess;

namespace Velletra.Comm
{
    /// <summary>
    /// What a host reaches through a client.
    /// </summary>
    public interface IVelletraClient
    {
        ContentHandler GetContentHandler();
    }

    /// <summary>
    /// A session with one server: its endpoint (with the user's token once logged in) and its
    /// content cache.
    /// </summary>
    public class VelletraClient : IVelletraClient
    {
        public RestApiEndpoint Endpoint { get; }

        private readonly ContentHandler content;

        public VelletraClient(RestApiEndpoint endpoint)
        {
            Endpoint = endpoint;
            content = new ContentHandler(endpoint);
        }

        public ContentHandler GetContentHandler() => content;

        /// <summary>
        /// One thread for the sockets' events of every client, since expressions share one engine.
        /// </summary>
        private static readonly IScheduler scheduler = new ThreadScheduler("VelletraClient");

        /// <summary>
        /// Live updates of users and rooms, once OpenNotify has run.
        /// </summary>
        public NotifyCommunication Notify { get; private set; }

        /// <summary>
        /// Opens the notify connection and asks it for the users and rooms; a guest provides no presence.
        /// </summary>
        public void OpenNotify(bool providesPresence)
        {
            Notify = new NotifyCommunication(null, scheduler);
            Notify.Initialize(Endpoint, providesPresence);
            Notify.UsersSystem.StartListeningAsync();
            Notify.RoomsSystem.StartListeningAsync();
        }

        /// <summary>
        /// Joins the room's live session: the journal the factory makes receives the room's journal
        /// and later entries through it, and its ops system posts through it. Completes once the
        /// journal is in; fails if the session reports an error, a dead socket or a close first.
        /// </summary>
        public Task<RoomJournal> JoinRoomAsync(string roomId, IJournalFactory factory)
        {
            var session = new SessionCommunication(null, scheduler, new RtcContext(), null);
            var room = factory.Create(session);
            var lj = room.Journal;
            var loaded = new TaskCompletionSource<RoomJournal>(TaskCreationOptions.RunContinuationsAsynchronously);
            session.BeginReceiveJournalEvent += b => lj.BeginReceivingJournalSections(b.SentTime?.ToDateTime());
            session.ContinueReceiveJournalEvent += e =>
            {
                lj.ReceiveJournalSection(e.partialJournal);
                // After a reconnection the journal comes again; its entries are known, the setup is done.
                if (e.isComplete && !loaded.Task.IsCompleted)
                {
                    lj.ConcludeReceivingJournalSections();
                    loaded.SetResult(room);
                }
            };
            void Fail(string why) => loaded.TrySetException(new NetworkRequestException($"Joining room '{roomId}' failed: {why}"));
            session.ErrorEvent += Fail;
            session.SocketDeadEvent += () => Fail("the live socket is dead");
            session.ClosedEvent += e => Fail("the server closed the session: " + e.Reason);
            session.JournalOperationEvent += lj.RecvOperation;
            session.TransientEvent += lj.RecvTransient;
            session.JournalClearEvent += lj.ClearAll;
            session.Initialize(Endpoint, roomId);
            return loaded.Task;
        }
    }
}
