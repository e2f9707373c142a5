/*
 * Wraps a caller-supplied WebSocket in a connection object that retries connecting in the
 * background, tracks whether the socket is open and re-raises its open, close, error and message
 * events as its own. Connect attaches the private handlers and starts a retry loop. OnOpened and
 * OnSocketClosed are the only places IsConnected changes, and the loop polls it to know when to
 * stop. Send writes only when the socket reports Open, and Disconnect closes the socket and
 * detaches the handlers.
 */
using System;
using System.Threading.Tasks;
using Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;
using WebSocketSharp;
using ErrorEventArgs = WebSocketSharp.ErrorEventArgs;

namespace Calbelia.LightroomDesktopPlugin.Infrastructure.Implementations
{
    /// <summary>
    /// Implementation of the ILightroomConnection interface
    /// </summary>
    public class LightroomDesktopConnection : ILightroomConnection
    {
        // Fields
        private readonly WebSocket webSocket;
        /// <summary>
        /// Set to true in OnOpened and to false in OnSocketClosed. OnSocketError leaves it
        /// unchanged, so an error with no close after it keeps the last value.
        /// </summary>
        public bool IsConnected { get; private set; }

        public event EventHandler? Connected;
        public event EventHandler<CloseEventArgs>? Disconnected;
        public event EventHandler<ErrorEventArgs>? ErrorOccurred;
        public event EventHandler<string>? MessageReceived;

        // Constructor
        public LightroomDesktopConnection(WebSocket webSocket)
        {
            this.webSocket = webSocket;
        }

        // Methods

        public void Connect()
        {
            PluginLog.LogInfo($"Lightroom WebSocket URL: {webSocket.Url}");

            // Handlers must be attached before the first connect attempt, otherwise OnOpen could
            // fire before IsConnected is set and the loop would keep calling Connect. Those of an
            // earlier Connect are removed first, so each handler is attached once.
            UnsubscribeFromEvents();
            SubscribeToEvents();

            // Wait until connected to ws
            _ = Task.Run(async () =>
            {
                // This task is started but never awaited, so Connect returns at once. Callers
                // learn of success only through the Connected event or IsConnected, and failures
                // reach only the log.
                PluginLog.LogInfo("Task-start");
                try
                {
                    if (this.IsConnected)
                    {
                        PluginLog.LogInfo("Already connected");
                    }
                    else
                    {
                        // do connection logic

                        // only attempt to reconnect for a minute at most

                        int attempts = 0;
                        // attempts runs from 0 through 60, so there are up to 61 Connect calls
                        // about a second apart. The count logged on success is the number of
                        // one-second waits already done: if the first call opens the socket, the
                        // next check logs 1.
                        while (attempts <= 60)
                        {
                            if (this.IsConnected)
                            {
                                PluginLog.LogInfo($"Task-end, connected after {attempts} attempts.");
                                return;
                            }

                            webSocket.Connect();

                            await Task.Delay(1000);
                            attempts = attempts + 1;
                        }

                        PluginLog.LogError("unable to connect to the websocket.");
                    }
                }
                catch (InvalidOperationException ex) when (ex.Message == "The number of the acceptable tokens is zero.;ConnectAsync")
                {
                    // Only this exact message is logged here; any other exception is logged below,
                    // and every exception stops the retry loop despite the log wording.
                    PluginLog.LogError(ex, "Waiting for websocket-token to arrive.");
                }
                catch (Exception ex)
                {
                    PluginLog.LogError(ex, $"Failed connecting to LR Websocket-{webSocket.Url} trying again.");
                }
            });
        }

        public void Disconnect()
        {
            PluginLog.LogInfo("LightroomDesktopConnection:Disconnect()");

            try
            {
                // Handlers are removed only after Close, so a close event raised while closing can
                // still reach OnSocketClosed, clear IsConnected and raise Disconnected.
                webSocket.Close();
                UnsubscribeFromEvents();
            }
            catch (Exception ex)
            {
                PluginLog.LogError(ex, "Error during webSocket.Close()");
            }
        }

        public void Send(string request)
        {
            PluginLog.LogInfo("Sending:    " + request);
            // This checks the socket's own ReadyState rather than IsConnected. A request made
            // while the socket is not open is logged and dropped, not queued or retried.
            if (webSocket != null && webSocket.ReadyState == WebSocketState.Open)
            {
                webSocket.Send(request);
            }
            else
            {
                PluginLog.LogInfo("WebSocket is not connected.");
            }
        }

        private void LogWebSocketCloseReason(ushort code)
        {
            // 1006 is the WebSocket standard code for a connection lost without a close frame.
            // Other codes get no extra log line.
            if (code == 1006)
            {
                PluginLog.LogInfo("The connection was closed abnormally.");
            }
        }

        #region Events

        // Add event handlers for the WebSocket events.
        private void SubscribeToEvents()
        {
            webSocket.OnOpen += OnOpened;
            webSocket.OnClose += OnSocketClosed;
            webSocket.OnError += OnSocketError;
            webSocket.OnMessage += OnSocketMessage;
        }

        // Remove event handlers for the WebSocket events.
        private void UnsubscribeFromEvents()
        {
            webSocket.OnOpen -= OnOpened;
            webSocket.OnClose -= OnSocketClosed;
            webSocket.OnError -= OnSocketError;
            webSocket.OnMessage -= OnSocketMessage;
        }

        private void OnOpened(object? sender, EventArgs e)
        {
            PluginLog.LogInfo("LightroomDesktopConnection:OnOpen()");

            // Set before Connected fires, so handlers of that event already see IsConnected as
            // true.
            IsConnected = true;

            Connected?.Invoke(this, e);
        }

        internal void OnSocketClosed(object? sender, CloseEventArgs e)
        {
            PluginLog.LogInfo($"WebSocket Closed-:{e.Code} Websocket Closed-{e.Reason}");

            LogWebSocketCloseReason(e.Code);

            IsConnected = false;

            Disconnected?.Invoke(this, e);
        }

        internal void OnSocketError(object? sender, ErrorEventArgs e)
        {
            PluginLog.LogWarning(e?.Exception, "OnError Error-" + e?.Message);

            // Raised with this connection as the sender, and e is passed on as received.
            ErrorOccurred?.Invoke(this, e);
        }

        internal void OnSocketMessage(object? sender, MessageEventArgs e)
        {
            PluginLog.LogInfo("WS Message-" + e.Data);

            // Only the text payload e.Data is forwarded, not the full MessageEventArgs.
            MessageReceived?.Invoke(this, e.Data);
        }
        #endregion
    }
}
