/*
 * Holds one shared event sender and forwards named events to it, and maps the string fields of a
 * Lightroom event onto the haptic enums. Init must run before RaisePluginEvent, and Reset clears
 * the sender, so raising afterwards has nothing to call. The three mapping methods share one
 * parser that strips hyphens and matches case-insensitively, falling back to the enum's default
 * value.
 */
#nullable enable
namespace Calbelia.LightroomDesktopPlugin;

using System;
using Loupedeck;
using Calbelia.LightroomDesktopPlugin.Models.Interfaces;

#region Public Static Class - PluginEventHelper
public static class PluginEventHelper
{
    /// <summary>
    /// Null until Init runs and again after Reset, and RaisePluginEvent uses it without a check.
    /// </summary>
    private static PluginEventSender? _pluginEventManager;

    #region Public Static Methods
    #region Public Static Void Method - Init()
    public static void Init(PluginEventSender pluginEventManager)
    {
        // Logs only whether the received sender is non-null, not the sender itself.
        global::PluginLog.LogInfo($"Received {nameof(pluginEventManager)} is {pluginEventManager != null}");

        _pluginEventManager = pluginEventManager;
    }
    #endregion

    #region Public Static Void Method - Reset()
    public static void Reset()
    {
        global::PluginLog.LogInfo($"Reseting {nameof(_pluginEventManager)}...");

        _pluginEventManager = null;
    }
    #endregion

    #region Public Static Void Method - RaisePluginEvent()
    public static void RaisePluginEvent(string eventName)
    {
        global::PluginLog.LogInfo($"Attempting to raise {eventName} event...");

        _pluginEventManager.RaiseEvent(eventName);
    }
    #endregion
    #endregion

    #region Casting LightroomEvents To CalbeliaHapticEvents
    public static HapticEventCategory GetHapticEventCategory(ILightroomEvent lightroomEvent) => ConvertEnum<HapticEventCategory>(lightroomEvent.Category);
    public static HapticEventType GetHapticEventType(ILightroomEvent lightroomEvent) => ConvertEnum<HapticEventType>(lightroomEvent.EventType);
    public static HapticEventSide GetHapticEventSide(ILightroomEvent lightroomEvent) => ConvertEnum<HapticEventSide>(lightroomEvent.Side);
    #endregion

    #region Private Static Methods
    private static TEnum ConvertEnum<TEnum>(string value) where TEnum : struct
    {
        if (string.IsNullOrEmpty(value))
        {
            return default;
        }

        // Hyphens are removed so that, for example, "Left-Side" can match a member named LeftSide.
        if (value.Contains('-'))
        {
            value = value.Replace("-", string.Empty);
        }

        bool hasEnumParsed = Enum.TryParse<TEnum>(
            value: value,
            ignoreCase: true,
            out TEnum result
        );

        // On failure TryParse leaves result at default(TEnum), so this warning is the only sign
        // and callers get the enum's zero value.
        if (!hasEnumParsed)
        {
            global::PluginLog.LogWarning($"{nameof(PluginEventHelper)}.{nameof(ConvertEnum)} - Failed to convert or find value: {value} in {typeof(TEnum).Name}.");
        }

        return result;
    }
    #endregion

}
#endregion
