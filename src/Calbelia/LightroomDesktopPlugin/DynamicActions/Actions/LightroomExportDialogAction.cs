/*
 * Offers a single command that asks the controller to open the export dialog; RunCommand ignores
 * its parameter, since there is only one variant.
 */
namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

public class LightroomExportDialogAction : LightroomDesktopDynamicCommand
{
    public LightroomExportDialogAction() : base("Export_Dialog", "", "Open export dialog and perform an export")
    {
        this.Name = "Export...";
    }

    protected override void RunCommand(string actionParameter)
    {
        this.LightroomDesktopPlugin.LightroomController.ExportWithDialog();
    }
}
