/*
 * Exposes three flag operations on the current selection as parameters of one dynamic command. The
 * name of the chosen parameter comes back to RunCommand, which forwards it to the matching flag
 * method on the plugin's Lightroom controller.
 */
using Loupedeck;
using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

public class LightroomFlagActions : LightroomDesktopDynamicCommand
{
    public LightroomFlagActions() : base(DeviceType.All)
    {
        this.Name = "Flag Selected Images";
        // The first argument is the key that comes back as actionParameter and must match a case
        // label below exactly; the second is the label shown, and the third is the group.
        this.AddParameter("PickSelected", "Pick selected images", "Flag");
        this.AddParameter("RejectSelected", "Reject selected images", "Flag");
        this.AddParameter("ClearSelectedFlags", "Clear flags of selected images", "Flag");
    }

    protected override void RunCommand(string actionParameter)
    {
        // A parameter that matches no case makes no controller call.
        switch (actionParameter)
        {
            case "PickSelected":
                this.LightroomDesktopPlugin.LightroomController.FlagAsPicked();
                break;
            case "RejectSelected":
                this.LightroomDesktopPlugin.LightroomController.FlagAsRejected();
                break;
            case "ClearSelectedFlags":
                this.LightroomDesktopPlugin.LightroomController.ClearFlags();
                break;
        }
    }
}
