// Stand-in for the device host's log, event sender and client application (the host is not rebuilt
// here): log lines and raised events are written to the console.
using System.Collections.Concurrent;
using System.Diagnostics;

namespace Loupedeck;

public class PluginLogFile
{
    public void Verbose(string message) => Write("verbose", null, message);
    public void Verbose(Exception ex, string message) => Write("verbose", ex, message);
    public void Info(string message) => Write("info", null, message);
    public void Info(Exception ex, string message) => Write("info", ex, message);
    public void Warning(string message) => Write("warning", null, message);
    public void Warning(Exception ex, string message) => Write("warning", ex, message);
    public void Error(string message) => Write("error", null, message);
    public void Error(Exception ex, string message) => Write("error", ex, message);

    private static void Write(string level, Exception ex, string message) =>
        Console.WriteLine(ex == null ? $"[{level}] {message}" : $"[{level}] {message} ({ex.GetType().Name}: {ex.Message})");
}

public class PluginEventSender
{
    private readonly ConcurrentDictionary<string, string> _displayNames = new();

    public void AddEvent(string name, string displayName, string description) => _displayNames[name] = displayName;

    public void RaiseEvent(string name)
    {
        if (_displayNames.TryGetValue(name, out var displayName))
        {
            Console.WriteLine($"[event] {name} ({displayName})");
        }
        else
        {
            Console.Error.WriteLine($"[error] event {name} was never added");
        }
    }
}

public class ClientApplicationChangedEventArgs : EventArgs
{
}

public abstract class ClientApplication
{
    public event EventHandler<ClientApplicationChangedEventArgs> ApplicationStarted;
    public event EventHandler<ClientApplicationChangedEventArgs> ApplicationStopped;

    protected abstract string GetBundleName();
    protected abstract bool IsProcessNameSupported(string processName);

    public bool IsRunning() => Process.GetProcesses().Any(process => IsProcessNameSupported(process.ProcessName));

    // The host raises ApplicationStarted or ApplicationStopped when the application's running state changes.
    public void RaiseRunningChanged(bool running) =>
        (running ? ApplicationStarted : ApplicationStopped)?.Invoke(this, new ClientApplicationChangedEventArgs());
}
