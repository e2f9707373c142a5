/*
 * Base class for the plugin's dynamic adjustments. It forwards display and reset settings to the
 * Loupedeck adjustment base and gives subclasses typed access to the plugin that owns them.
 */
using Loupedeck;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

public abstract class LightroomDesktopDynamicAdjustment : PluginDynamicAdjustment
{
    private LightroomDesktopPlugin _plugin;

    /// <summary>
    /// Casts Plugin once and caches the result. If the cast yields null, nothing is cached, so the
    /// cast runs again on the next access and null is returned; the `!` only suppresses the
    /// nullable warning.
    /// </summary>
    public LightroomDesktopPlugin LightroomDesktopPlugin => (_plugin ??= this.Plugin as LightroomDesktopPlugin)!;

    protected internal LightroomDesktopDynamicAdjustment(string displayName, string description, string groupName, bool hasReset, DeviceType supportedDevices = DeviceType.All) :
        base(displayName, description, groupName, hasReset, supportedDevices)
    {
    }

    protected internal LightroomDesktopDynamicAdjustment(bool hasReset, DeviceType supportedDevices = DeviceType.All) : base(hasReset, supportedDevices)
    {
    }
}
