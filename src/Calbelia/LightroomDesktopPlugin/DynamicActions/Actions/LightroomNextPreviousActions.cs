/*
 * Steps the photo selection backward or forward: the constructor registers the names Previous and
 * Next, and RunCommand routes each one to its own controller selection call.
 */
namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions
{
    using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

    public class LightroomNextPreviousActions : LightroomDesktopDynamicCommand
    {
        public LightroomNextPreviousActions() : base()
        {
            this.Name = "Previous/Next Photo";
            this.AddParameter("Previous", "Previous Photo", "Select Photos");
            this.AddParameter("Next", "Next Photo", "Select Photos");
        }

        protected override void RunCommand(string actionParameter)
        {
            // The case order differs from the registration order, which has no effect; matching is
            // by exact name, and unknown names do nothing.
            switch (actionParameter)
            {
                case "Next":
                    this.LightroomDesktopPlugin.LightroomController.SelectNextPhoto();
                    break;
                
                case "Previous":
                    this.LightroomDesktopPlugin.LightroomController.SelectPreviousPhoto();
                    break;
            }
        }
    }
}
