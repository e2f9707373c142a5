using System.Text.Json.Serialization;

namespace Calbelia.LightroomDesktopPlugin.Models.Interfaces;

/// <summary>
/// Represents a Lightroom request.
/// </summary>
public interface ILightroomRequest
{
    /// <summary>
    /// Gets or sets the request id.
    /// </summary>
    [JsonPropertyName("requestId")]
    public string RequestId { get; set; }

    /// <summary>
    /// Gets or sets the request message.
    /// </summary>
    [JsonPropertyName("message")]
    public string MessageText { get; set; }

    /// <summary>
    /// Gets or sets the request parameters.
    /// </summary>
    [JsonPropertyName("params")]
    public List<object> Parameters { get; set; }
}
