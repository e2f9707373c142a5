// Stand-in for the device host's plug-in API (the host is not rebuilt here): only the members that
// the plug-in calls, with plain behaviour. Status changes are written to the console and settings
// are kept in memory.
namespace Loupedeck;

public enum PluginStatus
{
    Normal,
    Error
}

public abstract class Plugin
{
    private readonly Dictionary<string, string> _settings = new();

    public PluginLogFile Log { get; set; }
    public PluginEventSender PluginEvents { get; set; }
    public ServiceEvents ServiceEvents { get; set; }
    public ClientApplication ClientApplication { get; set; }

    public abstract void Load();
    public abstract void Unload();
    public virtual bool Uninstall() => true;

    public bool TryGetPluginSetting(string name, out string value) => _settings.TryGetValue(name, out value);
    public void SetPluginSetting(string name, string value) => _settings[name] = value;
    public void DeletePluginSetting(string name) => _settings.Remove(name);

    public void OnPluginStatusChanged(PluginStatus status, string message, string link, string helpLabel) =>
        Console.WriteLine($"[status] {status}: {message} {link} {helpLabel}");

    public void OnPluginStatusChanged(PluginStatus status, string message) => OnPluginStatusChanged(status, message, null, null);
}

public class ServiceEvents
{
    public event EventHandler<UrlCallbackReceivedEventArgs> UrlCallbackReceived;

    // The host raises this when a URL addressed to the plug-in arrives.
    public void RaiseUrlCallbackReceived(Uri uri) => UrlCallbackReceived?.Invoke(this, new UrlCallbackReceivedEventArgs(uri));
}

public class UrlCallbackReceivedEventArgs(Uri uri) : EventArgs
{
    public Uri Uri { get; } = uri;
    public string PathAndQuery => Uri.PathAndQuery;
}
