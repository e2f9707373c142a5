/*
 * Declares the commands a controller exposes to the plugin. There is one awaitable registration
 * call, one call that enables haptic events, and void calls for edits, ratings, flags, filters,
 * views, zoom, crop and export. Each adjustable setting comes as a triplet: Adjust with a relative
 * delta, Set with an absolute value and a parameterless Reset. Three nested enums pick among flag
 * filters, rating choices and views; registration is the only member that returns a Task.
 */
namespace Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;

/// <summary>
/// Represents a Lightroom controller
/// </summary>
public interface ILightroomController
{
    /// <summary>
    /// Pick Filter Options Enum
    /// </summary>
    public enum PickFilterOptions
    {
        /// <summary>
        /// Members have implicit values 0 to 8 in declaration order, so inserting a member shifts
        /// the number of every later one.
        /// </summary>
        Flagged,
        Rejected,
        Unflagged,
        Unrejected,
        Nonneutral,
        Nonflagged,
        ShowUnflagged,
        ShowRejected,
        ShowPicked
    }

    /// <summary>
    /// Rating Options Enum
    /// </summary>
    public enum RatingOptions
    {
        /// <summary>
        /// Star ratings have explicit values 0 to 5, so a member casts straight to its star count;
        /// for example, (int)ThreeStars is 3. The unassigned members continue from 5, giving
        /// DecrementRating 6, IncrementRating 7 and the four colour labels 8 to 11.
        /// </summary>
        ClearRating = 0,
        OneStar = 1,
        TwoStars = 2,
        ThreeStars = 3,
        FourStars = 4,
        FiveStars = 5,
        DecrementRating,
        IncrementRating,
        ColourLabelAsRed,
        ColourLabelAsGreen,
        ColourLabelAsBlue,
        ColourLabelAsYellow,
        /// <summary>
        /// These reuse 0 to 4, so GreaterThanEqualTo2 and TwoStars are the same value at run time.
        /// A switch cannot list both as separate cases, and ToString on such a value may return
        /// either name.
        /// </summary>
        GreaterThanEqualTo0 = 0,
        GreaterThanEqualTo1 = 1,
        GreaterThanEqualTo2 = 2,
        GreaterThanEqualTo3 = 3,
        GreaterThanEqualTo4 = 4
    }

    /// <summary>
    /// View Options Enum
    /// </summary>
    public enum ViewOptions
    {
        /// <summary>
        /// The first four map in order to the constants "loupe", "square_grid", "compare" and
        /// "dynamic_grid"; each of the others has its own MessageCommands.Subject value.
        /// </summary>
        Loupe,
        SquareGrid,
        Compare,
        DynamicGrid,
        SecondaryDisplay,
        ToggleLights,
        ToggleLightsTurnOffChrome,
        ShowShieldingAndHideChrome
    }

    /// <summary>
    /// Send the registration message to Lightroom to register the plugin
    /// </summary>
    Task SendRegistrationMessageAsync();

    /// <summary>
    /// Enable Haptic Events
    /// </summary>
    void EnableHapticEvents();

    /// <summary>
    /// Every setting from exposure through vignette, plus crop angle at the end, has the same three
    /// members: Adjust with a signed delta, Set with an absolute value and Reset with no argument.
    /// Adding a setting means adding all three to keep the pattern.
    /// </summary>
    void AdjustExposure(int delta);
    void AdjustContrast(int delta);
    void AdjustHighlights(int delta);
    void AdjustShadows(int delta);
    void AdjustWhites(int delta);
    void AdjustBlacks(int delta);

    void SetExposure(int value);
    void SetContrast(int value);
    void SetHighlights(int value);
    void SetShadows(int value);
    void SetWhites(int value);
    void SetBlacks(int value);

    void ResetExposure();
    void ResetContrast();
    void ResetHighlights();
    void ResetShadows();
    void ResetWhites();
    void ResetBlacks();

    void AdjustTexture(int delta);
    void AdjustClarity(int delta);
    void AdjustDehaze(int delta);

    void AdjustTemperature(int delta);
    void AdjustTint(int delta);
    void AdjustVibrance(int delta);
    void AdjustSaturation(int delta);

    void SetTexture(int value);
    void SetClarity(int value);
    void SetDehaze(int value);

    void SetTemperature(int value);
    void SetTint(int value);
    void SetVibrance(int value);
    void SetSaturation(int value);

    void ResetTexture();
    void ResetClarity();
    void ResetDehaze();

