/*
 * Runs a client WebSocket for one live session. Initialize builds the ws or wss address and
 * request headers, then connects on a background task; once the socket is open, it starts one
 * sender loop and one receiver loop. Outgoing payloads pass through a locked queue and a one-slot
 * semaphore that wakes the sender. Incoming fragments are gathered in a growing buffer and handed
 * to ReceiveData as whole binary messages. Shutdown cancels the shared token and drops the socket,
 * which ends both loops; send and receive failures route into it, while connect failures only
 * report Closed.
 */
using Velletra.Base.Core;
using Velletra.Base.Scheduler;
using Velletra.Comm.Comm.RestApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;

namespace Velletra.Comm.Comm.LiveApi
{
    public class SessionWebsocket : SessionWebsocketCommon
    {
        private ClientWebSocket socket;
        private ConnectionStatusEnum localStatus;

        /// <summary>
        /// Written by SendData and drained by TaskSocketSender, both under a lock on the queue
        /// itself.
        /// </summary>
        private Queue<ArraySegment<byte>> sendQueue = new Queue<ArraySegment<byte>>();

        /// <summary>
        /// Starts at zero with a maximum of one, so it works as a wake-up flag: several SendData
        /// calls between two sender waits collapse into one signal.
        /// </summary>
        private SemaphoreSlim dataToSendEvent = new SemaphoreSlim(0, 1);
        /// <summary>
        /// Passed to the background tasks and to every send and receive call; Shutdown cancels it
        /// to stop them together.
        /// </summary>
        private CancellationTokenSource socketCancelToken = new CancellationTokenSource();

        public SessionWebsocket(IScheduler receiveScheduler) : base(receiveScheduler)
        {
        }

        public override void Initialize(RestApiEndpoint ep, string sessionId)
        {
            initTime = DateTimeCache.UtcNow;

            localStatus = ConnectionStatusEnum.Connecting;
            NotifyChangedStatus(localStatus);

            string wsUriStr = $"ws://{ep.Server}/api/live/{sessionId}/v2";
            if (ep.UseSsl) wsUriStr = $"wss://{ep.Server}/api/live/{sessionId}/v2";

            Uri wsUri = new UriBuilder(wsUriStr).Uri;

            socket = new ClientWebSocket();
            SslFixery.ApplyToSocket(socket);

            // Only a null token skips the header; an empty one still sends "Bearer ".
            if (ep.AuthorizationToken != null)
                socket.Options.SetRequestHeader("Authorization", "Bearer " + ep.AuthorizationToken);

            if (!string.IsNullOrEmpty(ep.CustomerSubDomain))
                socket.Options.SetRequestHeader("X-Customer-Domain", ep.CustomerSubDomain);

            socket.Options.SetRequestHeader("RoomId", sessionId);
            socket.Options.SetBuffer(1024 * 64, 1024 * 64);
            socket.Options.KeepAliveInterval = TimeSpan.FromSeconds(20);

            localStatus = ConnectionStatusEnum.Connecting;
            NotifyChangedStatus(localStatus);

            // Connecting runs off the calling thread, so Initialize returns at once and the result
            // arrives later as a Connected or Closed status.
            Task.Run(() => DoConnect(wsUri), socketCancelToken.Token);
        }

        private async Task DoConnect(Uri uri)
        {
            try
            {
                // No token is given here, so Shutdown during the handshake does not abort the
                // connect itself.
                await socket.ConnectAsync(uri, CancellationToken.None);

                // The loops start only when the socket reports Open; otherwise nothing after
                // Connecting is raised here.
                if (socket.State == WebSocketState.Open)
                {
                    localStatus = ConnectionStatusEnum.Connected;
                    NotifyChangedStatus(localStatus);

                    Task.Run(TaskSocketSender, socketCancelToken.Token);
                    Task.Run(TaskSocketReceiver, socketCancelToken.Token);
                }
            }
            catch (OperationCanceledException)
            {
                // Useless message that we don't care about anymore.
            }
            catch (WebSocketException e)
            {
                DebugOutput.Out("logerror", "Socket failed to connect (wse): " + e.ToString());
                OnError($"Socket connection failed [{e.ErrorCode}]: {e.Message}");
                localStatus = ConnectionStatusEnum.Closed;
                NotifyChangedStatus(localStatus);
            }
            catch (Exception e)
            {
                DebugOutput.Out("logerror", "Socket failed to connect: " + e.ToString());
                OnError("Socket connection failed: " + e.Message);
                localStatus = ConnectionStatusEnum.Closed;
                NotifyChangedStatus(localStatus);
            }
        }

