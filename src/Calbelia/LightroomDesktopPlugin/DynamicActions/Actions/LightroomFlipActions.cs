/*
 * Groups horizontal and vertical flips under one command: the constructor registers both parameter
 * names, and RunCommand switches on the received name to call the matching controller flip.
 */
namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions
{
    using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

    public class LightroomFlipActions : LightroomDesktopDynamicCommand
    {
        public LightroomFlipActions() : base()
        {
            this.Name = "Flip Image";
            this.AddParameter("Flip_Horizontal", "Flip Horizontally", "Flip Image");
            this.AddParameter("Flip_Vertical", "Flip Vertically", "Flip Image");
        }

        protected override void RunCommand(string actionParameter)
        {
            // Names are compared by exact, case-sensitive string match, so an unregistered name
            // results in no flip call at all.
            switch (actionParameter)
            {
                case "Flip_Horizontal":
                    this.LightroomDesktopPlugin.LightroomController.FlipHorizontal();
                    break;
                
                case "Flip_Vertical":
                    this.LightroomDesktopPlugin.LightroomController.FlipVertical();
                    break;
            }
        }
    }
}
