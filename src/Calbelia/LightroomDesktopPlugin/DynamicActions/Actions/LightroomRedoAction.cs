/*
 * Reapplies the last undone step by forwarding each RunCommand call to the controller's Redo; the
 * parameter string is not consulted.
 */
namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

public class LightroomRedoAction : LightroomDesktopDynamicCommand
{
    public LightroomRedoAction() : base("Redo", "", "Last undone step is reapplied")
    {
        this.Name = "Redo";
    }

    protected override void RunCommand(string actionParameter)
    {
        this.LightroomDesktopPlugin.LightroomController.Redo();
    }
}
