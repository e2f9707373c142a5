/*
 * Exposes copying and pasting of edit settings as two parameters of one command; RunCommand maps
 * each registered parameter name to the matching controller call.
 */
namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions
{
    using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

    public class LightroomCopyActions : LightroomDesktopDynamicCommand
    {
        public LightroomCopyActions() : base()
        {
            this.Name = "Copy/Paste Edits";
            this.AddParameter("Copy_Settings", "Copy the current settings", "Copy To Other Photos");
            this.AddParameter("Paste_Settings", "Paste the settings to the selected photo(s)", "Copy To Other Photos");
        }

        protected override void RunCommand(string actionParameter)
        {
            // Case labels must match the first AddParameter arguments exactly; any other string
            // falls through the switch without calling the controller.
            switch (actionParameter)
            {
                case "Copy_Settings":
                    this.LightroomDesktopPlugin.LightroomController.CopyEditSettings();
                    break;
                
                case "Paste_Settings":
                    this.LightroomDesktopPlugin.LightroomController.PasteEditSettings();
                    break;
            }
        }
    }
}
