/*
 * Drives the zoom level from one adjustment: ApplyAdjustment calls the controller's stepwise zoom
 * in or out, and RunCommand asks for a 1:1 zoom, whatever its parameter.
 */
using Loupedeck;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Adjustments;

using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

public class LightroomZoomAdjustments : LightroomDesktopDynamicAdjustment
{
    public LightroomZoomAdjustments() : base(true)
    {
        this.Name = "Zoom Level";
    }

    protected override void ApplyAdjustment(string actionParameter, int diff)
    {
        // Only the sign of diff counts: a diff of 3 or of 1 makes one ZoomInSome call, while a
        // diff of -2 or of 0 takes the ZoomOutSome branch.
        bool zoomIn = diff > 0;
        if (zoomIn)
        {
            this.LightroomDesktopPlugin.LightroomController.ZoomInSome();
        }
        else
        {
            this.LightroomDesktopPlugin.LightroomController.ZoomOutSome();   
        }
    }

    protected override PluginActionParameter[] GetParameters()
    {
        return new[]
        {
            new PluginActionParameter("1_to_1", "Turn On 1 to 1 Zoom", "Show Actual Photo Resolution")
            {
                ResetDisplayName = "Turn Off 1 to 1 Zoom",
                ResetGroupName = "Turn On 1 to 1 Zoom"
            }
        };
    }

    protected override void RunCommand(string actionParameter)
    {
        this.LightroomDesktopPlugin.LightroomController.ZoomToOneToOne();
    }
}
