using Calbelia.LightroomDesktopPlugin.Models.Interfaces;
using System.Collections.Concurrent;

namespace Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;

/// <summary>
/// Represents a manager for handling Lightroom messages, requests, and responses.
/// </summary>
public interface ILightroomMessageManager : IDisposable
{
    /// <summary>
    /// Raised when an API error occurs.
    /// </summary>
    event EventHandler<string>? ApiErrorOccurred;

    /// <summary>
    /// Raised when a reponse message is received.
    /// </summary>
    event EventHandler<ILightroomResponse>? MessageReceived;

    /// <summary>
    /// Raised when an event message is received.
    /// </summary>
    event EventHandler<ILightroomResponse>? EventReceived;

    /// <summary>
    /// Sends a Lightroom request and awaits the response.
    /// </summary>
    /// <param name="request">The request to send.</param>
    /// <returns>The response to the request.</returns>
    Task<ILightroomResponse> SendRequestAsync(ILightroomRequest request);

    /// <summary>
    /// Sends a method request to Lightroom and awaits the response.
    /// </summary>
    /// <param name="methodName">The name of the method.</param>
    /// <param name="parameters">The request parameters.</param>
    /// <returns>The response to the request.</returns>
    Task<ILightroomResponse> SendRequestAsync(string methodName, List<object> parameters);
    
    /// <summary>
    /// Creates a new request from the provided method name and parameters.
    /// </summary>
    /// <param name="methodName">The name of the method.</param>
    /// <param name="parameters">The request parameters.</param>
    /// <returns>The Lightroom request.</returns>
    ILightroomRequest CreateMessage(string methodName, List<object> parameters);
}
