/*
 * Turns a dial into photo navigation: each step the throttler lets through selects the next or the
 * previous photo, depending on the sign of diff. The throttler is created in OnLoad and disposed
 * in OnUnload, so ApplyAdjustment relies on OnLoad having run first.
 */
using System;
using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;
using Calbelia.LightroomDesktopPlugin.Helpers;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Adjustments
{
    public class LightroomNavigatePhotosAdjustment : LightroomDesktopDynamicAdjustment
    {
        // Local class variable
        AdjustmentThrottler adjustmentThrottler;

        /// <summary>
        /// This delay is handed to the AdjustmentThrottler that OnLoad creates.
        /// </summary>
        private const Int32 _maxThrottleDelay = 400;

        public LightroomNavigatePhotosAdjustment() : base("Navigate", "", "Photos", false)
        {
            this.Name = "Navigate";
        }

        protected override Boolean OnLoad()
        {
            base.OnPluginActivated();
            this.adjustmentThrottler = new AdjustmentThrottler(_maxThrottleDelay);
            return true;
        }

        protected override Boolean OnUnload()
        {
            this.adjustmentThrottler.Dispose();
            base.OnPluginDeactivated();
            return true;
        }

        protected override void ApplyAdjustment(String actionParameter, Int32 diff)
        {
            if (this.adjustmentThrottler.ExecutionIsThrottled(diff))
            {
                return;
            }

            // Only a strictly positive diff moves forward. A diff of -1, or a diff of 0, selects
            // the previous photo.
            Boolean nextPhotoNeedToBeSelected = diff > 0;

            if (nextPhotoNeedToBeSelected)
            {
                this.LightroomDesktopPlugin.LightroomController.SelectNextPhoto();
            }
            else
            {
                this.LightroomDesktopPlugin.LightroomController.SelectPreviousPhoto();
            }
        }
    }
}
