/*
 * Registers the three pick-filter choices as parameters of one command. When one runs, it passes
 * the matching PickFilterOptions value to the controller's SetPickFilter. Keys are built with
 * nameof in both registration and dispatch, so they follow the enum member names.
 */
using Loupedeck;
using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;
using Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

public class LightroomFlagFilterActions : LightroomDesktopDynamicCommand
{
    public LightroomFlagFilterActions() : base(DeviceType.All)
    {
        this.Name = "Set Pick Filter";
        // The key is the member name as text, e.g. "ShowUnflagged"; renaming the member changes
        // this key and the case label below together.
        this.AddParameter(nameof(ILightroomController.PickFilterOptions.ShowUnflagged), "Show unflagged", "Pick Filter");
        this.AddParameter(nameof(ILightroomController.PickFilterOptions.ShowRejected), "Show rejected", "Pick Filter");
        this.AddParameter(nameof(ILightroomController.PickFilterOptions.ShowPicked), "Show picked", "Pick Filter");
    }

    protected override void RunCommand(string actionParameter)
    {
        // The case labels use the same nameof expressions as registration, so a key and its case
        // stay equal. Any other string is ignored.
        switch (actionParameter)
        {
            case nameof(ILightroomController.PickFilterOptions.ShowUnflagged):
                this.LightroomDesktopPlugin.LightroomController.SetPickFilter(ILightroomController.PickFilterOptions.ShowUnflagged);
                break;
            case nameof(ILightroomController.PickFilterOptions.ShowPicked):
                this.LightroomDesktopPlugin.LightroomController.SetPickFilter(ILightroomController.PickFilterOptions.ShowPicked);
                break;
            case nameof(ILightroomController.PickFilterOptions.ShowRejected):
                this.LightroomDesktopPlugin.LightroomController.SetPickFilter(ILightroomController.PickFilterOptions.ShowRejected);
                break;
        }
    }
}
