/*
 * Offers two rating steps and four colour labels as six parameters of one command. It maps the
 * chosen one to a RatingOptions value for the controller's SetRating. Registration takes its keys
 * from nameof, while the switch below compares against string literals, so the literals must stay
 * identical to the enum member names for a parameter to have any effect.
 */
using Loupedeck;
using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;
using Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Actions;

public class LightroomRatingActions : LightroomDesktopDynamicCommand
{
    public LightroomRatingActions() : base(DeviceType.All)
    {
        this.Name = "Rate Or Colour Labelled";
        // nameof(ILightroomController.RatingOptions.DecrementRating) yields the key
        // "DecrementRating", which is the text the first case label below tests for.
        this.AddParameter(nameof(ILightroomController.RatingOptions.DecrementRating), "Decrement rating", "Rating");
        this.AddParameter(nameof(ILightroomController.RatingOptions.IncrementRating), "Increment rating", "Rating");
        this.AddParameter(nameof(ILightroomController.RatingOptions.ColourLabelAsRed), "Colour label as red", "Rating");
        this.AddParameter(nameof(ILightroomController.RatingOptions.ColourLabelAsGreen), "Colour label as green", "Rating");
        this.AddParameter(nameof(ILightroomController.RatingOptions.ColourLabelAsBlue), "Colour label as blue", "Rating");
        this.AddParameter(nameof(ILightroomController.RatingOptions.ColourLabelAsYellow), "Colour label as yellow", "Rating");
    }

    protected override void RunCommand(string actionParameter)
    {
        // If an enum member is renamed, its parameter registers under the new name but falls
        // through this literal switch and makes no call.
        switch (actionParameter)
        {
            case "DecrementRating":
                this.LightroomDesktopPlugin.LightroomController.SetRating(ILightroomController.RatingOptions.DecrementRating);
                break;
            case "IncrementRating":
                this.LightroomDesktopPlugin.LightroomController.SetRating(ILightroomController.RatingOptions.IncrementRating);
                break;
            case "ColourLabelAsRed":
                this.LightroomDesktopPlugin.LightroomController.SetRating(ILightroomController.RatingOptions.ColourLabelAsRed);
                break;
            case "ColourLabelAsGreen":
                this.LightroomDesktopPlugin.LightroomController.SetRating(ILightroomController.RatingOptions.ColourLabelAsGreen);
                break;
            case "ColourLabelAsBlue":
                this.LightroomDesktopPlugin.LightroomController.SetRating(ILightroomController.RatingOptions.ColourLabelAsBlue);
                break;
            case "ColourLabelAsYellow":
                this.LightroomDesktopPlugin.LightroomController.SetRating(ILightroomController.RatingOptions.ColourLabelAsYellow);
                break;
        }
    }
}
