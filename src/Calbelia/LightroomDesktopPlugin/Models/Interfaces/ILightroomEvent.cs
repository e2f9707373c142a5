using System.Text.Json.Serialization;

namespace Calbelia.LightroomDesktopPlugin.Models.Interfaces;

/// <summary>
/// Represents a Lightroom event.
/// </summary>
public interface ILightroomEvent
{
    /// <summary>
    /// Gets or sets the event ID.
    /// </summary>
    [JsonPropertyName("id")]
    public string Id { get; set; }
    
    /// <summary>
    /// Gets or sets the event side.
    /// </summary>
    [JsonPropertyName("side")]
    public string Side { get; set; }

    /// <summary>
    /// Gets or sets the event type.
    /// </summary>
    [JsonPropertyName("event")]
    public string EventType { get; set; }

    /// <summary>
    /// Gets or sets the event category.
    /// </summary>
    [JsonPropertyName("category")]
    public string Category { get; set; }
}
