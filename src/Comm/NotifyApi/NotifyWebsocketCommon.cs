/*
 * Shared base for notify socket transports. Upstream messages are serialized to bytes for the
 * subclass's SendData. Incoming bytes are parsed into CommDownstream, and their dispatch is posted
 * to the receive scheduler. Status changes, errors, closes, pings and received messages are all
 * raised from scheduler tasks, so listeners run on that one thread rather than on socket threads.
 * Version-compat and ping messages are handled here, and every other message kind is forwarded
 * through RecvEvent. Unknown-version exceptions during dispatch are caught: fatal ones become an
 * error event and the rest are only logged.
 */
using System;
using Google.Protobuf;
using Velletra.Base.Core;
using Velletra.Base.Scheduler;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Comm.LiveTypes;
using Google.Protobuf.WellKnownTypes;
using Velletra.Comm.Comm.RestApi;
using CommUpstream = Velletra.Comm.Comm.NotifyTypes.CommUpstream;
using CommDownstream = Velletra.Comm.Comm.NotifyTypes.CommDownstream;

namespace Velletra.Comm.Comm.NotifyApi
{
    public abstract class NotifyWebsocketCommon : INotifyWebsocketRaw, INotifyWebsocket
    {
        /// <summary>
        /// Every event and every status write is posted through this scheduler.
        /// </summary>
        private IScheduler receiveScheduler;

        // Initialize this to the lowest supported API if no information is received from the server.
        private ServerUpstreamVersionCompatability.Types.V1 serverVersionCompat;

        /// <summary>
        /// This stays at DateTime.MinValue until a subclass sets it, so SecondsSinceInit returns a
        /// very large number before Initialize.
        /// </summary>
        protected DateTime                      initTime                = DateTime.MinValue;
        
        /// <summary>
        /// The setting is exposed as read-only. Internally it is cast back to Setting to be
        /// written, and only from scheduler tasks.
        /// </summary>
        public IReadonlySetting<ConnectionStatusEnum>       ConnectionStatus        { get; } = new Setting<ConnectionStatusEnum>(ConnectionStatusEnum.Closed);
        public event Action<CommDownstream>                 RecvEvent;
        public event Action<NotifyClosedEventArgs>          ClosedEvent;
        public event Action<string>                         ErrorEvent;
        public event Action<double>                         PingEvent;
        
        protected NotifyWebsocketCommon(IScheduler receiveScheduler)
        {
            this.receiveScheduler = receiveScheduler;
            // Until the server sends a Compat message, the default compatibility from
            // NotifyVersionInfo is used.
            serverVersionCompat = NotifyVersionInfo.GenerateDefaultServerCompatability();
        }

        public abstract void Initialize(RestApiEndpoint ep, bool providesPresence);
        public abstract void Shutdown();
        protected abstract void SendData(byte[] data);

        /// <summary>
        /// A null message is ignored without an error.
        /// </summary>
        public void SendUpstream(CommUpstream up)
        {
            if (up != null)
            {
                SendData(up.ToByteArray());
            }
        }

        /// <summary>
        /// The write is deferred so that ChangedEvent listeners run on the scheduler thread, not on
        /// the socket thread that noticed the change.
        /// </summary>
        protected void NotifyChangedStatus(ConnectionStatusEnum newStatus)
        {
            receiveScheduler.InsertTaskImmediate(() =>
            {
                ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = newStatus;
            },
            nameof(NotifyChangedStatus));
        }

        /// <summary>
        /// Parsing runs on the calling thread, and only dispatch is deferred. A message that fails
        /// to parse is logged and dropped.
        /// </summary>
        protected void ReceiveData(byte[] data)
        {
            CommDownstream comm;
            try
            {
                comm = CommDownstream.Parser.ParseFrom(data);
                receiveScheduler.InsertTaskImmediate(
                    () =>
                    {
                        SafeDispatch(() => DispatchGeneric(comm));
                    },
                    nameof(ReceiveData));
            }
            catch (InvalidProtocolBufferException e)
            {
                DebugOutput.Warning("Failed to parse notify websocket protobuf downstream message: " + e.Message);
            }
            catch (System.InvalidOperationException e)
            {
                DebugOutput.Warning("Failed to parse notify websocket protobuf downstream message (InvalidOperation): " + e.Message);
            }
        }

