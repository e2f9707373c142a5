/*
 * A command with no parameters that calls the controller's ResetAllAdjustments each time it runs.
 */
using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

public class LightroomResetAllAdjustmentsAction : LightroomDesktopDynamicCommand
{
    public LightroomResetAllAdjustmentsAction() : base("Reset All Adjustments", "", "Actions") => this.Name = "Reset All Adjustments";

    /// <summary>
    /// actionParameter is ignored because this command registers no parameters.
    /// </summary>
    protected override void RunCommand(string actionParameter) => this.LightroomDesktopPlugin.LightroomController.ResetAllAdjustments();
}
