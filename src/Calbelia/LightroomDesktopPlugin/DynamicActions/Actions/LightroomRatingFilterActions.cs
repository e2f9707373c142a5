/*
 * Registers five minimum-rating filter choices. Instead of a switch, it parses the received
 * parameter straight back into a RatingOptions value and hands that to SetRatingFilter, so any
 * string that parses as a RatingOptions value is forwarded.
 */
using Loupedeck;
using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;
using Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

public class LightroomRatingFilterActions : LightroomDesktopDynamicCommand
{
    public LightroomRatingFilterActions() : base(DeviceType.All)
    {
        this.Name = "Set Rating Filter";
        this.AddParameter(nameof(ILightroomController.RatingOptions.GreaterThanEqualTo0), ">= 0", "Rating Filter");
        this.AddParameter(nameof(ILightroomController.RatingOptions.GreaterThanEqualTo1), ">= 1", "Rating Filter");
        this.AddParameter(nameof(ILightroomController.RatingOptions.GreaterThanEqualTo2), ">= 2", "Rating Filter");
        this.AddParameter(nameof(ILightroomController.RatingOptions.GreaterThanEqualTo3), ">= 3", "Rating Filter");
        this.AddParameter(nameof(ILightroomController.RatingOptions.GreaterThanEqualTo4), ">= 4", "Rating Filter");
    }

    protected override void RunCommand(string actionParameter)
    {
        ILightroomController.RatingOptions ratingOption;
        // This TryParse overload is case-sensitive. For example, "GreaterThanEqualTo3" parses to
        // that member, while an unmatched string only logs a warning and leaves the filter
        // untouched.
        if (!Enum.TryParse<ILightroomController.RatingOptions>(actionParameter, out ratingOption))
            PluginLog.LogWarning($"Failed to parse as ILightroomController.RatingOptions: Parameter: {actionParameter}");
        else
            this.LightroomDesktopPlugin.LightroomController.SetRatingFilter(ratingOption);
    }
}