        /// <summary>
        /// Parsing finishes before this returns, so the receiver may reuse its buffer right away.
        /// The posted task holds only the parsed message.
        /// </summary>
        protected void ReceiveData(ReadOnlySpan<byte> data)
        {
            CommDownstream comm;
            try
            {
                comm = CommDownstream.Parser.ParseFrom(data);
                receiveScheduler.InsertTaskImmediate(() =>
                {
                    SafeDispatch(() => DispatchGeneric(comm));
                },
                nameof(ReceiveData));
            }
            catch (InvalidProtocolBufferException e)
            {
                DebugOutput.Warning("Failed to parse notify websocket protobuf downstream message: " + e.Message);
            }
            catch (System.InvalidOperationException e)
            {
                DebugOutput.Warning("Failed to parse notify websocket protobuf downstream message (InvalidOperation): " + e.Message);
            }
        }

        /// <summary>
        /// Only the two unknown-version exceptions are caught here. Other exceptions from handlers
        /// are not caught.
        /// </summary>
        private void SafeDispatch(Action act)
        {
            try
            {
                act();
            }
            catch (FatalUnknownVersionException e)
            {
                DebugOutput.Error("Received unknown protobuf for critical communications message: " + e.Message);
                ErrorEvent?.Invoke("Received unknown protobuf for critical communications message: " + e.Message);
            }
            catch (UnknownVersionException e)
            {
                DebugOutput.Log("Received unknown protobuf version: " + e.Message);
            }
        }

        private void DispatchGeneric(CommDownstream comm)
        {
            receiveScheduler.AssertIsInSchedulerThread();
            
            switch (comm.CommCase)
            {
                // None means no field of the oneof was set, which covers an empty message and a
                // kind this client cannot read.
                case CommDownstream.CommOneofCase.None:
                    DebugOutput.Warning("Unknown notify downstream communication protobuf. Ignoring.");
                    break;
                case CommDownstream.CommOneofCase.Compat:
                    HandleServerCompat(comm.Compat);
                    break;
                case CommDownstream.CommOneofCase.Ping:
                    HandlePing(comm.Ping);
                    break;
                // Every other message kind is forwarded to subscribers unchanged.
                default:
                    RecvEvent?.Invoke(comm);
                    break;
            }
        }

        private void HandleServerCompat(ServerUpstreamVersionCompatability commSupportedVersionData)
        {
            // The stored compatibility is replaced with the server's V1 data.
            serverVersionCompat = commSupportedVersionData.V1;
        }
        
        private void HandlePing(Ping c)
        {
            switch (c.VCase)
            {
                case Ping.VOneofCase.None:
                    // SafeDispatch catches this and only logs it, so a ping of unknown version is
                    // skipped.
                    throw new UnknownVersionException($"Unknown Ping version {c.VCase}.");
                case Ping.VOneofCase.V1:
                    // The value is the milliseconds between the message's SentTime and the local
                    // clock. For example, a SentTime 150 ms in the past gives 150.
                    PingEvent?.Invoke((DateTimeCache.UtcNow - c.V1.SentTime.ToDateTime()).TotalMilliseconds);
                    break;
            }
        }
        
        /// <summary>
        /// The maintained wrapper calls this as soon as a socket reports Connected, so the version
        /// information goes out before other traffic.
        /// </summary>
        public void SendConnInit()
        {
            var versionInfo = NotifyVersionInfo.GenerateLocalVersionSupportInfo();
            SendUpstream(new CommUpstream {
                Compat = new ClientDownstreamVersionCompatability { V1 = versionInfo },
            });
        }
        
        public double SecondsSinceInit()
        {
            return DateTimeCache.UtcNow.Subtract(initTime).TotalSeconds;
        }
        
        public void SendPing()
        {
            var pingPayload = new Ping
            {
                V1 = new Ping.Types.V1
                {
                    SentTime = Timestamp.FromDateTime(DateTimeCache.UtcNow),
                },
            };
            SendUpstream(new CommUpstream { Ping = pingPayload });
        }

        /// <summary>
        /// The upstream message has no field set, so it carries no content and only keeps the
        /// connection active.
        /// </summary>
        public void SendKeepAlive()
        {
            SendUpstream(new CommUpstream { } );
        }

        /// <summary>
        /// Socket threads call this, so the event is posted to the scheduler instead of being
        /// raised directly.
        /// </summary>
        protected void OnError(string err)
        {
            receiveScheduler.InsertTaskImmediate(() =>
            {
                ErrorEvent?.Invoke(err);
            },
            nameof(OnError));
        }

        protected void OnClosed(NotifyClosedEventArgs ev)
        {
            receiveScheduler.InsertTaskImmediate(() =>
            {
                ClosedEvent?.Invoke(ev);
            },
            nameof(OnClosed));
        }
    }
}
