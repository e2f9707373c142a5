/*
 * Ties the plugin's lifetime to the client application's lifetime. Load sets up the helpers, the
 * plugin events and the start/stop handlers, and it connects at once if the application is already
 * running. Each start runs StartAutoConnection on the thread pool. That call builds a connection,
 * a message manager and a controller, and subscribes OnConnected so that registration follows a
 * connect. Stopping disconnects, cancels the token source and drops all three objects. The plugin
 * status shows whether a recognition id is stored, and a matching URL callback sets it back to
 * requesting a connection.
 */
namespace Calbelia.LightroomDesktopPlugin
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using Loupedeck;
    using Infrastructure.Interfaces;
    using Infrastructure.Implementations;
    using WebSocketSharp;
    using WebSocket = WebSocketSharp.WebSocket;
    using Localization;

    // This class contains the plugin-level logic of the Loupedeck plugin.

    public class LightroomDesktopPlugin : Plugin
    {
        /// <summary>
        /// Null until CreateConnection runs, and null again after DisposeConnection, so every user
        /// must check before calling.
        /// </summary>
        public ILightroomConnection Connection { get; private set; }
        public ILightroomMessageManager MessageManager { get; private set; }
        public ILightroomController LightroomController { get; private set; }
        /// <summary>
        /// Replaced on each StartConnection and set to null by StopApplication.
        /// </summary>
        public CancellationTokenSource CancellationTokenSource { get; private set; }
        public override void Load()
        {
            // The helpers are initialised first so that the logging, event and status calls
            // further down have somewhere to go.
            PluginLog.Initialize(this.Log);
            PluginEventHelper.Init(this.PluginEvents);
            ProtectedStorageHelper.Init(this);
            PluginStatusHelper.Init(this);
            this.InitializeEvents();

            this.ServiceEvents.UrlCallbackReceived += OnUrlCallbackReceived;
            this.ClientApplication.ApplicationStarted += this.OnApplicationStarted;
            this.ClientApplication.ApplicationStopped += this.OnApplicationStopped;
            // Handles the case where the application is already running when the plugin loads, so
            // that a start event is not needed for that run.
            if (this.ClientApplication.IsRunning())
            {
                this.StartConnection();
            }

            // Only whether a recognition id can be read matters here; the id itself is discarded.
            bool canConnect = ProtectedStorageHelper.TryReadPluginRecognitionId(out _);
            switch (canConnect)
            {
                case true:
                    PluginStatusHelper.SetNormalStatus();
                    break;
                case false:
                    PluginStatusHelper.SetRequestConnectionStatus();
                    break;
            }

            PluginLog.LogInfo(ResourceStrings.GetString(25572));
        }

        public override void Unload()
        {
            // Handlers are removed before teardown so that a late start or stop event does not
            // build or stop a connection mid-unload.
            this.ServiceEvents.UrlCallbackReceived -= OnUrlCallbackReceived;
            this.ClientApplication.ApplicationStarted -= this.OnApplicationStarted;
            this.ClientApplication.ApplicationStopped -= this.OnApplicationStopped;

            this.DisposeConnection();

            // This is logged before PluginLog.Reset, because any log call after the reset is
            // dropped.
            PluginLog.LogInfo(ResourceStrings.GetString(25445));

            PluginEventHelper.Reset();
            PluginStatusHelper.Reset();
            ProtectedStorageHelper.Reset();

            PluginLog.Reset();
        }

        private void OnApplicationStarted(Object sender, ClientApplicationChangedEventArgs e)
        {
            PluginLog.LogInfo(ResourceStrings.GetString(25349));
            this.StartConnection();
        }

        public override Boolean Uninstall()
        {
            this.DeletePluginSetting(ResourceStrings.GetString(25282));
            return true;
        }

        private void StartConnection()
        {
            // The token goes only to Task.Run, so cancelling it can stop the task from starting
            // but does not interrupt a StartAutoConnection that is already running.
            this.CancellationTokenSource = new CancellationTokenSource();
            // The task is discarded, so this method returns before the connect attempt finishes.
            _ = Task.Run(this.StartAutoConnection, this.CancellationTokenSource.Token);
        }

        private void CreateConnection()
        {
            PluginLog.LogInfo(ResourceStrings.GetString(25269));
            this.Connection = new LightroomDesktopConnection(new WebSocket(ResourceStrings.GetString(25257)));
            // Each object wraps the one before it: the message manager sends over the connection,
            // and the controller sends through the message manager.
            this.MessageManager = new LightroomDesktopMessageManager(this.Connection, new LightroomRequest.LightroomRequestFactory());
            this.LightroomController = new LightroomDesktopController(this.MessageManager);

            this.Connection.Connected += this.OnConnected;
        }

        /// <summary>
        /// The handler is async void, so both catch blocks keep exceptions from escaping into the
        /// event source.
        /// </summary>
        private async void OnConnected(object sender, EventArgs e)
        {
            try
            {
                // Haptic events are enabled only after the registration message has been awaited
                // without throwing.
                await this.LightroomController.SendRegistrationMessageAsync();
                this.LightroomController.EnableHapticEvents();

            }
            catch (TaskCanceledException ex)
            {
                PluginLog.LogWarning(ex, ResourceStrings.GetString(25482));
            }
            catch (Exception ex)
            {
                PluginLog.LogError(ex, ResourceStrings.GetString(25507));
            }    
        }

        private void OnApplicationStopped(Object sender, ClientApplicationChangedEventArgs e)
        {
            PluginLog.LogInfo(ResourceStrings.GetString(25021));
            this.StopApplication();
        }

        private void StopApplication()
        {
            // A local copy is taken so that the null check and the Disconnect call act on the same
            // object.
            ILightroomConnection connection = this.Connection;
            if (connection != null)
            {
                connection.Disconnect();
            }

            this.CancellationTokenSource?.Cancel();
            this.CancellationTokenSource?.Dispose();
            // Nulling the field means a second stop skips Cancel and Dispose on a source that has
            // already been disposed.
            this.CancellationTokenSource = null;

            this.DisposeConnection();
        }

        private void DisposeConnection()
        {
            PluginLog.LogInfo(ResourceStrings.GetString(25111));
            if (this.Connection != null)
            {
                this.Connection.Connected -= this.OnConnected;
                // Only the event subscription and the reference are removed here; of the three
                // objects, only the message manager is disposed.
                this.Connection = null;
            }
            if (this.MessageManager != null)
            {
                this.MessageManager.Dispose();
                this.MessageManager = null;
            }
            this.LightroomController = null;
        }

        public void OnUrlCallbackReceived(Object sender, UrlCallbackReceivedEventArgs urlCallback)
        {
            PluginLog.LogInfo($"{ResourceStrings.GetString(24851)}{urlCallback.Uri}");

            try
            {
                // This is a substring test, so the key matches anywhere in the path or the query.
                bool containsKey = urlCallback.PathAndQuery.Contains(ResourceStrings.GetString(24769));
                if (containsKey)
                {
                    PluginLog.LogInfo(ResourceStrings.GetString(24830));
                    this.DeletePluginSetting(ResourceStrings.GetString(24793));

                    // This returns to the status that Load chooses when no recognition id can be
                    // read.
                    PluginStatusHelper.SetRequestConnectionStatus();
                }

            }
            catch (Exception ex)
            {
                PluginLog.LogWarning(ex, ResourceStrings.GetString(24725));
            }

        }

        private void InitializeEvents()
        {
            // Each event pairs a key from the resource table with a localised name and
            // description.
            this.PluginEvents.AddEvent(ResourceStrings.GetString(24658),
                Localization.Localization.EventNameFirst,
                Localization.Localization.EventDescriptionFirst);

            this.PluginEvents.AddEvent(ResourceStrings.GetString(28654),
                Localization.Localization.EventNameFifth,
                Localization.Localization.EventDescriptionFifth);

            this.PluginEvents.AddEvent(ResourceStrings.GetString(24582),
                Localization.Localization.EventNameSecond,
                Localization.Localization.EventDescriptionSecond);

            this.PluginEvents.AddEvent(ResourceStrings.GetString(24619),
                Localization.Localization.EventNameFourth,
                Localization.Localization.EventDescriptionFourth);

            this.PluginEvents.AddEvent(ResourceStrings.GetString(24606),
                Localization.Localization.EventNameThird,
                Localization.Localization.EventDescriptionThird);
        }

        private void StartAutoConnection()
        {
            // Each start builds a new WebSocket, manager and controller rather than reusing the
            // previous ones. A stop that has already released the connection leaves nothing to
            // connect.
            this.CreateConnection();
            this.Connection?.Connect();
        }
    }
}
