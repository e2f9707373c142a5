using System.Text.Json;
using System.Text.Json.Serialization;

namespace Calbelia.LightroomDesktopPlugin.Models.Interfaces;

/// <summary>
/// Represents a Lightroom response.
/// </summary>
public interface ILightroomResponse
{
    /// <summary>
    /// Gets or sets the request id.
    /// </summary>
    [JsonPropertyName("requestId")]
    public string RequestId { get; init; }

    /// <summary>
    /// Gets or sets the request success flag.
    /// </summary>
    [JsonPropertyName("success")]
    public bool Success { get; init; }

    /// <summary>
    /// Gets or sets the full response.
    /// </summary>
    [JsonPropertyName("response")]
    public JsonElement Response { get; init; }
}
