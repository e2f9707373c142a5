/*
 * Maps thirteen basic-panel sliders to calls on the plugin's Lightroom controller. GetParameters
 * lists the sliders this dynamic adjustment offers, ApplyAdjustment forwards a signed step for one
 * of them, and RunCommand resets it. The three members are tied together only by the name strings,
 * so each name in the list needs a matching lowercase case label in both switches. Every call
 * reaches the controller through this.LightroomDesktopPlugin, and the class keeps no state of its
 * own.
 */
using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;
using Loupedeck;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Adjustments
{
    public class LightroomBasicAdjustments : LightroomDesktopDynamicAdjustment
    {
        public LightroomBasicAdjustments()
            : base(true)
        {
	        // Name is set to Basics, the same string given as the fourth argument of every
	        // parameter below.
	        this.Name = "Basics";
        }

        protected override PluginActionParameter[] GetParameters()
        {
            // The first six entries carry AdjustmentParams as their fifth argument and the last
            // seven carry CandyAdjustmentParams. The first argument is compared with the lowercase
            // case labels below, so an entry added or renamed here needs a matching label in both
            // switches, or turning and resetting it will do nothing.
            return new PluginActionParameter[]
            {
                new("Exposure", "Exposure", "", "Basics", "AdjustmentParams", "Summary"),
                new("Contrast", "Contrast", "", "Basics" ,"AdjustmentParams", "Summary"),
                new("Highlights", "Highlights", "", "Basics" ,"AdjustmentParams", "Summary"),
                new("Shadows", "Shadows", "", "Basics" ,"AdjustmentParams", "Summary"),
                new("Whites", "Whites", "", "Basics" ,"AdjustmentParams", "Summary"),
                new("Blacks", "Blacks", "", "Basics" ,"AdjustmentParams", "Summary"),
                new("Texture", "Texture", "", "Basics" ,"CandyAdjustmentParams", "Summary"),
                new("Clarity", "Clarity", "", "Basics" ,"CandyAdjustmentParams", "Summary"),
                new("Dehaze", "Dehaze", "", "Basics" ,"CandyAdjustmentParams", "Summary"),
                new("Temperature", "Temperature", "", "Basics", "CandyAdjustmentParams", "Summary"),
	            new("Tint", "Tint", "", "Basics", "CandyAdjustmentParams", "Summary"),
		        new("Vibrance", "Vibrance", "", "Basics", "CandyAdjustmentParams", "Summary"),
				new("Saturation", "Saturation", "", "Basics", "CandyAdjustmentParams", "Summary"),
            };
        }

        /// <summary>
        /// diff is the signed step and is passed through unchanged, so the controller method
        /// decides how far the slider moves. For example, a step of -3 on exposure calls
        /// AdjustExposure(-3), and +3 takes the same path with the opposite sign.
        /// </summary>
        protected override void ApplyAdjustment(string adjustmentName, int diff)
        {
            // The labels are lowercase while the declared names are capitalized, so a name only
            // matches once it is lowercased. A name with no label falls through the switch
            // silently, with no error and no controller call.
            switch (adjustmentName)
            {
                case "exposure": this.LightroomDesktopPlugin.LightroomController.AdjustExposure(diff); break;
                case "contrast": this.LightroomDesktopPlugin.LightroomController.AdjustContrast(diff); break;
                case "highlights": this.LightroomDesktopPlugin.LightroomController.AdjustHighlights(diff); break;
                case "shadows": this.LightroomDesktopPlugin.LightroomController.AdjustShadows(diff); break;
                case "whites": this.LightroomDesktopPlugin.LightroomController.AdjustWhites(diff); break;
                case "blacks": this.LightroomDesktopPlugin.LightroomController.AdjustBlacks(diff); break;
                case "texture": this.LightroomDesktopPlugin.LightroomController.AdjustTexture(diff); break;
                case "clarity": this.LightroomDesktopPlugin.LightroomController.AdjustClarity(diff); break;
                case "dehaze": this.LightroomDesktopPlugin.LightroomController.AdjustDehaze(diff); break;
                case "temperature": this.LightroomDesktopPlugin.LightroomController.AdjustTemperature(diff); break;
                case "tint": this.LightroomDesktopPlugin.LightroomController.AdjustTint(diff); break;
                case "vibrance": this.LightroomDesktopPlugin.LightroomController.AdjustVibrance(diff); break;
                case "saturation": this.LightroomDesktopPlugin.LightroomController.AdjustSaturation(diff); break;
            }
        }

        /// <summary>
        /// Takes no step value and only resets the named setting through its Reset method. The
        /// labels repeat those in ApplyAdjustment, so the same lowercase matching and the same
        /// silent no-op for unknown names apply here.
        /// </summary>
        protected override void RunCommand(string actionName)
        {
            switch (actionName)
            {
                case "exposure": this.LightroomDesktopPlugin.LightroomController.ResetExposure(); break;
                case "contrast": this.LightroomDesktopPlugin.LightroomController.ResetContrast(); break;
                case "highlights": this.LightroomDesktopPlugin.LightroomController.ResetHighlights(); break;
                case "shadows": this.LightroomDesktopPlugin.LightroomController.ResetShadows(); break;
                case "whites": this.LightroomDesktopPlugin.LightroomController.ResetWhites(); break;
                case "blacks": this.LightroomDesktopPlugin.LightroomController.ResetBlacks(); break;
                case "texture": this.LightroomDesktopPlugin.LightroomController.ResetTexture(); break;
                case "clarity": this.LightroomDesktopPlugin.LightroomController.ResetClarity(); break;
                case "dehaze": this.LightroomDesktopPlugin.LightroomController.ResetDehaze(); break;
                case "temperature": this.LightroomDesktopPlugin.LightroomController.ResetTemperature(); break;
                case "tint": this.LightroomDesktopPlugin.LightroomController.ResetTint(); break;
                case "vibrance": this.LightroomDesktopPlugin.LightroomController.ResetVibrance(); break;
                case "saturation": this.LightroomDesktopPlugin.LightroomController.ResetSaturation(); break;
            }
        }
    }
}
