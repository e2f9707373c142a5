/*
 * Gathers four crop and rotation commands under one action: rotate left, rotate right, rotate the
 * crop aspect ratio, and toggle the aspect-ratio constraint. The constructor registers each
 * parameter name with a display name and group, and RunCommand switches on that name to reach one
 * controller method per command.
 */
namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions
{
    using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

    public class LightroomRotateActions : LightroomDesktopDynamicCommand
    {
        public LightroomRotateActions() : base()
        {
            this.Name = "Rotate Image";
            this.AddParameter("Rotate_AspectRatio", "Rotate Crop Aspect Ratio", "Crop and Rotate Image");
            // Its third argument, Rotate Crop Aspect Ratio, differs from the group given to each
            // of the other three entries.
            this.AddParameter("Constrain_Apsect_Ratio", "Toggle Constrain Crop" , "Rotate Crop Aspect Ratio");
            this.AddParameter("Rotate_Left", "Rotate Left", "Rotate Image");
            this.AddParameter("Rotate_Right", "Rotate Right", "Rotate Image");
        }

        protected override void RunCommand(string actionParameter)
        {
            switch (actionParameter)
            {
                case "Rotate_Left":
                    this.LightroomDesktopPlugin.LightroomController.RotateLeft();
                    break;
                
                case "Rotate_Right":
                    this.LightroomDesktopPlugin.LightroomController.RotateRight();
                    break;
                
                case "Rotate_AspectRatio":
                    this.LightroomDesktopPlugin.LightroomController.RotateAspectRatio();
                    break;
                
                // This label keeps the registered spelling Constrain_Apsect_Ratio; the two strings
                // must stay identical, or the toggle is never reached.
                case "Constrain_Apsect_Ratio":
                    this.LightroomDesktopPlugin.LightroomController.ToggleConstrainAspectRatio();
                    break;
            }
        }
    }
}
