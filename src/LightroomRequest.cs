/*
 * Builds outgoing requests that serialize to JSON under the "requestId", "message" and "params"
 * keys. The private constructor limits construction to code inside the class, such as the nested
 * factory. The factory stamps each request with an ID from a counter it owns, so IDs are unique
 * within one factory instance but can repeat across instances.
 */
using Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;
using Calbelia.LightroomDesktopPlugin.Models.Interfaces;
using System.Text.Json.Serialization;

internal class LightroomRequest : ILightroomRequest
{
    [JsonPropertyName("requestId")]
    public string RequestId { get; set; }

    [JsonPropertyName("message")]
    public required string MessageText { get; set; }

    [JsonPropertyName("params")]
    public required List<object> Parameters { get; set; }

    private LightroomRequest()
    {
    }

    public class LightroomRequestFactory : ILightroomRequestFactory
    {
        private readonly RequestIdCounter _idCounter = new();

        public ILightroomRequest CreateRequest(string message, List<object> parameters)
        {
            ILightroomRequest request = new LightroomRequest()
            {
                RequestId = _idCounter.NextId(),
                MessageText = message,
                Parameters = parameters
            };
            return request;
        }

        private class RequestIdCounter
        {
            private int _requestId = 0;
            public string NextId()
            {
                // Interlocked keeps concurrent callers from getting the same ID, and the first
                // call returns "1" because the field starts at 0.
                int next = Interlocked.Increment(ref _requestId);
                return next.ToString();
            }
        }
    }
}