    void ResetTemperature();
    void ResetTint();
    void ResetVibrance();
    void ResetSaturation();

    void AdjustBWAqua(int delta);
    void AdjustBWBlue(int delta);
    void AdjustBWGreen(int delta);
    void AdjustBWMagenta(int delta);
    void AdjustBWOrange(int delta);
    void AdjustBWPurple(int delta);
    void AdjustBWRed(int delta);
    void AdjustBWYellow(int delta);

    void SetBWAqua(int value);
    void SetBWBlue(int value);
    void SetBWGreen(int value);
    void SetBWMagenta(int value);
    void SetBWOrange(int value);
    void SetBWPurple(int value);
    void SetBWRed(int value);
    void SetBWYellow(int value);

    void ResetBWAqua();
    void ResetBWBlue();
    void ResetBWGreen();
    void ResetBWMagenta();
    void ResetBWOrange();
    void ResetBWPurple();
    void ResetBWRed();
    void ResetBWYellow();

    void AdjustNRLuminance(int delta);
    void AdjustNRDetail(int delta);
    void AdjustNRContrast(int delta);
    void AdjustNRColor(int delta);
    void AdjustNRColorDetail(int delta);
    void AdjustNRSmoothness(int delta);

    void SetNRLuminance(int value);
    void SetNRDetail(int value);
    void SetNRContrast(int value);
    void SetNRColor(int value);
    void SetNRColorDetail(int value);
    void SetNRSmoothness(int value);

    void ResetNRLuminance();
    void ResetNRDetail();
    void ResetNRContrast();
    void ResetNRColor();
    void ResetNRColorDetail();
    void ResetNRSmoothness();

    void AdjustSharpeningAmount(int delta);
    void AdjustSharpeningRadius(int delta);
    void AdjustSharpeningDetail(int delta);
    void AdjustSharpeningMasking(int delta);

    void SetSharpeningAmount(int value);
    void SetSharpeningRadius(int value);
    void SetSharpeningDetail(int value);
    void SetSharpeningMasking(int value);

    void ResetSharpeningAmount();
    void ResetSharpeningRadius();
    void ResetSharpeningDetail();
    void ResetSharpeningMasking();

    void AdjustVignetteAmount(int delta);
    void AdjustVignetteMidpoint(int delta);
    void AdjustVignetteRoundness(int delta);
    void AdjustVignetteFeather(int delta);
    void AdjustVignetteHighlights(int delta);

    void SetVignetteAmount(int value);
    void SetVignetteMidpoint(int value);
    void SetVignetteRoundness(int value);
    void SetVignetteFeather(int value);
    void SetVignetteHighlights(int value);

    void ResetVignetteAmount();
    void ResetVignetteMidpoint();
    void ResetVignetteRoundness();
    void ResetVignetteFeather();
    void ResetVignetteHighlights();

    void CopyEditSettings();
    void PasteEditSettings();

    void FlagAsPicked();
    void FlagAsRejected();
    void ClearFlags();

    /// <summary>
    /// Filtering takes one PickFilterOptions value, while changing a photo's flag uses the three
    /// separate flag methods above.
    /// </summary>
    void SetPickFilter(PickFilterOptions pickFilterOptions);

    void FlipVertical();
    void FlipHorizontal();

    void SelectNextPhoto();
    void SelectPreviousPhoto();

    void SetRating(RatingOptions ratingOptions);

    /// <summary>
    /// Takes the same enum as SetRating, so a filter for at least three stars and a three-star
    /// rating pass the identical value 3; the receiver cannot tell which member name the caller
    /// wrote.
    /// </summary>
    void SetRatingFilter(RatingOptions ratingOptions);

    void Undo();
    void Redo();

    void ResetAllAdjustments();
    void ResetFilters();
    void RotateAspectRatio();
    void ToggleConstrainAspectRatio();

    void RotateLeft();
    void RotateRight();

    void SelectAllPhotos();
    void DeselectAllPhotos();

    void ShowView(ViewOptions viewOptions);

    void ToggleZoom();
    void ZoomIn();
    void ZoomOut();
    void ZoomInSome();
    void ZoomOutSome();
    void ZoomToOneToOne();
    void ZoomToFit();
    void ZoomToFill();

    void AdjustCropAngle(int delta);
    void SetCropAngle(int value);
    void ResetCropAngle();

    void ToggleBlackAndWhite();

    void ExportWithDialog();
    void ExportWithPreviousSettings();
}
