/*
 * Keeps one client WebSocket to the endpoint's "/api/hub" or "/api/notify" path and moves binary
 * protobuf frames both ways. Initialize builds the socket and connects on a background task. Once
 * the socket is open, it starts a sender loop and a receiver loop. The sender loop drains a locked
 * queue that SendData fills and a one-slot semaphore wakes. The receiver loop joins message
 * fragments into a growing buffer and passes each complete binary message to the base class's
 * ReceiveData. Status changes go through NotifyChangedStatus. Shutdown cancels the shared token
 * and nulls the socket, which both loops check to stop.
 */
using System;
using System.Linq;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Velletra.Base.Core;
using Velletra.Base.Scheduler;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Comm.RestApi;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;


namespace Velletra.Comm.Comm.NotifyApi
{
    public class NotifyWebsocket : NotifyWebsocketCommon
    {
        /// <summary>
        /// Shutdown sets this to null, and the loops treat a null socket as the signal to exit.
        /// </summary>
        private ClientWebSocket socket;
        private ConnectionStatusEnum localStatus;

        /// <summary>
        /// Every access to the queue is under lock(sendQueue), because SendData runs on callers'
        /// threads while the sender loop drains it on a pool thread.
        /// </summary>
        private Queue<ArraySegment<byte>> sendQueue = new Queue<ArraySegment<byte>>();
        /// <summary>
        /// This semaphore starts at 0 with a maximum of 1, so it works as a wake-up flag. Several
        /// sends before the sender wakes cause only one release, and the sender then drains the
        /// whole queue.
        /// </summary>
        private SemaphoreSlim dataToSendEvent = new SemaphoreSlim(0, 1);

        /// <summary>
        /// The connect task, the sender and the receiver all share this one token, so a single
        /// Cancel in Shutdown stops every await that uses it.
        /// </summary>
        private CancellationTokenSource socketCancelToken = new CancellationTokenSource();
        
        
        // 'Provides presence' is whether the live api will 'automatically' provide presence information for this client.
        private bool providesPresence;

        public NotifyWebsocket(IScheduler receiveScheduler) : base(receiveScheduler)
        {
        }


        public override void Initialize(RestApiEndpoint ep, bool providesPresence)
        {
            // SecondsSinceInit measures from this time, and the maintained wrapper uses it to
            // decide whether an early close should end the retries.
            initTime = DateTimeCache.UtcNow;
            
            localStatus = ConnectionStatusEnum.Connecting;
            this.providesPresence = providesPresence;
            NotifyChangedStatus(localStatus);

            string url = "ws" + (ep.UseSsl ? "s" : "") + "://" + ep.Server + "/api/" + (providesPresence ? "hub" : "notify");
            Uri uri = new UriBuilder(url).Uri;

            socket = new ClientWebSocket();
            
            SslFixery.ApplyToSocket(socket);
            
            // This can't be set directly in the url..
            if (ep.AuthorizationToken != null)
            {
                socket.Options.SetRequestHeader("Authorization", "Bearer " + ep.AuthorizationToken);
            }

            if (!string.IsNullOrEmpty(ep.CustomerSubDomain))
            {
                socket.Options.SetRequestHeader("X-Customer-Domain", ep.CustomerSubDomain);
            }

            
            // The receive and send buffers are 64 KiB each. The receiver loop below also keeps at
            // least 64 KiB of free room in its own buffer.
            socket.Options.SetBuffer(65536, 65536);
            socket.Options.KeepAliveInterval = TimeSpan.FromSeconds(20);

            localStatus = ConnectionStatusEnum.Connecting;
            NotifyChangedStatus(localStatus);

            // Initialize returns as soon as this task is queued. The outcome only shows up as
            // later status, error or closed events on the receive scheduler.
            Task.Run(async () =>
            {
                try
                {
                    await socket.ConnectAsync(uri, CancellationToken.None);

                    // If the connect returns without the Open state, no loops start and the status
                    // stays Connecting.
                    if (socket.State == WebSocketState.Open)
                    {
                        localStatus = ConnectionStatusEnum.Connected;
                        NotifyChangedStatus(localStatus);

                        // The loops start only after the socket is open. SendData calls made
                        // before then wait in the queue, because the sender drains the queue
                        // before its first wait.
                        Task.Run(TaskSocketSender, socketCancelToken.Token);
                        Task.Run(TaskSocketReceiver, socketCancelToken.Token);
                    }
                }
                catch (OperationCanceledException) {}
                catch (WebSocketException e)
                {
                    // A failed connect is logged, raised as an error and reported as Closed. In
                    // the maintained wrapper, that Closed status is what triggers its reconnect
                    // handling.
                    DebugOutput.Out("error", $"NotifySocket connection failed [{e.ErrorCode}]: {e.Message}");
                    OnError($"NotifySocket connection failed [{e.ErrorCode}]: {e.Message}");
                    localStatus = ConnectionStatusEnum.Closed;
                    NotifyChangedStatus(localStatus);
                }
                catch (Exception e)
                {
                    DebugOutput.Out("error", "NotifySocket connection failed " + e.Message);
                    OnError("NotifySocket connection failed " + e.Message);
                    localStatus = ConnectionStatusEnum.Closed;
                    NotifyChangedStatus(localStatus);
                }
            }, socketCancelToken.Token);
        }

