/*
 * Provides five zoom operations as parameters of one command. Each one is dispatched to its own
 * controller method rather than through an option enum. The keys are literals shared by
 * AddParameter and the switch, so they must match exactly.
 */
using Loupedeck;
using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

public class LightroomZoomActions : LightroomDesktopDynamicCommand
{
    public LightroomZoomActions() : base(DeviceType.All)
    {
        this.Name = "Zoom";
        // "Toggle11" is the key; the case below sends it to ToggleZoom, which its label describes
        // as switching between fit and 1:1 depending on the current state.
        this.AddParameter("Toggle11", "Zoom to Fit or 1:1 depending on current state", "Zoom");
        this.AddParameter("ZoomIn", "Zoom In", "Zoom");
        this.AddParameter("ZoomOut", "Zoom Out", "Zoom");
        this.AddParameter("ZoomToFit", "Zoom to Fit", "Zoom");
        this.AddParameter("ZoomToFill", "Zoom to Fill", "Zoom");
    }

    protected override void RunCommand(string actionParameter)
    {
        // The cases are in a different order from registration, which has no effect because
        // dispatch is by string match only.
        switch (actionParameter)
        {
            case "Toggle11":
                this.LightroomDesktopPlugin.LightroomController.ToggleZoom();
                break;
            case "ZoomIn":
                this.LightroomDesktopPlugin.LightroomController.ZoomIn();
                break;
            case "ZoomOut":
                this.LightroomDesktopPlugin.LightroomController.ZoomOut();
                break;
            case "ZoomToFill":
                this.LightroomDesktopPlugin.LightroomController.ZoomToFill();
                break;
            case "ZoomToFit":
                this.LightroomDesktopPlugin.LightroomController.ZoomToFit();
                break;
        }
    }
}
