/*
 * Wraps the host plugin's status reporting so other code can switch it between two states. One is
 * an error state that asks the user to retry and shows a help link and label. The other is the
 * normal state with no message. Init must supply the plugin before either setter is called, and
 * Reset drops it.
 */
#nullable enable
namespace Calbelia.LightroomDesktopPlugin;

using System;
using Loupedeck;

#region Public Static Class - PluginStatusHelper
public static class PluginStatusHelper
{
    private static Plugin? _plugin;

    #region Public Static Void Method - Init()
    public static void Init(Plugin plugin)
    {
        _plugin = plugin;
    }
    #endregion

    #region Public Static Void Method - Reset()
    public static void Reset()
    {
        _plugin = null;
    }
    #endregion

    #region Private Static Void Method - OnPluginStatusChanged() With Link And Help Label
    /// <summary>
    /// Both private overloads call through the stored plugin with no null check.
    /// </summary>
    private static void OnPluginStatusChanged(PluginStatus pluginStatus, string? statusMessage, string? statusMessageLink, string? showHelpLabel)
    {
        _plugin.OnPluginStatusChanged(
            pluginStatus,
            statusMessage,
            statusMessageLink,
            showHelpLabel
        );
    }
    #endregion

    #region Private Static Void Method - OnPluginStatusChanged()
    private static void OnPluginStatusChanged(PluginStatus pluginStatus, string? statusMessage)
    {
        _plugin.OnPluginStatusChanged(
            pluginStatus,
            statusMessage
        );
    }
    #endregion

    #region Public Static Void Method - SetRequestConnectionStatus()
    public static void SetRequestConnectionStatus()
    {
        // Error status with a retry message and a help label pointing to an external video.
        OnPluginStatusChanged(
            pluginStatus: PluginStatus.Error,
            statusMessage: "Retry",
            statusMessageLink: "https://www.youtube.com/watch?v=A_YCKtkiWbU",
            showHelpLabel: "Help"
        );
    }
    #endregion

    #region Public Static Void Method - SetNormalStatus()
    public static void SetNormalStatus()
    {
        // Passes the normal status with no message.
        OnPluginStatusChanged(
            pluginStatus: PluginStatus.Normal,
            statusMessage: null
        );
    }
    #endregion
}
#endregion
