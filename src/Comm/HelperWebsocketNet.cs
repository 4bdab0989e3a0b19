/*
 * Wraps a ClientWebSocket in a connect-then-pump cycle. Initialize builds the URI and headers and
 * starts DoConnect in the background; when the handshake opens, DoConnect starts one sender loop
 * and one receiver loop. Callers queue binary messages with SendData, which wakes the sender
 * through a one-count semaphore. The receiver joins fragments into one growing buffer and raises
 * MessageEvent for each complete binary message. Both loops share the socket field and one
 * cancellation token, and Shutdown, whether called from outside or from a loop after an error or
 * close frame, cancels that token and clears the socket so the loops stop, while LocalStatus
 * publishes the connection state.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using Velletra.Base.Core;
using Velletra.Base.ProcessSys;
using Velletra.Base.Settings;
using Google.Protobuf;

namespace Velletra.Comm.Comm
{
    public class HelperWebsocketNet
    {
        private ClientWebSocket socket = null;

        /// <summary>
        /// Signalled by SendData to wake the sender; with a maximum count of one, many sends
        /// between wake-ups collapse into a single wake-up, which is enough because the sender
        /// drains the whole queue each time.
        /// </summary>
        private SemaphoreSlim dataToSendEvent = new SemaphoreSlim(0, 1);
        /// <summary>
        /// Guarded by its own lock for both enqueue and drain; messages queued before the
        /// connection opens wait here and are sent once the sender starts.
        /// </summary>
        private Queue<ArraySegment<byte>> sendQueue = new Queue<ArraySegment<byte>>();

        public event Action<byte[], int> MessageEvent;
        public event Action<LiveApi.SessionClosedEventArgs> ClosedEvent;
        public event Action<string> ErrorEvent;

        public IReadonlySetting<LiveApi.ConnectionStatusEnum> LocalStatus { get { return localStatus; } }

        /// <summary>
        /// Backs LocalStatus; goes to Connected on an open handshake and to Closed on a connect
        /// failure, a close frame or Shutdown.
        /// </summary>
        private Setting<LiveApi.ConnectionStatusEnum> localStatus = new Setting<LiveApi.ConnectionStatusEnum>(LiveApi.ConnectionStatusEnum.Connecting);

        /// <summary>
        /// Shared by the connect task and both loops; once cancelled it is replaced only by the
        /// next Initialize.
        /// </summary>
        private CancellationTokenSource socketCancelToken = new CancellationTokenSource();


        public void Initialize(Velletra.Comm.RestApiEndpoint ep, string uripath)
        {
            localStatus.Value = LiveApi.ConnectionStatusEnum.Connecting;
            string wshead = "ws" + (ep.UseSsl ? "s" : "") + "://";
            string str = wshead + ep.Server + "/" + uripath;
            Uri uri = new UriBuilder(str).Uri;

            this.socket = new ClientWebSocket();
            SslFixery.ApplyToSocket(this.socket);

            // Headers travel in the opening handshake, so they are set here before DoConnect calls
            // ConnectAsync; a null token sends no Authorization header.
            if (ep.AuthorizationToken != null)
            {
                this.socket.Options.SetRequestHeader("Authorization", "Bearer " + ep.AuthorizationToken);
            }
            if (!string.IsNullOrEmpty(ep.CustomerSubDomain))
            {
                this.socket.Options.SetRequestHeader("X-Customer-Domain", ep.CustomerSubDomain);
            }

            // Receive and send buffers of 64 KiB each; the receiver also keeps at least this much
            // free in its own array before each receive.
            socket.Options.SetBuffer(1024 * 64, 1024 * 64);
            socket.Options.KeepAliveInterval = TimeSpan.FromSeconds(20);

            localStatus.Value = LiveApi.ConnectionStatusEnum.Connecting;
            // A token cancelled by an earlier Shutdown is replaced, so the new socket's tasks run.
            if (socketCancelToken.IsCancellationRequested)
                socketCancelToken = new CancellationTokenSource();
            // Connecting runs in the background, so Initialize returns while the status is still
            // Connecting.
            Task.Run(() => DoConnect(uri), socketCancelToken.Token);
        }

        private async Task DoConnect(Uri uri)
        {
            try
            {
                await this.socket.ConnectAsync(uri, CancellationToken.None);

                // The send and receive loops start only once the handshake leaves the socket Open;
                // a failed connect is reported through ErrorEvent and a Closed status.
                if (this.socket.State == WebSocketState.Open)
                {
                    localStatus.Value = LiveApi.ConnectionStatusEnum.Connected;

                    Task.Run(TaskSocketSender, socketCancelToken.Token);
                    Task.Run(TaskSocketReceiver, socketCancelToken.Token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (WebSocketException wse)
            {
                DebugOutput.Out("logerror", "NotifySocket failed to connect (wse): " + wse.ToString());
                ErrorEvent?.Invoke($"Socket connection failed [{wse.ErrorCode}]: {wse.Message}");
                localStatus.Value = LiveApi.ConnectionStatusEnum.Closed;
            }
            catch (Exception ex)
            {
                DebugOutput.Out("logerror", "NotifySocket failed to connect: " + ex.ToString());
                ErrorEvent?.Invoke("Socket connection failed: " + ex.Message);
                localStatus.Value = LiveApi.ConnectionStatusEnum.Closed;
            }
        }

        /// <summary>
        /// Alternates between draining the queue and waiting on dataToSendEvent; the loop ends on
        /// cancellation, or after a send failure, where it calls Shutdown so the receiver stops
        /// too.
        /// </summary>
        private async Task TaskSocketSender()
        {
            while (this.socket != null)
            {
                try
                {
                    while (this.socket != null && this.socket.State == WebSocketState.Open && sendQueue.Count > 0)
                    {
                        List<ArraySegment<byte>> queuedMessagesCopy;

                        // The queue is copied and cleared under the lock and sent outside it, so
                        // SendData callers never wait on a network send; the inner loop repeats in
                        // case more messages arrived during the sends.
                        lock (sendQueue)
                        {
                            queuedMessagesCopy = sendQueue.ToList();
                            sendQueue.Clear();
                        }

                        foreach (ArraySegment<byte> ba in queuedMessagesCopy)
                        {
                            if (this.socket != null)
                            {
                                // Each queued array goes out as one complete binary message.
                                await this.socket.SendAsync(ba, WebSocketMessageType.Binary, true, socketCancelToken.Token);
                            }
                        }
                    }

                    // If SendData released while messages were being sent, this wait returns at
                    // once and the new data is picked up on the next pass.
                    await dataToSendEvent.WaitAsync(socketCancelToken.Token);
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (WebSocketException wse)
                {
                    DebugOutput.Out("logerror", "Socket is DEAD!!! " + wse.ToString());
                    Shutdown();
                    break;
                }
                catch (Exception ex)
                {
                    DebugOutput.Out("logerror", ex.ToString());
                    Shutdown();
                    break;
                }
            }
        }

        /// <summary>
        /// Reads into one array, appending fragments at recvBufInd until EndOfMessage, so
        /// MessageEvent receives a whole message starting at index zero.
        /// </summary>
        private async Task TaskSocketReceiver()
        {
            byte[] recvBuf = new byte[1024 * 1024 * 2];
            int recvBufInd = 0;
            while (this.socket != null && this.socket.State == WebSocketState.Open)
            {
                try
                {
                    // Keeps at least 64 KiB free before each receive: with the initial
                    // 2,097,152-byte array, an index above 2,031,616 doubles it to 4,194,304 and
                    // copies the old contents; the array is never shrunk.
                    if (recvBufInd + (1024 * 64) > recvBuf.Length)
                    {
                        byte[] recvBuf2 = recvBuf;

                        recvBuf = new byte[recvBuf.Length * 2];  //expand array
                        Array.Copy(recvBuf2, recvBuf, recvBuf2.Length);
                    }

                    // Only the free tail from recvBufInd onward is offered, so earlier fragments
                    // stay in place.
                    WebSocketReceiveResult response = await this.socket.ReceiveAsync(new ArraySegment<byte>(recvBuf, recvBufInd, recvBuf.Length - recvBufInd), socketCancelToken.Token);

                    if (!response.EndOfMessage)
                    {
                        recvBufInd += response.Count;
                        continue;
                    }

                    // A close frame ends the loop in both branches: normal closure raises
                    // ClosedEvent with the server's description, and any other status raises
                    // ErrorEvent with the status and description.
                    if (response.MessageType == WebSocketMessageType.Close)
                    {
                        if (response.CloseStatus == WebSocketCloseStatus.NormalClosure)
                        {
                            ClosedEvent?.Invoke(new LiveApi.SessionClosedEventArgs() { Reason = response.CloseStatusDescription, ShouldReconnect = response.CloseStatus != WebSocketCloseStatus.InternalServerError });
                            localStatus.Value = LiveApi.ConnectionStatusEnum.Closed;
                            Shutdown();
                            break;
                        }
                        else
                        {
                            ErrorEvent?.Invoke("Closed [" + response.CloseStatus.ToString() + "]: " + response.CloseStatusDescription);
                            localStatus.Value = LiveApi.ConnectionStatusEnum.Closed;
                            Shutdown();
                            break;
                        }
                    }
                    else if (response.MessageType == WebSocketMessageType.Binary)
                    {
                        // The length is the earlier fragments plus this one; the same array is
                        // reused by the next receive, so a handler that keeps the bytes must copy
                        // them before returning.
                        MessageEvent?.Invoke(recvBuf, response.Count + recvBufInd);
                    }

                    // Text messages fall through to here and are dropped; the index is reset for
                    // the next message.
                    recvBufInd = 0;
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (Exception)
                {
                    // Any other failure shuts the connection down without raising an event.
                    Shutdown();
                    break;
                }
            }
        }

        /// <summary>
        /// Clears the socket field before disposing it so the loops, which test it for null, stop;
        /// a second call cancels the token again and skips the already null socket.
        /// </summary>
        public void Shutdown()
        {
            localStatus.Value = LiveApi.ConnectionStatusEnum.Closed;

            socketCancelToken.Cancel();
            if (socket != null)
            {
                var tmp = socket;
                socket = null;
                tmp.Dispose();
            }
        }

        public void SendData(byte[] data)
        {
            lock (sendQueue)
            {
                // The array is wrapped, not copied, so the caller must not change it until it has
                // been sent.
                sendQueue.Enqueue(new ArraySegment<byte>(data));
                // Release is skipped while a count is pending, because a second Release on a
                // semaphore with a maximum of one throws; the lock keeps another caller from
                // releasing between the check and the Release.
                if (dataToSendEvent.CurrentCount == 0)
                    dataToSendEvent.Release(1);
            }
        }
    }
}
