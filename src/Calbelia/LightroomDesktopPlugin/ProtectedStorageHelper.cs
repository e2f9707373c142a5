/*
 * Reads, writes and deletes plugin settings through the host plugin's setting store, either by any
 * name the caller gives or by one fixed recognition-ID key. Every method logs before touching the
 * store and goes through the plugin stored by Init, so Init must come first and nothing works
 * after Reset. The read methods return false and log a warning when the setting is absent, leaving
 * the out value as the store set it.
 */
#nullable enable
namespace Calbelia.LightroomDesktopPlugin;

using System;
using Loupedeck;

#region Public Static Class - ProtectedStorageHelper
public static class ProtectedStorageHelper
{
    #region Private Variables
    private static Plugin? _plugin;

    /// <summary>
    /// Fixed key under which the recognition ID is kept, used by the dedicated methods below
    /// instead of a caller-supplied name.
    /// </summary>
    private const string PluginRecognitionIdSetting = "LIGHTROOM_PLUGIN_ID";
    #endregion

    public static void Init(Plugin plugin)
    {
        _plugin = plugin;
    }

    public static void Reset()
    {
        _plugin = null;
    }

    #region Public Static General Methods
    #region Public Static Bool Method - TryReadStoredSetting()
    public static bool TryReadStoredSetting(string settingName, out string? setting)
    {
        global::PluginLog.LogInfo($"Loading {settingName}...");
        // The out value comes straight from TryGetPluginSetting, so callers should read it only
        // when true is returned.
        if (!_plugin.TryGetPluginSetting(settingName, out setting))
        {
            global::PluginLog.LogWarning($"Failed to load {settingName}. Please note this is expected if the plugin does not exist in the host application.");
            return false;
        }

        global::PluginLog.LogInfo($"Loaded {settingName}.");
        return true;
    }
    #endregion

    #region Public Static Void Method - WriteSettingToStorage()
    /// <summary>
    /// Accepts a null value and passes it on to the store unchanged.
    /// </summary>
    public static void WriteSettingToStorage(string settingName, string? setting)
    {
        global::PluginLog.LogInfo($"Saving {settingName}...");
        _plugin.SetPluginSetting(settingName, setting);
    }
    #endregion

    #region Public Static Void Method - DeleteStoredSetting()
    public static void DeleteStoredSetting(string settingName)
    {
        global::PluginLog.LogInfo($"Deleting {settingName}...");
        _plugin.DeletePluginSetting(settingName);
    }
    #endregion
    #endregion

    #region Public Plugin Recognition ID Methods
    #region Public Static Bool Method - TryReadPluginRecognitionId()
    /// <summary>
    /// Same flow as TryReadStoredSetting but with the fixed key, so it acts like
    /// TryReadStoredSetting(PluginRecognitionIdSetting, ...) apart from its log text.
    /// </summary>
    public static bool TryReadPluginRecognitionId(out string? pluginRecognitionId)
    {
        global::PluginLog.LogInfo($"Loading {PluginRecognitionIdSetting}...");
        if (!_plugin.TryGetPluginSetting(PluginRecognitionIdSetting, out pluginRecognitionId))
        {
            global::PluginLog.LogWarning($"Failed to load {PluginRecognitionIdSetting}. Please note this is expected if the plugin does not exist in the host application.");
            return false; // Failure: no valid recognition ID
        }

        global::PluginLog.LogInfo($"Loaded {PluginRecognitionIdSetting}.");
        return true; // Success: plugin now has a valid recognition ID
    }
    #endregion

    #region Public Static Void Method - SavePluginRecognitionId()
    public static void SavePluginRecognitionId(string pluginRecognitionId)
    {
        global::PluginLog.LogInfo($"Saving {PluginRecognitionIdSetting}...");
        _plugin.SetPluginSetting(PluginRecognitionIdSetting, pluginRecognitionId);
    }
    #endregion

    #region Public Static Void Method - DeletePluginRecognitionId()
    public static void DeletePluginRecognitionId()
    {
        global::PluginLog.LogInfo($"Deleting {PluginRecognitionIdSetting}...");
        _plugin.DeletePluginSetting(PluginRecognitionIdSetting);
    }
    #endregion
    #endregion
}
#endregion