        private async Task TaskSocketSender()
        {
            // The outer loop runs until Shutdown nulls the socket. A WebSocket or other failure
            // shuts down the connection and stops the loop.
            while (socket != null)
            {
                try
                {
                    // The queue is copied and cleared under the lock, and the payloads are sent
                    // outside it, so SendData never blocks on a network await. Payloads are sent
                    // in the order they were queued.
                    while (socket != null && socket.State == WebSocketState.Open && sendQueue.Count > 0)
                    {
                        List<ArraySegment<byte>> payloadsToSend;
                        lock (sendQueue)
                        {
                            payloadsToSend = sendQueue.ToList();
                            sendQueue.Clear();
                        }

                        foreach (ArraySegment<byte> payload in payloadsToSend)
                        {
                            // The socket can be nulled by Shutdown partway through a batch.
                            // Payloads left in that batch are then not sent.
                            if(socket != null)
                                await socket.SendAsync(payload, WebSocketMessageType.Binary, true, socketCancelToken.Token);
                        }
                    }
                    
                    // The loop waits here until SendData releases the semaphore or the token is
                    // cancelled. Cancellation ends the loop through the catch below.
                    await dataToSendEvent.WaitAsync(socketCancelToken.Token);
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (WebSocketException e) //  Check For Dead Socket, Exception from shutting down the socket
                {
                    DebugOutput.Out("logerror", "Socket is DEAD!!! " + e.ToString());
                    // Any send failure tears down the whole connection. Shutdown reports Closed,
                    // which a wrapper can act on.
                    Shutdown();
                    break;
                }
                catch (Exception e)
                {
                    DebugOutput.Out("logerror", e.ToString());
                    Shutdown();
                    break;
                }
            }
        }

        private async Task TaskSocketReceiver()
        {
            // The buffer starts at 2 MiB and only grows. Its contents are reused for each message,
            // since recvBufInd goes back to 0.
            byte[] recvBuf = new byte[2048 * 1024];
            int recvBufInd = 0;

            while (socket != null && socket.State == WebSocketState.Open)
            {
                try
                {
                    // Upsize the recv buffer if it's less than 64KB from it's current size.
                    if (recvBufInd + 64 * 1024 > recvBuf.Length)
                    {
                        // For example, with 2,097,152 bytes and recvBufInd above 2,031,616, the
                        // buffer doubles to 4,194,304 bytes and the earlier fragments are copied
                        // in front.
                        byte[] temp = recvBuf;
                        recvBuf = new byte[recvBuf.Length * 2];
                        Array.Copy(temp, recvBuf, temp.Length);
                    }

                    // Each read goes into the free part of the buffer after the fragments already
                    // received.
                    WebSocketReceiveResult result = await socket.ReceiveAsync(new ArraySegment<byte>(recvBuf, recvBufInd, recvBuf.Length - recvBufInd), socketCancelToken.Token);

                    // Handle incomplete payloads. Loop back around and add to the recvBufInd offset.
                    if (!result.EndOfMessage)
                    {
                        // A fragment only moves the offset. The message is passed on once the
                        // final fragment arrives.
                        recvBufInd += result.Count;
                        continue;
                    }
                    
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        // result.CloseStatus => cs 1011 (InternalServerError) means we don't retry, cs 1000 means we've gone through the graceful shutdown protocol ie some other client connected with the same userId.
                        localStatus = ConnectionStatusEnum.Closed;
                        // Only a normal closure raises the closed event with the server's
                        // description. Any other close status is raised as an error. Both paths
                        // then mark Closed and shut down.
                        if (result.CloseStatus == WebSocketCloseStatus.NormalClosure)
                        {
                            OnClosed(new NotifyClosedEventArgs { Reason = result.CloseStatusDescription, ShouldReconnect = result.CloseStatus != WebSocketCloseStatus.InternalServerError });
                            NotifyChangedStatus(localStatus);
                        }
                        else
                        {
                            OnError("Closed [" + result.CloseStatus + "]: " + result.CloseStatusDescription);
                            NotifyChangedStatus(localStatus);
                        }
                        Shutdown();
                        break;
                    }
                    
                    if (result.MessageType == WebSocketMessageType.Binary)
                    {
                        // The span covers all fragments. For example, fragments of 100 and 40
                        // bytes leave recvBufInd at 100 and Count at 40, so 140 bytes are parsed.
                        // Text messages are skipped.
                        ReceiveData(recvBuf.AsSpan(0, result.Count + recvBufInd));
                    }

                    // If the loop didn't exit early, reset the recv buffer offset. This is how messages are delimited now.
                    recvBufInd = 0;
                }
                catch (OperationCanceledException) { break; }
                catch (Exception)
                {
                    // Any other receive failure shuts the connection down without reporting an
                    // error.
                    Shutdown();
                    break;
                }
            }
        }


        /// <summary>
        /// This runs from outside and from both loops. A repeat call reports Closed again but
        /// disposes only once, because the socket is swapped to null before Dispose.
        /// </summary>
        public override void Shutdown()
        {
            localStatus = ConnectionStatusEnum.Closed;
            NotifyChangedStatus(localStatus);

            socketCancelToken.Cancel();

            if (socket != null)
            {
                ClientWebSocket tempsocket = socket;
                socket = null;
                tempsocket.Dispose();
            }
        }
        
        /// <summary>
        /// Data is queued even before the socket opens, and the sender loop sends it once it
        /// starts.
        /// </summary>
        protected override void SendData(byte[] data)
        {
            lock (sendQueue)
            {
                sendQueue.Enqueue(new ArraySegment<byte>(data));

                // This check keeps Release from going past the semaphore's maximum of 1. It runs
                // under the lock, so no other caller can release between the check and the Release.
                if (dataToSendEvent.CurrentCount == 0) 
                    dataToSendEvent.Release();
            }
        }

        /// <summary>
        /// Parses and dispatches the bytes through the normal receive path without any socket.
        /// </summary>
        public void RecvTestMessage(byte[] data)
        {
            // bypass other connection stuff, just receive the data
            ReceiveData(data);
        }
    }
}
