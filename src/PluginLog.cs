/*
 * Keeps the one log file the plugin supplies and forwards verbose, info, warning and error
 * messages to it, with or without an exception. Before Initialize and after Reset, every call is
 * dropped without error.
 */
using System;
using Loupedeck;

internal static class PluginLog
{

    private static PluginLogFile logFile;

    public static void Initialize(PluginLogFile logFile)
    {
        // Initialize logs straight away, so a null log file throws here rather than being dropped.
        PluginLog.logFile = logFile;

        PluginLog.logFile.Info(ResourceStrings.GetString(25400));
    }

    internal static void Reset() => logFile = null;
    internal static void LogVerbose(String message) => logFile?.Verbose(message);
    internal static void LogVerbose(Exception ex, String message) => logFile?.Verbose(ex, message);
    internal static void LogInfo(String message) => logFile?.Info(message);
    internal static void LogInfo(Exception ex, String message) => logFile?.Info(ex, message);
    internal static void LogWarning(String message) => logFile?.Warning(message);
    internal static void LogWarning(Exception ex, String message) => logFile?.Warning(ex, message);
    internal static void LogError(String message) => logFile?.Error(message);
    internal static void LogError(Exception ex, String message) => logFile?.Error(ex, message);
}
