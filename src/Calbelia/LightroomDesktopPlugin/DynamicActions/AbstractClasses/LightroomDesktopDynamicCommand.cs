/*
 * Base class for the plugin's dynamic commands. It passes names and supported devices to the
 * Loupedeck command base, and every action class below reaches the Lightroom controller through
 * its cached, typed plugin property.
 */
using Loupedeck;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

public abstract class LightroomDesktopDynamicCommand : PluginDynamicCommand
{
    private LightroomDesktopPlugin _plugin;

    public LightroomDesktopPlugin LightroomDesktopPlugin => (_plugin ??= this.Plugin as LightroomDesktopPlugin)!;

    /// <summary>
    /// This overload always registers for DeviceType.All; use the other overload to restrict
    /// devices.
    /// </summary>
    protected LightroomDesktopDynamicCommand(
        string displayName,
        string description,
        string groupName)
        : base(displayName, description, groupName, DeviceType.All)
    {
    }

    protected LightroomDesktopDynamicCommand(DeviceType supportedDevices = DeviceType.All) : base(supportedDevices)
    {
    }
}
