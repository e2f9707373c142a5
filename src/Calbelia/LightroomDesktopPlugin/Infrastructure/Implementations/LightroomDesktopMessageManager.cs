/*
 * Routes JSON text between a Lightroom connection and its callers. Each outgoing request is
 * registered under its request ID in ResponseWaiters, then serialized and sent, and the returned
 * task completes when an incoming reply carries the same ID. Incoming text is deserialized:
 * replies whose Response object has an "event" property go to EventReceived, and other replies
 * complete a waiting request, raising MessageReceived only when one matched. Dispose releases the
 * waiters and unsubscribes from the connection.
 */
using System.Collections.Concurrent;
using System.Text.Json;
using Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;
using Calbelia.LightroomDesktopPlugin.Models;
using Calbelia.LightroomDesktopPlugin.Models.Interfaces;

namespace Calbelia.LightroomDesktopPlugin.Infrastructure.Implementations;

public partial class LightroomDesktopMessageManager : ILightroomMessageManager, IDisposable
{
    private readonly ILightroomRequestFactory _requestFactory;
    private readonly ILightroomConnection _connection;
    private readonly ResponseWaiters _responseWaiters = new();

    public event EventHandler<string> ApiErrorOccurred;
    public event EventHandler<ILightroomResponse> MessageReceived;
    public event EventHandler<ILightroomResponse> EventReceived;

    public LightroomDesktopMessageManager(ILightroomConnection connection, ILightroomRequestFactory requestFactory)
    {
        PluginLog.LogInfo(ResourceStrings.GetString(27449));
        _requestFactory = requestFactory;
        _connection = connection;
        _connection.MessageReceived += OnMessageReceived;
    }

    public ILightroomRequest CreateMessage(string methodName, List<object> parameters) =>
        _requestFactory?.CreateRequest(methodName, parameters);

    public void OnMessageReceived(object sender, string response)
    {
        // Malformed JSON makes Deserialize throw, and nothing here catches it, so the exception
        // reaches whatever raised the connection's event.
        var lightroomResponse = JsonSerializer.Deserialize<LightroomResponse>(response);
        if (lightroomResponse == null)
        {
            PluginLog.LogError(ResourceStrings.GetString(27372));
            return;
        }

        // Events are checked first and never touch the waiters, so an event that shares a pending
        // request's ID leaves that request waiting.
        var isEvent = IsEvent(lightroomResponse);
        if (isEvent)
        {
            EventReceived?.Invoke(this, lightroomResponse);
            return;
        }

        var isMessageWithResponse = _responseWaiters.OnResponseReceived(lightroomResponse);
        if (isMessageWithResponse)
        {
            MessageReceived?.Invoke(this, lightroomResponse);
        }
    }

    private void SendMessage(ILightroomRequest message)
    {
        _connection.Send(JsonSerializer.Serialize(message));
    }

    public Task<ILightroomResponse> SendRequestAsync(ILightroomRequest request)
    {
        // Registering before sending matters: a reply that arrives before registration would be
        // logged as unregistered, and its task would never complete.
        var taskCompletionSource = _responseWaiters.RegisterRequest(request);
        SendMessage(request);
        
        return taskCompletionSource;
    }

    public Task<ILightroomResponse> SendRequestAsync(string methodName, List<object> parameters) =>
        SendRequestAsync(_requestFactory.CreateRequest(methodName, parameters));

    public void Dispose()
    {
        _responseWaiters?.Dispose();
        if (_connection != null) _connection.MessageReceived -= OnMessageReceived;
        GC.SuppressFinalize(this);
    }

    private partial class ResponseWaiters : IDisposable
    {
        private readonly ConcurrentDictionary<int, TaskCompletionSource<ILightroomResponse>>
            _messageIdToTaskMapping =
                new ConcurrentDictionary<int, TaskCompletionSource<ILightroomResponse>>();

        public Task<ILightroomResponse> RegisterRequest(ILightroomRequest request)
        {
            // Continuations are kept off the thread that calls SetResult, which is the thread
            // handling the incoming message.
            var taskCompletionSource = new TaskCompletionSource<ILightroomResponse>(TaskCreationOptions
                .RunContinuationsAsynchronously);
            // On a duplicate ID the new task completes at once with null, while the earlier waiter
            // stays registered and receives the reply.
            if (_messageIdToTaskMapping.TryAdd(Convert.ToInt32(request.RequestId), taskCompletionSource) == false)
            {
                taskCompletionSource.SetResult(null);
                PluginLog.LogError($"Message with ID {request.RequestId} already exists: {request.MessageText}");
            }

            return taskCompletionSource.Task;
        }

        public bool OnResponseReceived(ILightroomResponse response)
        {
            // TryRemove lets each waiter complete only once; a second reply with the same ID is
            // logged as unregistered and returns false.
            var isMessageWithResponse = _messageIdToTaskMapping.TryRemove(
                Convert.ToInt32(response.RequestId),
                out var taskCompletionSource);

            if (isMessageWithResponse == false)
            {
                PluginLog.LogInfo($"Message with Request ID {response.RequestId} didn't get registered");
                return false;
            }

            taskCompletionSource.SetResult(response);
            return true;
        }

        public void Dispose()
        {
            CancelPendingRequests();
            GC.SuppressFinalize(this);
        }
    }
    
    private bool IsEvent(LightroomResponse response)
    {
        // Only an object-valued Response can be an event; arrays, strings and other kinds count as
        // ordinary replies.
        if (response == null || response.Response.ValueKind != JsonValueKind.Object)
        {
            return false;
        }
        return response.Response.TryGetProperty("event", out var property);
    }
}
