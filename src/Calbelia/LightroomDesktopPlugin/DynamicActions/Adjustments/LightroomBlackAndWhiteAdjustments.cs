/*
 * Routes eight black-and-white color-mix sliders to the Lightroom controller. GetParameters
 * declares them, ApplyAdjustment forwards a signed step for the chosen mix, and RunCommand resets
 * it. Names are matched to switch labels purely as lowercase text, so the list and both switches
 * must be kept in step.
 */
using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;
using Loupedeck;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Adjustments
{
    public class LightroomBlackAndWhiteAdjustments : LightroomDesktopDynamicAdjustment
    {
        public LightroomBlackAndWhiteAdjustments()
            : base(true)
        {
	        this.Name = "BWMixes";
        }

        /// <summary>
        /// Aqua is the only entry without the BW prefix, and its case label is aqua rather than
        /// bwaqua. All eight entries use Exposure as their fourth argument.
        /// </summary>
        protected override PluginActionParameter[] GetParameters() =>
        [
            new("Aqua", "Aqua mix for black and white adjustments", "", "Exposure" ,"AdjustmentParams", "Summary"),
            new("BWBlue", "Blue mix for black and white adjustments", "", "Exposure" ,"AdjustmentParams", "Summary"),
            new("BWGreen", "Green mix for black and white adjustments", "", "Exposure" ,"AdjustmentParams", "Summary"),
            new("BWMagenta", "Magenta mix for black and white adjustments", "", "Exposure" ,"AdjustmentParams", "Summary"),
            new("BWOrange", "Orange mix for black and white adjustments", "", "Exposure" ,"AdjustmentParams", "Summary"),
            new("BWPurple", "Purple mix for black and white adjustments", "", "Exposure" ,"AdjustmentParams", "Summary"),
            new("BWRed", "Red mix for black and white adjustments", "", "Exposure" ,"AdjustmentParams", "Summary"),
            new("BWYellow", "Yellow mix for black and white adjustments", "", "Exposure" ,"AdjustmentParams", "Summary"),
        ];

        /// <summary>
        /// Each label forwards diff unchanged to the matching AdjustBW method, so aqua still
        /// reaches AdjustBWAqua even though its name lacks the prefix. For example, a step of +2 on
        /// bwred calls AdjustBWRed(2). Names without a label are ignored.
        /// </summary>
        protected override void ApplyAdjustment(string actionParameter, int diff)
        {
            switch (actionParameter)
            {
                case "aqua": this.LightroomDesktopPlugin.LightroomController.AdjustBWAqua(diff); break;
                case "bwblue": this.LightroomDesktopPlugin.LightroomController.AdjustBWBlue(diff); break;
                case "bwgreen": this.LightroomDesktopPlugin.LightroomController.AdjustBWGreen(diff); break;
                case "bwmagenta": this.LightroomDesktopPlugin.LightroomController.AdjustBWMagenta(diff); break;
                case "bworange": this.LightroomDesktopPlugin.LightroomController.AdjustBWOrange(diff); break;
                case "bwpurple": this.LightroomDesktopPlugin.LightroomController.AdjustBWPurple(diff); break;
                case "bwred": this.LightroomDesktopPlugin.LightroomController.AdjustBWRed(diff); break;
                case "bwyellow": this.LightroomDesktopPlugin.LightroomController.AdjustBWYellow(diff); break;
            }
        }

        /// <summary>
        /// Resets one mix through its ResetBW method. The labels must equal those in
        /// ApplyAdjustment, because both switches take their names from the same parameter list.
        /// </summary>
        protected override void RunCommand(string actionParameter)
        {
            switch (actionParameter)
            {
                case "aqua": this.LightroomDesktopPlugin.LightroomController.ResetBWAqua(); break;
                case "bwblue": this.LightroomDesktopPlugin.LightroomController.ResetBWBlue(); break;
                case "bwgreen": this.LightroomDesktopPlugin.LightroomController.ResetBWGreen(); break;
                case "bwmagenta": this.LightroomDesktopPlugin.LightroomController.ResetBWMagenta(); break;
                case "bworange": this.LightroomDesktopPlugin.LightroomController.ResetBWOrange(); break;
                case "bwpurple": this.LightroomDesktopPlugin.LightroomController.ResetBWPurple(); break;
                case "bwred": this.LightroomDesktopPlugin.LightroomController.ResetBWRed(); break;
                case "bwyellow": this.LightroomDesktopPlugin.LightroomController.ResetBWYellow(); break;
            }
        }
    }
}
