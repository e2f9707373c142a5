/*
 * Switches Lightroom's ancillary views through four parameters of one command, each mapped to a
 * ViewOptions value passed to the controller's ShowView. Three keys come from nameof and one is a
 * literal, yet all four are compared as text in RunCommand. The literal key is therefore tied to
 * its case only by matching spelling by hand.
 */
using Loupedeck;
using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;
using Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

public class LightroomViewActions : LightroomDesktopDynamicCommand
{
    public LightroomViewActions() : base(DeviceType.All)
    {
        this.Name = "Main And Ancillary View";
        this.AddParameter(nameof(ILightroomController.ViewOptions.SecondaryDisplay), "Secondary display", "Ancillary view");
        this.AddParameter(nameof(ILightroomController.ViewOptions.ToggleLights), "Toggle lights / lights off", "Ancillary view");
        this.AddParameter(nameof(ILightroomController.ViewOptions.ToggleLightsTurnOffChrome), "Toggle lights / lights off and chrome off", "Ancillary view");
        // Unlike the lines above, this key is a literal. It must match the
        // "ShowShieldingAndHideChrome" case label below, which then passes
        // ViewOptions.ShowShieldingAndHideChrome.
        this.AddParameter("ShowShieldingAndHideChrome", "Show shielding and hide chrome", "Ancillary view");
    }

    protected override void RunCommand(string actionParameter)
    {
        // A parameter that matches no case makes no controller call.
        switch (actionParameter)
        {
            case nameof(ILightroomController.ViewOptions.SecondaryDisplay):
                this.LightroomDesktopPlugin.LightroomController.ShowView(ILightroomController.ViewOptions.SecondaryDisplay);
                break;
            case nameof(ILightroomController.ViewOptions.ToggleLights):
                this.LightroomDesktopPlugin.LightroomController.ShowView(ILightroomController.ViewOptions.ToggleLights);
                break;
            case nameof(ILightroomController.ViewOptions.ToggleLightsTurnOffChrome):
                this.LightroomDesktopPlugin.LightroomController.ShowView(ILightroomController.ViewOptions.ToggleLightsTurnOffChrome);
                break;
            case "ShowShieldingAndHideChrome":
                this.LightroomDesktopPlugin.LightroomController.ShowView(ILightroomController.ViewOptions.ShowShieldingAndHideChrome);
                break;
        }
    }
}
