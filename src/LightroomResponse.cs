/*
 * Represents a reply read from JSON, keyed by the same "requestId" name that requests use. The
 * "response" payload is kept as a raw JsonElement, so its shape is not fixed by this type.
 */
using Calbelia.LightroomDesktopPlugin.Models.Interfaces;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

internal record LightroomResponse : ILightroomResponse
{
    [JsonPropertyName("requestId")]
    public string RequestId { get; init; }

    [JsonPropertyName("success")]
    public bool Success { get; init; }

    [JsonPropertyName("response")]
    public JsonElement Response { get; init; }

    /// <summary>
    /// Replaces the record's generated text, and Response prints through JsonElement.ToString,
    /// which gives raw JSON text for objects and arrays.
    /// </summary>
    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        builder.Append("LightroomResponse {");
        builder.Append(" RequestId = ");
        builder.Append(RequestId);
        builder.Append(", Success = ");
        builder.Append(Success);
        builder.Append(", Response = ");
        builder.Append(Response);
        builder.Append(" }");
        return builder.ToString();
    }
}
