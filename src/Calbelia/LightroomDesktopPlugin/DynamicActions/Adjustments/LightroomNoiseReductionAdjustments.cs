/*
 * Exposes six noise-reduction sliders as one dynamic adjustment. GetParameters declares them,
 * ApplyAdjustment sends a signed step for the chosen slider to the Lightroom controller, and
 * RunCommand resets it. The controller does the actual work, and this class only turns a parameter
 * name into the matching controller call.
 */
using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;
using Loupedeck;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Adjustments
{
    public class LightroomNoiseReductionAdjustments : LightroomDesktopDynamicAdjustment
    {
        public LightroomNoiseReductionAdjustments()
            : base(true)
        {
	        this.Name = "NRAdjustments";
        }

        /// <summary>
        /// The first argument of each entry is compared with the lowercase case labels below. All
        /// six entries use Exposure as their fourth argument.
        /// </summary>
        protected override PluginActionParameter[] GetParameters() =>
        [
            new("NRColor", "Color reduction amount", "", "Exposure" ,"AdjustmentParams", "Summary"),
            new("NRColorDetail", "Color detail", "", "Exposure" ,"AdjustmentParams", "Summary"),
            new("NRContrast", "Color noise reduction contrast", "", "Exposure" ,"AdjustmentParams", "Summary"),
            new("NRDetail", "Luminance detail", "", "Exposure" ,"AdjustmentParams", "Summary"),
            new("NRLuminance", "Luminance noise reduction amount", "", "Exposure" ,"AdjustmentParams", "Summary"),
            new("NRSmoothness", "Color noise reduction smoothness", "", "Exposure" ,"AdjustmentParams", "Summary"),
        ];

        /// <summary>
        /// diff is forwarded unchanged; for example, a step of -4 on nrluminance calls
        /// AdjustNRLuminance(-4). A name that matches no label makes the call do nothing.
        /// </summary>
        protected override void ApplyAdjustment(string actionParameter, int diff)
        {
            // NRColor and NRColorDetail share a prefix, but switch labels compare whole strings,
            // so nrcolordetail never lands in the nrcolor case.
            switch (actionParameter)
            {
                case "nrcolor": this.LightroomDesktopPlugin.LightroomController.AdjustNRColor(diff); break;
                case "nrcolordetail": this.LightroomDesktopPlugin.LightroomController.AdjustNRColorDetail(diff); break;
                case "nrcontrast": this.LightroomDesktopPlugin.LightroomController.AdjustNRContrast(diff); break;
                case "nrdetail": this.LightroomDesktopPlugin.LightroomController.AdjustNRDetail(diff); break;
                case "nrluminance": this.LightroomDesktopPlugin.LightroomController.AdjustNRLuminance(diff); break;
                case "nrsmoothness": this.LightroomDesktopPlugin.LightroomController.AdjustNRSmoothness(diff); break;
            }
        }

        /// <summary>
        /// Resets one noise-reduction setting and takes no step value. Its labels mirror
        /// ApplyAdjustment, so a slider added to the list needs both an Adjust case and a Reset
        /// case.
        /// </summary>
        protected override void RunCommand(string actionParameter)
        {
            switch (actionParameter)
            {
                case "nrcolor": this.LightroomDesktopPlugin.LightroomController.ResetNRColor(); break;
                case "nrcolordetail": this.LightroomDesktopPlugin.LightroomController.ResetNRColorDetail(); break;
                case "nrcontrast": this.LightroomDesktopPlugin.LightroomController.ResetNRContrast(); break;
                case "nrdetail": this.LightroomDesktopPlugin.LightroomController.ResetNRDetail(); break;
                case "nrluminance": this.LightroomDesktopPlugin.LightroomController.ResetNRLuminance(); break;
                case "nrsmoothness": this.LightroomDesktopPlugin.LightroomController.ResetNRSmoothness(); break;
            }
        }
    }
}
