/*
 * Holds one event as four strings read from or written to JSON under the lowercase keys "id",
 * "side", "event" and "category".
 */
using Calbelia.LightroomDesktopPlugin.Models.Interfaces;
using System.Text.Json.Serialization;

namespace Calbelia.LightroomDesktopPlugin.Models.Implementations
{
    public class LightroomEvent : ILightroomEvent
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("side")]
        public string Side { get; set; }

        /// <summary>
        /// The JSON key "event" maps to EventType, not to a property named Event.
        /// </summary>
        [JsonPropertyName("event")]
        public string EventType { get; set; }

        [JsonPropertyName("category")]
        public string Category { get; set; }
    }
}
