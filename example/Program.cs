// Stand-in for the device host (the host is not rebuilt here): it loads the plug-in over the
// stand-in API in stubs/ and hands typed device input to the plug-in's actions, as the host would.
using System.Reflection;
using Calbelia.LightroomDesktopPlugin;
using Loupedeck;

var pluginAssembly = typeof(LightroomDesktopPlugin).Assembly;
var clientApplication = (ClientApplication)Activator.CreateInstance(
    pluginAssembly.GetTypes().Single(type => type.IsSubclassOf(typeof(ClientApplication))));
var plugin = new LightroomDesktopPlugin
{
    Log = new PluginLogFile(),
    PluginEvents = new PluginEventSender(),
    ServiceEvents = new ServiceEvents(),
    ClientApplication = clientApplication,
};

var actions = pluginAssembly.GetTypes()
    .Where(type => !type.IsAbstract && (type.IsSubclassOf(typeof(PluginDynamicCommand)) || type.IsSubclassOf(typeof(PluginDynamicAdjustment))))
    .ToDictionary(type => type.Name, type => (PluginDynamicAction)Activator.CreateInstance(type));
foreach (var action in actions.Values)
{
    action.Plugin = plugin;
}

var adjustments = actions.Values.OfType<PluginDynamicAdjustment>().ToList();
foreach (var adjustment in adjustments)
{
    Run($"OnLoad {adjustment.GetType().Name}", () => Call(adjustment, "OnLoad"));
}

// The host tells the plug-in when the editor starts or stops, checking about once a second.
var running = clientApplication.IsRunning();
using var watch = new Timer(_ =>
{
    var now = clientApplication.IsRunning();
    if (now != running)
    {
        running = now;
        Run(now ? "ApplicationStarted" : "ApplicationStopped", () => clientApplication.RaiseRunningChanged(now));
    }
}, null, 1000, 1000);

Run("Load", plugin.Load);

string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    Run(line, () =>
    {
        switch (words)
        {
            case ["press", var name, .. var rest]:
                Call(actions[name], "RunCommand", Parameter(actions[name], rest.FirstOrDefault()));
                break;
            case ["turn", var name, var parameter, var diff]:
                Call(actions[name], "ApplyAdjustment", Parameter(actions[name], parameter == "-" ? null : parameter), int.Parse(diff));
                break;
            case ["url", var uri]:
                plugin.ServiceEvents.RaiseUrlCallbackReceived(new Uri(uri));
                break;
            case ["uninstall"]:
                Console.WriteLine($"Uninstall gave {plugin.Uninstall()}");
                break;
            default:
                throw new ArgumentException("use: press <ActionClass> [parameter] | turn <ActionClass> <parameter or -> <diff> | url <uri> | uninstall | quit");
        }
    });
}

foreach (var adjustment in adjustments)
{
    Run($"OnUnload {adjustment.GetType().Name}", () => Call(adjustment, "OnUnload"));
}
Run("Unload", plugin.Unload);

// An adjustment receives the lower-case form of its parameter's name; a command receives it as given.
static string Parameter(PluginDynamicAction action, string name) => action is PluginDynamicAdjustment ? name?.ToLowerInvariant() : name;

// The host calls the actions' protected members itself.
static void Call(PluginDynamicAction action, string method, params object[] arguments) =>
    action.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
        .Invoke(action, BindingFlags.DoNotWrapExceptions, null, arguments, null);

static void Run(string what, Action action)
{
    try
    {
        action();
        Console.WriteLine($"{what}: returned");
    }
    catch (Exception ex)
    {
        Console.WriteLine($"{what}: threw {ex.GetType().Name}: {ex.Message}");
    }
}
