/*
 * Reverts the last edit by sending every RunCommand call to the controller's Undo, without reading
 * the action parameter.
 */
namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

public class LightroomUndoAction : LightroomDesktopDynamicCommand
{
    public LightroomUndoAction() : base("Undo", "", "Undo last edit")
    {
        this.Name = "Undo";
    }

    protected override void RunCommand(string actionParameter)
    {
        this.LightroomDesktopPlugin.LightroomController.Undo();
    }
}
