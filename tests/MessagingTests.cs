/*
 * Runs the plug-in's connection, message manager and request factory against a websocket-sharp
 * server on loopback that plays the editor. Every text the plug-in sends is queued for NextSent,
 * and EditorSends broadcasts a reply back. Replies and events raised by the manager go into two
 * queues that the tests inspect. xUnit builds a new instance for each test, so each test gets a
 * fresh port, server and manager, and the first request id is "1" in each.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using Calbelia.LightroomDesktopPlugin.Infrastructure.Implementations;
using Calbelia.LightroomDesktopPlugin.Models.Interfaces;
using WebSocketSharp;
using WebSocketSharp.Server;

/// <summary>
/// The plug-in's connection, message manager and request factory, joined as the plug-in joins
/// them, over a real WebSocket to a server on 127.0.0.1 that plays the editor.
/// </summary>
public class MessagingTests : IDisposable
{
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

    private readonly BlockingCollection<string> _received = new();
    private readonly WebSocketServer _editor;
    private readonly LightroomDesktopConnection _connection;
    private readonly LightroomDesktopMessageManager _manager;
    private readonly ConcurrentQueue<ILightroomResponse> _messages = new();
    private readonly ConcurrentQueue<ILightroomResponse> _events = new();

    public MessagingTests()
    {
        // Port 0 asks the OS for a free port. The listener is stopped at once so that the server
        // can bind the same port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();

        _editor = new WebSocketServer(IPAddress.Loopback, port);
        // Each session opened on "/" gets the shared queue, so everything the plug-in sends ends
        // up in _received.
        _editor.AddWebSocketService<EditorSession>("/", session => session.Received = _received);
        _editor.Start();

        _connection = new LightroomDesktopConnection(new WebSocket($"ws://127.0.0.1:{port}/"));
        _manager = new LightroomDesktopMessageManager(_connection, new LightroomRequest.LightroomRequestFactory());
        _manager.MessageReceived += (_, response) => _messages.Enqueue(response);
        _manager.EventReceived += (_, response) => _events.Enqueue(response);

        var connected = new TaskCompletionSource();
        // The handler is attached before Connect so that an early Connected is not missed.
        _connection.Connected += (_, _) => connected.TrySetResult();
        _connection.Connect();
        // Wait(TimeSpan) returns false on timeout instead of throwing, so a failed connection
        // shows up later as a NextSent assertion failure.
        connected.Task.Wait(Timeout);
        // websocket-sharp on .NET Core loses a socket's incoming messages for good when a frame
        // arrives before that socket has finished opening, so both ends are let finish first.
        Thread.Sleep(500);
    }

    public void Dispose()
    {
        // In Dispose_cancels_a_pending_request the manager has already been disposed, so this is
        // its second Dispose.
        _manager.Dispose();
        _connection.Disconnect();
        _editor.Stop();
    }

    private JsonElement NextSent()
    {
        // Fails the test if the plug-in sends nothing within ten seconds.
        Assert.True(_received.TryTake(out var text, Timeout));
        return JsonDocument.Parse(text).RootElement;
    }

    private void EditorSends(string json) => _editor.WebSocketServices["/"].Sessions.Broadcast(json);

    // MessageReceived is raised just after the reply completes its request, on the socket's thread.
    private string[] ReceivedMessageIds()
    {
        // Waits only until the first message is queued, then reads whatever the queue holds at
        // that moment.
        SpinWait.SpinUntil(() => !_messages.IsEmpty, Timeout);
        return _messages.Select(message => message.RequestId).ToArray();
    }

    [Fact]
    public async Task A_request_goes_out_and_only_the_reply_with_its_id_completes_it()
    {
        var reply = _manager.SendRequestAsync("undo", ["Exposure2012", 3]);

        var sent = NextSent();
        Assert.Equal("1", sent.GetProperty("requestId").GetString());
        Assert.Equal("undo", sent.GetProperty("message").GetString());
        Assert.Equal("[\"Exposure2012\",3]", sent.GetProperty("params").GetRawText());

        // No request waits for id "7". This reply must neither complete request "1" nor raise
        // MessageReceived, and the final assertion shows only "1".
        EditorSends("""{"requestId":"7","success":false}""");
        EditorSends("""{"requestId":"1","success":true,"response":["abc"]}""");
        var response = await reply.WaitAsync(Timeout);

        Assert.True(response.Success);
        Assert.Equal("abc", response.Response[0].GetString());
        Assert.Equal(["1"], ReceivedMessageIds());
    }

    [Fact]
    public async Task An_event_message_raises_EventReceived_and_completes_no_request()
    {
        var reply = _manager.SendRequestAsync("register", null);
        NextSent();

        // A message whose response holds an event array counts as an event even though it carries
        // the pending request's id "1". It raises EventReceived and leaves the request waiting for
        // the plain reply that follows.
        EditorSends("""{"requestId":"1","response":{"event":[{"id":"loupe","category":"adjust-slider","event":"triggered","side":"left"}]}}""");
        EditorSends("""{"requestId":"1","success":true}""");
        var response = await reply.WaitAsync(Timeout);

        Assert.True(response.Success);
        var received = Assert.Single(_events);
        Assert.Equal("adjust-slider", received.Response.GetProperty("event")[0].GetProperty("category").GetString());
        // The event message must not also be raised as MessageReceived.
        Assert.Single(ReceivedMessageIds());
    }

    [Fact]
    public async Task Connecting_again_still_raises_each_message_once()
    {
        // Connect is called a second time on a connection that is already open. Handlers attached
        // twice would make the single event below arrive twice.
        _connection.Connect();
        var reply = _manager.SendRequestAsync("undo", null);
        NextSent();

        EditorSends("""{"requestId":"1","response":{"event":[]}}""");
        EditorSends("""{"requestId":"1","success":true}""");
        await reply.WaitAsync(Timeout);

        Assert.Single(_events);
    }

    [Fact]
    public async Task Dispose_cancels_a_pending_request()
    {
        var reply = _manager.SendRequestAsync("undo", null);
        NextSent();

        // The test expects Dispose to cancel the waiting request, so the reply ends with
        // TaskCanceledException instead of running into the timeout.
        _manager.Dispose();

        await Assert.ThrowsAsync<TaskCanceledException>(() => reply.WaitAsync(Timeout));
    }

    private class EditorSession : WebSocketBehavior
    {
        public BlockingCollection<string> Received { get; set; }

        /// <summary>
        /// Runs on the server's thread. The BlockingCollection lets NextSent wait for the message
        /// from the test's thread.
        /// </summary>
        protected override void OnMessage(MessageEventArgs e) => Received.Add(e.Data);
    }
}
