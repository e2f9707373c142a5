/*
 * Maps two selection parameters to the controller's select-all and deselect-all calls, dispatching
 * by plain string keys.
 */
using Loupedeck;
using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

public class LightroomSelectActions : LightroomDesktopDynamicCommand
{
    public LightroomSelectActions() : base(DeviceType.All)
    {
        this.Name = "Select Or Deselect";
        this.AddParameter("SelectAll", "Select all filtered images", "Select");
        this.AddParameter("SelectNone", "Deselect all images", "Select");
    }

    protected override void RunCommand(string actionParameter)
    {
        // The keys are literals, so each case label must be spelled exactly like its AddParameter
        // key; any other value does nothing.
        switch (actionParameter)
        {
            case "SelectAll":
                this.LightroomDesktopPlugin.LightroomController.SelectAllPhotos();
                break;
            case "SelectNone":
                this.LightroomDesktopPlugin.LightroomController.DeselectAllPhotos();
                break;
        }
    }
}
