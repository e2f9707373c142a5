/*
 * Resets the effects through the controller's ResetFilters call every time RunCommand runs,
 * whatever its parameter. The displayed name is Reset Effects, while the first base argument is
 * Reset_Filters.
 */
namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

public class LightroomResetFiltersAction : LightroomDesktopDynamicCommand
{
    public LightroomResetFiltersAction() : base("Reset_Filters", "", "Reset all filters to their defaults.")
    {
        this.Name = "Reset Effects";
    }

    protected override void RunCommand(string actionParameter)
    {
        this.LightroomDesktopPlugin.LightroomController.ResetFilters();
    }
}