        private async Task TaskSocketSender()
        {
            // Runs until Shutdown nulls the socket or a caught exception breaks out.
            while (socket != null)
            {
                try
                {
                    // Repeats because SendData may enqueue more while a batch is awaiting
                    // SendAsync; those items go out on the next pass.
                    while (socket != null && socket.State == WebSocketState.Open && sendQueue.Count > 0)
                    {
                        List<ArraySegment<byte>> sendList;

                        // Copy and clear under the lock so the awaited sends run outside it and
                        // SendData is never blocked by network I/O.
                        lock (sendQueue)
                        {
                            sendList = sendQueue.ToList();
                            sendQueue.Clear();
                        }

                        foreach (var item in sendList)
                        {
                            // Shutdown can null the socket mid-batch, and the remaining items are
                            // then skipped.
                            if (socket != null)
                                await socket.SendAsync(item, WebSocketMessageType.Binary, true, socketCancelToken.Token);
                        }
                    }

                    // Wait forever until signaled
                    await dataToSendEvent.WaitAsync(socketCancelToken.Token);
                }
                catch (OperationCanceledException)
                {
                    // Useless message that we don't care about anymore.
                    break;
                }
                catch (WebSocketException e)
                {
                    DebugOutput.Out("logerror", "Socket is DEAD!!! " + e.ToString());
                    OnError($"Socket Closed [{e.ErrorCode}]: {e.Message}");
                    // Shutdown also cancels the token, which stops the receiver loop.
                    Shutdown();
                    break;
                }
                catch (Exception e)
                {
                    DebugOutput.Out("logerror", e.ToString());
                    OnError("Socket Closed: " + e.Message);
                    Shutdown();
                    break;
                }
            }

        }

        private async Task TaskSocketReceiver()
        {
            byte[] recvBuf = new byte[1024 * 1024 * 2]; // Two megs should be more than enough to receive most payloads
            int recvBufInd = 0;
            while (socket != null && socket.State == WebSocketState.Open)
            {
                try
                {
                    // Keeps at least 64 KB free after the gathered fragments, doubling and copying
                    // when short. With the 2 MB buffer, an index of 2,031,617 needs 2,097,153
                    // bytes, one past 2,097,152, so the buffer grows to 4 MB.
                    if(recvBufInd + (1024 * 64) > recvBuf.Length)
                    {
                        var newBuf = recvBuf;
                        recvBuf = new byte[recvBuf.Length * 2];
                        Array.Copy(newBuf, recvBuf, newBuf.Length);
                    }

                    // The segment covers all space after the earlier fragments, so the next
                    // fragment lands directly behind them.
                    var buf = new ArraySegment<byte>(recvBuf, recvBufInd, recvBuf.Length-recvBufInd);
                    WebSocketReceiveResult recv = await socket.ReceiveAsync(buf, socketCancelToken.Token);

                    // A partial message only advances the index; nothing is delivered until the
                    // final fragment arrives.
                    if(!recv.EndOfMessage)
                    {
                        recvBufInd += recv.Count;
                        continue;
                    }

                    // Text messages match no case, so they are dropped and the index is reset.
                    switch (recv.MessageType)
                    {
                        case WebSocketMessageType.Close:
                            localStatus = ConnectionStatusEnum.Closed;

                            // A normal closure is reported through OnClosed with the server's
                            // description; any other status is reported as an error. Either way
                            // the status ends as Closed and Shutdown follows.
                            switch (recv.CloseStatus)
                            {
                                case WebSocketCloseStatus.NormalClosure:

                                    OnClosed(new SessionClosedEventArgs()
                                    {
                                        Reason = recv.CloseStatusDescription,
                                        ShouldReconnect = recv.CloseStatus != WebSocketCloseStatus.InternalServerError
                                    });

                                    NotifyChangedStatus(localStatus);
                                    break;
                                default:
                                    OnError("Closed [" + recv.CloseStatus.ToString() + "]: " + recv.CloseStatusDescription);
                                    NotifyChangedStatus(localStatus);
                                    break;
                            }

                            Shutdown();
                            return;

                        case WebSocketMessageType.Binary:
                            // The length is all earlier fragments plus the final count from the
                            // buffer start. For example, fragments of 65,536 and 1,000 bytes give
                            // a 66,536-byte span.
                            ReceiveData(new Span<byte>(recvBuf, 0, recv.Count + recvBufInd));
                            break;
                    }
                    // Each complete message restarts at offset zero; a grown buffer is kept for
                    // later messages.
                    recvBufInd = 0;
                }
                catch (OperationCanceledException)
                {
                    // Useless message that we don't care about anymore.
                    break;
                }
                catch (Exception)
                {
                    // Other receive failures shut down without calling OnError.
                    Shutdown();
                    return;
                }
            }
        }

        /// <summary>
        /// The order matters: cancelling wakes waiting loops with OperationCanceledException, and
        /// nulling the field ends their socket checks. A repeated call still raises Closed, but
        /// finds no socket to dispose.
        /// </summary>
        public override void Shutdown()
        {
            localStatus = ConnectionStatusEnum.Closed;
            NotifyChangedStatus(localStatus);
            socketCancelToken.Cancel();

            if(socket != null)
            {
                WebSocket sock = socket;
                socket = null;
                try
                {
                    sock.Dispose();
                }
                catch (ObjectDisposedException) { }
            }
        }

        /// <summary>
        /// The segment wraps the caller's array, so changes to it before the sender runs show up in
        /// what is sent.
        /// </summary>
        protected override void SendData(byte[] data)
        {
            lock (sendQueue)
            {
                sendQueue.Enqueue(new ArraySegment<byte>(data));

                // The semaphore has a maximum of one, so release only when it is empty; a second
                // Release would throw SemaphoreFullException. The lock keeps another caller from
                // releasing between the check and the Release.
                if (dataToSendEvent.CurrentCount == 0)
                    dataToSendEvent.Release(1);
            }
        }

        /// <summary>
        /// Feeds bytes straight into ReceiveData, as if they had arrived on the socket.
        /// </summary>
        public void RecvTestMessage(byte[] garbage)
        {
            ReceiveData(garbage);
        }
    }
}
