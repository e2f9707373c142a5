/*
 * Declares a WebSocketSharp-based connection: connect, disconnect and send text requests, with
 * events for opening, closing with close data, errors and each received text message.
 */
using WebSocketSharp;
using ErrorEventArgs = WebSocketSharp.ErrorEventArgs;

namespace Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;

/// <summary>
/// Represents a connection to the Lightroom API
/// </summary>
public interface ILightroomConnection
{
    event EventHandler Connected;
    event EventHandler<CloseEventArgs> Disconnected;
    event EventHandler<ErrorEventArgs> ErrorOccurred;
    event EventHandler<string> MessageReceived;

    void Connect();
    void Disconnect();
    void Send(string request);
}
