// Stand-in for the device host's action API (the host is not rebuilt here): the base classes of the
// plug-in's commands and adjustments and their parameters, with only the members the plug-in calls.
// The host calls the protected members itself.
namespace Loupedeck;

public enum DeviceType
{
    All
}

public abstract class PluginDynamicAction
{
    public Plugin Plugin { get; set; }
    public string Name { get; set; }

    protected virtual void RunCommand(string actionParameter)
    {
    }

    protected virtual PluginActionParameter[] GetParameters() => [];
    protected virtual bool OnLoad() => true;
    protected virtual bool OnUnload() => true;

    protected virtual void OnPluginActivated()
    {
    }

    protected virtual void OnPluginDeactivated()
    {
    }
}

public abstract class PluginDynamicCommand : PluginDynamicAction
{
    private readonly List<PluginActionParameter> _parameters = new();

    /// <summary>
    /// Both constructors ignore their arguments in this stub, unlike the host's API, where the
    /// display name, description and group name become the command's DisplayName, Description and
    /// GroupName.
    /// </summary>
    protected PluginDynamicCommand(string displayName, string description, string groupName, DeviceType supportedDevices)
    {
    }

    protected PluginDynamicCommand(DeviceType supportedDevices)
    {
    }

    protected void AddParameter(string name, string displayName, string groupName) =>
        _parameters.Add(new PluginActionParameter(name, displayName, groupName));

    protected override PluginActionParameter[] GetParameters() => _parameters.ToArray();
}

public abstract class PluginDynamicAdjustment : PluginDynamicAction
{
    protected PluginDynamicAdjustment(string displayName, string description, string groupName, bool hasReset, DeviceType supportedDevices)
    {
    }

    protected PluginDynamicAdjustment(bool hasReset, DeviceType supportedDevices)
    {
    }

    protected virtual void ApplyAdjustment(string actionParameter, int diff)
    {
    }
}

public class PluginActionParameter
{
    /// <summary>
    /// Each constructor keeps only the name in this stub, while the host's parameter also keeps its
    /// display name and group name.
    /// </summary>
    public PluginActionParameter(string name, string displayName, string groupName) => Name = name;

    public PluginActionParameter(bool isReset, string name, string displayName, string groupName, string description) => Name = name;

    public PluginActionParameter(string name, string displayName, string description, string groupName, string subGroupName, string tag) => Name = name;

    public string Name { get; }
    public string ResetDisplayName { get; set; }
    public string ResetGroupName { get; set; }
}
