using Calbelia.LightroomDesktopPlugin.Models.Interfaces;

namespace Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;

/// <summary>
/// Represents a factory for creating Lightroom requests.
/// </summary>
public interface ILightroomRequestFactory
{
    /// <summary>
    /// Creates a new Lightroom request.
    /// </summary>
    /// <param name="methodName">The name of the method.</param>
    /// <param name="parameters">The request parameters.</param>
    /// <returns>The Lightroom request.</returns>
    ILightroomRequest CreateRequest(string methodName, List<object> parameters);
}
