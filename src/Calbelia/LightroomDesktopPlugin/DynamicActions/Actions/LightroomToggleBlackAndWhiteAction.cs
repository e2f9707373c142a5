/*
 * Switches the black-and-white treatment on or off by calling the controller's ToggleBlackAndWhite
 * each time RunCommand runs; the action parameter is ignored because there is only one variant.
 */
namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

public class LightroomToggleBlackAndWhiteAction : LightroomDesktopDynamicCommand
{
    public LightroomToggleBlackAndWhiteAction() : base("Black_And_White_Toggle", "", "Invert black and white effects")
    {
        this.Name = "Toggle Black & White";
    }

    protected override void RunCommand(string actionParameter)
    {
        this.LightroomDesktopPlugin.LightroomController.ToggleBlackAndWhite();
    }
}
