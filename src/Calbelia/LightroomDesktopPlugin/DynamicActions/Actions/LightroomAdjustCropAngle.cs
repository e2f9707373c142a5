/*
 * Binds one adjustment to the crop angle: ApplyAdjustment passes each delta to the controller's
 * AdjustCropAngle, and RunCommand resets that angle instead. GetParameters exposes a single entry,
 * whose reset fields name the undo of that reset.
 */
namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions
{
    using Loupedeck;
    using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

    public class LightroomAdjustCropAngle : LightroomDesktopDynamicAdjustment
    {
		public LightroomAdjustCropAngle() : base(true)
		{
            this.Name = "Rotate Crop";
		}

        protected override void RunCommand(string actionParameter)
        {
            this.LightroomDesktopPlugin.LightroomController.ResetCropAngle();
        }

        /// <summary>
        /// The delta is forwarded unchanged, with no scaling or clamping here; for example, a delta
        /// of -3 becomes AdjustCropAngle(-3).
        /// </summary>
        protected override void ApplyAdjustment(string actionParameter, int delta)
        {
            this.LightroomDesktopPlugin.LightroomController.AdjustCropAngle(delta);
        }

        protected override PluginActionParameter[] GetParameters()
        {
            return new[]
            {
                new PluginActionParameter("Reset_CropAngle", "Reset Crop Rotation", "Straighten Crop")
                {
                    ResetDisplayName = "Undo Reset Crop Rotation",
                    ResetGroupName = "Reset Crop Rotation"
                }
            };
        }
    }
}
