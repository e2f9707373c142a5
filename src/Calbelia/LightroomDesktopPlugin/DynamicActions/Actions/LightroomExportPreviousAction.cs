/*
 * Offers a single command that repeats the last export through the controller's previous-settings
 * call, ignoring the action parameter because the command has no variants.
 */
namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

public class LightroomExportPreviousAction : LightroomDesktopDynamicCommand
{
    public LightroomExportPreviousAction() : base("Export_Last", "", "Repeat export with previous settings")
    {
        this.Name = "Export Again";
    }

    protected override void RunCommand(string actionParameter)
    {
        this.LightroomDesktopPlugin.LightroomController.ExportWithPreviousSettings();
    }
}
