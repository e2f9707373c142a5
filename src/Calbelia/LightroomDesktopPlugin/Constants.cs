/*
 * Holds the plugin's string vocabulary as compile-time constants, plus three enums for haptic
 * events. The strings are action group names, a settings key, labels shown to the user, folder
 * paths, IPC method and event names, and the parameter identifiers those methods take. Labels and
 * parameter identifiers are separate sets, so a control's visible text can change without touching
 * the identifier that goes with it. Nested folder paths are built by joining a parent folder name
 * and a child name with "###", so several folder constants depend on the value of another
 * constant.
 */
namespace Calbelia.LightroomDesktopPlugin;

/// <summary>
/// Every member is const, so its value is copied into each reading site at compile time; code in
/// another assembly keeps the old text until it is rebuilt.
/// </summary>
public static class Constants
{
    #region Action Continuing Names
    /// <summary>
    /// Every value in this region is distinct from the others; a new entry with repeated text could
    /// not be told apart from the existing one by value.
    /// </summary>
    public const string LightroomBasicAdjustmentsName = "LightroomBasicAdjustments";
    public const string LightroomBlackAndWhiteAdjustmentsName = "LightroomBlackAndWhiteAdjustments";
    public const string LightroomNoiseReductionAdjustmentsName = "LightroomNoiseReductionAdjustments";
    public const string LightroomSharpeningAdjustmentsName = "LightroomSharpeningAdjustments";
    public const string LightroomVignetteAdjustmentsName = "LightroomVignetteAdjustments";
    public const string LightroomZoomAdjustmentsName = "LightroomZoomAdjustments";

    public const string LightroomNavigatePhotosAdjustmentName = "LightroomCropAngleAdjustment";
    public const string LightroomCropAngleAdjustmentName = "LightroomCropAngleAction";

    public const string LightroomCopyActionName = "LightroomCopyActions";
    public const string LightroomFlagActionName = "LightroomFlagActions";
    public const string LightroomFlagFilterActionName = "LightroomFlagFilterActions";
    public const string LightroomFlipActionName = "LightroomFlipActions";
    public const string LightroomNextPreviousActionName = "LightroomNextPreviousActions";
    public const string LightroomRatingActionName = "LightroomRatingActions";
    public const string LightroomRatingFilterActionName = "LightroomRatingFilterActions";
    public const string LightroomRedoActionName = "LightroomRedoAction";
    public const string LightroomResetAllAdjustmentsActionName = "LightroomResetAllAdjustmentsAction";
    public const string LightroomResetFiltersActionName = "LightroomResetFiltersAction";
    public const string LightroomRotateActionName = "LightroomRotateActions";
    public const string LightroomSelectActionName = "LightroomSelectActions";
    public const string LightroomUndoActionName = "LightroomUndoAction";
    public const string LightroomViewActionName = "LightroomViewActions";
    public const string LightroomZoomActionName = "LightroomZoomActions";
    public const string LightroomToggleBlackAndWhiteActionName = "LightroomToggleBlackAndWhiteAction";
    public const string LightroomExportDialogActionName = "LightroomExportDialogAction";
    public const string LightroomExportWithPreviousActionName = "LightroomExportWithPreviousAction";
    #endregion
 
    #region Setting Keys
    /// <summary>
    /// Key under which the recognition ID is kept in settings; changing this text would leave any
    /// value saved under the old key unread.
    /// </summary>
    public const string LightroomPluginRecognitionIdSetting = "LightroomPluginRecognitionId";
    #endregion
 
    #region Silence Notification Method Names
    public const string ResetIdCallbackName = "resetId";
    #endregion
 
    #region Basic Adjustment Display Names
    /// <summary>
    /// Labels in later groups that repeat a word here add a suffix, for example "Contrast" versus
    /// "Contrast [NR]" and "Highlights" versus "Highlights [Vignetting]", which keeps the labels
    /// distinct from one another.
    /// </summary>
    public const string ExposureDisplayName = "Exposure";
    public const string ContrastDisplayName = "Contrast";
    public const string HighlightsDisplayName = "Highlights";
    public const string ShadowsDisplayName = "Shadows";
    public const string WhitesDisplayName = "Whites";
    public const string BlacksDisplayName = "Blacks";

    /// <summary>
    /// Each reset label is the matching label with "Reset " in front. It is written out in full
    /// rather than concatenated, so an edit to a label needs the same edit to its reset label.
    /// </summary>
    public const string ExposureResetDisplayName = "Reset Exposure";
    public const string ContrastResetDisplayName = "Reset Contrast";
    public const string HighlightsResetDisplayName = "Reset Highlights";
    public const string ShadowsResetDisplayName = "Reset Shadows";
    public const string WhitesResetDisplayName = "Reset Whites";
    public const string BlacksResetDisplayName = "Reset Blacks";

    public const string TextureDisplayName = "Texture";
    public const string ClarityDisplayName = "Clarity";
    public const string DehazeDisplayName = "Dehaze";

    public const string TextureResetDisplayName = "Reset Texture";
    public const string ClarityResetDisplayName = "Reset Clarity";
    public const string DehazeResetDisplayName = "Reset Dehaze";

    public const string TemperatureDisplayName = "Temperature";
    public const string TintDisplayName = "Tint";
    public const string VibranceDisplayName = "Vibrance";
    public const string SaturationDisplayName = "Saturation";

    public const string TemperatureResetDisplayName = "Reset Temperature";
    public const string TintResetDisplayName = "Reset Tint";
    public const string VibranceResetDisplayName = "Reset Vibrance";
    public const string SaturationResetDisplayName = "Reset Saturation";
    #endregion
 
    #region Black And White Adjustment Display Names
    /// <summary>
    /// Mixer colour labels end in " (B&amp;W)", and their reset labels keep that suffix after
    /// "Reset ".
    /// </summary>
    public const string AquaBWDisplayName = "Aqua (B&W)";
    public const string BlueBWDisplayName = "Blue (B&W)";
    public const string GreenBWDisplayName = "Green (B&W)";
    public const string MagentaBWDisplayName = "Magenta (B&W)";
    public const string OrangeBWDisplayName = "Orange (B&W)";
    public const string PurpleBWDisplayName = "Purple (B&W)";
    public const string RedBWDisplayName = "Red (B&W)";
    public const string YellowBWDisplayName = "Yellow (B&W)";

    public const string AquaBWResetDisplayName = "Reset Aqua (B&W)";
    public const string BlueBWResetDisplayName = "Reset Blue (B&W)";
    public const string GreenBWResetDisplayName = "Reset Green (B&W)";
    public const string MagentaBWResetDisplayName = "Reset Magenta (B&W)";
    public const string OrangeBWResetDisplayName = "Reset Orange (B&W)";
    public const string PurpleBWResetDisplayName = "Reset Purple (B&W)";
    public const string RedBWResetDisplayName = "Reset Red (B&W)";
    public const string YellowBWResetDisplayName = "Reset Yellow (B&W)";
    #endregion
 
    #region Noise Reduction Adjustment Display Names
    /// <summary>
    /// Every noise reduction label ends in " [NR]". Only the luminance label also names the
    /// section, as "Noise Reduction (Luminance) [NR]".
    /// </summary>
    public const string NRLuminanceDisplayName = "Noise Reduction (Luminance) [NR]";
    public const string NRDetailDisplayName = "Detail [NR]";
    public const string NRContrastDisplayName = "Contrast [NR]";
    public const string NRColorDisplayName = "Color [NR]";
    public const string NRColorDetailDisplayName = "Color Detail [NR]";
    public const string NRSmoothnessDisplayName = "Smoothness [NR]";

    public const string NRLuminanceResetDisplayName = "Reset Noise Reduction (Luminance) [NR]";
    public const string NRDetailResetDisplayName = "Reset Detail [NR]";
    public const string NRContrastResetDisplayName = "Reset Contrast [NR]";
    public const string NRColorResetDisplayName = "Reset Color [NR]";
    public const string NRColorDetailResetDisplayName = "Reset Color Detail [NR]";
    public const string NRSmoothnessResetDisplayName = "Reset Smoothness [NR]";
    #endregion
 
    #region Vignette Display Names
    public const string VignetteAmountDisplayName = "Vignette [Vignetting]";
    public const string VignetteMidpointDisplayName = "Midpoint [Vignetting]";
    public const string VignetteRoundnessDisplayName = "Roundness [Vignetting]";
    public const string VignetteFeatherDisplayName = "Feather [Vignetting]";
    public const string VignetteHighlightContrastDisplayName = "Highlights [Vignetting]";

    public const string VignetteAmountResetDisplayName = "Reset Vignette [Vignetting]";
    public const string VignetteMidpointResetDisplayName = "Reset Midpoint [Vignetting]";
    public const string VignetteRoundnessResetDisplayName = "Reset Roundness [Vignetting]";
    public const string VignetteFeatherResetDisplayName = "Reset Feather [Vignetting]";
    public const string VignetteHighlightContrastResetDisplayName = "Reset Highlights [Vignetting]";
    #endregion
 
    #region Sharpening Display Names
    /// <summary>
    /// These sharpening labels carry no suffix, so "Detail" here and "Detail [NR]" above differ
    /// only by the noise reduction suffix.
    /// </summary>
    public const string SharpeningDisplayName = "Sharpening";
    public const string RadiusDisplayName = "Radius";
    public const string DetailDisplayName = "Detail";
    public const string MaskingDisplayName = "Masking";

    public const string SharpeningResetDisplayName = "Reset Sharpening";
    public const string RadiusResetDisplayName = "Reset Radius";
    public const string DetailResetDisplayName = "Reset Detail";
    public const string MaskingResetDisplayName = "Reset Masking";
    #endregion
 
    #region Flag and Rating Display Names
    /// <summary>
    /// Rating labels start at "1 Star". The filter labels below put "Filter " in front, and neither
    /// set has a zero-star entry.
    /// </summary>
    public const string SetOneStarDisplayName = "1 Star";
    public const string SetTwoStarsDisplayName = "2 Stars";
    public const string SetThreeStarsDisplayName = "3 Stars";
    public const string SetFourStarsDisplayName = "4 Stars";
    public const string SetFiveStarsDisplayName = "5 Stars";

    public const string FilterOneStarDisplayName = "Filter 1 Star";
    public const string FilterTwoStarsDisplayName = "Filter 2 Stars";
    public const string FilterThreeStarsDisplayName = "Filter 3 Stars";
    public const string FilterFourStarsDisplayName = "Filter 4 Stars";
    public const string FilterFiveStarsDisplayName = "Filter 5 Stars";

    public const string SetFlagDisplayName = "Set Flag";
    public const string SetRejectFlagDisplayName = "Set Reject Flag";
    public const string ClearFlagsDisplayName = "Clear Flag(s)";

    public const string ClearRatingDisplayName = "Clear Rating";

    public const string FilterFlaggedImagesDisplayName = "Filter Flagged Images";
    public const string FilterRejectedImagesDisplayName = "Filter Rejected Images";
    public const string FilterUnpickedImagesDisplayName = "Filter Unpicked Images";
    public const string ResetFilteringDisplayName = "Reset Filtering";
    #endregion
 
    #region Misc. Display Names
    public const string UndoDisplayName = "Undo";
    public const string RedoDisplayName = "Redo";

    public const string RotateRightDisplayName = "Rotate Right";
    public const string RotateLeftDisplayName = "Rotate Left";

    public const string SelectAllDisplayName = "Select All";
    public const string SelectNoneDisplayName = "Select None";

    public const string FlipHorizontalDisplayName = "Flip Horizontal";
    public const string FlipVerticalDisplayName = "Flip Vertical";

    public const string CopyEditSettingsDisplayName = "Copy Edit Settings";
    public const string PasteEditSettingsDisplayName = "Paste Edit Settings";

    public const string PhotoGridDisplayName = "Photo Grid";
    public const string SquareGridDisplayName = "Square Grid";
    public const string DynamicGridDisplayName = "Dynamic Grid";
    public const string DetailGridDisplayName = "Detail Grid";

    public const string ZoomInDisplayName = "Zoom In";
    public const string ZoomOutDisplayName = "Zoom Out";
    public const string ZoomToFillDisplayName = "Zoom To Fill";
    public const string ZoomToFitDisplayName = "Zoom To Fit";
    /// <summary>
    /// Two labels share the text "Zoom In / Out". The stepped one and its reset add " (Steps)",
    /// while the toggle has no suffix.
    /// </summary>
    public const string ZoomInOutDisplayName = "Zoom In / Out (Steps)";
    public const string ToggleZoomDisplayName = "Zoom In / Out";
    public const string ResetZoomInOutDisplayName = "Reset Zoom In / Out (Steps)";

    public const string NextPhotoDisplayName = "Next Photo";
    public const string PreviousPhotoDisplayName = "Previous Photo";

    public const string ConstrainAspectRatioDisplayName = "Constrain Aspect Ratio On/Off";
    public const string RotateAspectRatioDisplayName = "Rotate Aspect Ratio";

    public const string ResetAllAdjustmentsDisplayName = "Reset All Adjustments";

    public const string CropAngleDisplayName = "Crop Angle";
    public const string CropAngleResetDisplayName = "Reset Crop Angle";

    public const string ExportDialogDisplayName = "Export Dialog";
    public const string ExportPreviousDisplayName = "Export Previous";

    public const string BlackAndWhiteDisplayName = "B&W (Toggle)";

    public const string NavigatePhotosDisplayName = "Navigate Photos";

    public const string LogiPluginDisplayName = "LogiPlugin";
    public const string LogiPluginVersion = "1.0.0.0";
    #endregion
 
    #region Folder Names
    public const string AdjustmentsFolderName = "Adjustments";

    public const string CropFolderName = "Crop";
    /// <summary>
    /// Nested paths join names with "###": here "Crop" becomes "Crop###Reset", and each further
    /// level adds another "###" segment.
    /// </summary>
    public const string CropResetFolderName = CropFolderName + "###Reset";
    public const string AspectRatioFolderName = CropFolderName + "###Aspect Ratios";
    public const string RotateAndFlipFolderName = CropFolderName + "###Rotate & Flip";

    public const string ColorFolderName = "Color";
    public const string ColorResetFolderName = ColorFolderName + "###Reset";
    public const string BlackAndWhiteMixerFolderName = "B&W Mixer";
    public const string BlackAndWhiteMixerResetFolderName = BlackAndWhiteMixerFolderName + "###Reset";

    public const string DetailFolderName = "Detail";
    public const string NoiseReductionFolderName = DetailFolderName + "###Noise Reduction";
    /// <summary>
    /// This spells out "###Noise Reduction###Reset" instead of building on
    /// NoiseReductionFolderName, giving "Detail###Noise Reduction###Reset". Renaming the noise
    /// reduction folder therefore has to be repeated here.
    /// </summary>
    public const string NoiseReductionResetFolderName = DetailFolderName + "###Noise Reduction###Reset";

    public const string EditFolderName = "Edit";
    public const string EffectsFolderName = "Effects";
    public const string EffectsResetFolderName = EffectsFolderName + "###Reset";
    public const string VignetteFolderName = EffectsFolderName + "###Vignette";
    /// <summary>
    /// Built on VignetteFolderName, which already includes Effects, so this expands to three
    /// levels: "Effects###Vignette###Reset".
    /// </summary>
    public const string VignetteResetFolderName = VignetteFolderName + "###Reset";
    public const string FileFolderName = "File";
    public const string PresetsFolderName = "Presets";
    public const string LightPanelFolderName = "Light Panel";
    public const string LightPanelResetFolderName = LightPanelFolderName + "###Reset";
    public const string RatingFolderName = "Rating";
    public const string FilterFolderName = RatingFolderName + "###Filter";
    public const string SharpeningFolderName = DetailFolderName + "###Sharpening";
    /// <summary>
    /// Like the noise reduction reset path, this repeats "###Sharpening" rather than using
    /// SharpeningFolderName. Both give "Detail###Sharpening###Reset" only while the two spellings
    /// agree.
    /// </summary>
    public const string SharpeningResetFolderName = DetailFolderName + "###Sharpening###Reset";
    public const string ViewFolderName = "View";
    public const string ZoomFolderName = ViewFolderName + "###Zoom";
    /// <summary>
    /// Same pattern for zoom: built from ViewFolderName as "View###Zoom###Reset", and independent
    /// of ZoomFolderName.
    /// </summary>
    public const string ZoomResetFolderName = ViewFolderName + "###Zoom###Reset";
    #endregion
 
    #region IPC Method Names
    /// <summary>
    /// IPC method names are camelCase, and case is part of the text, so "setValue" and "SetValue"
    /// are different strings under ordinal comparison.
    /// </summary>
    public const string RegisterPluginMethodName = "register";
    public const string SetAdjustmentValueMethodName = "setValue";
    public const string ResetAdjustmentMethodName = "resetToDefault";
    public const string ResetAllAdjustmentsMethodName = "resetAllDevelopAdjustments";
    public const string AddHapticsObserverMethodName = "addHapticsObserver";

    /// <summary>
    /// Method names sent for a relative adjustment: increment for a positive delta and decrement
    /// for any other (see ValueDescriber).
    /// </summary>
    public const string IncrementAdjustmentMethodName = "increment";
    public const string DecrementAdjustmentMethodName = "decrement";
    #endregion
 
    #region IPC Events
    public const string EventNameSliderMin = "adjustmentHitMin";
    public const string EventNameSliderMax = "adjustmentHitMax";
    public const string EventNameCropHit = "cropHit";
    public const string EventNameAIRemoveEnded = "aiRemovalDialogClosed";
    public const string EventNameWhatsNewOpened = "whatsNewDialogOpened";
    #endregion
 
    #region IPC Event ID's
    /// <summary>
    /// Two of these dialog identifiers are short tokens. The cloud update one is a full phrase with
    /// spaces and capitals, so only text that reproduces it exactly will equal it.
    /// </summary>
    public const string EventDialogAiRemoveId = "spot_healing_progress";
    public const string EventDialogUpdateToCloudId = "Update edits as Version to cloud";
    public const string EventDialogWhatsNewId = "whatsNewDialog";
    /// <summary>
    /// Verbatim pattern for the copy-to-cloud dialog, whose text carries a photo count. It is
    /// anchored at both ends, allows runs of whitespace between words and captures the count as
    /// group 1. "Copy 1 photo to cloud" gives "1" and "Copy 12 photos to cloud" gives "12". Because
    /// "photos?" ignores the count, "Copy 1 photos to cloud" also matches. "Copy photos to cloud"
    /// or any trailing text fails. In .NET, \d also accepts non-ASCII decimal digits unless
    /// ECMAScript mode is used.
    /// </summary>
    public const string EventDialogCopyPhotosToCloudRegex = @"^Copy\s+(\d+)\s+photos?\s+to\s+cloud$";
    #endregion
 
    #region Parameter Names
    /// <summary>
    /// Identifiers differ from labels here. Exposure through Blacks, and Clarity, carry a "2012"
    /// suffix. Texture, Dehaze, Temperature, Tint, Vibrance and Saturation use the same text as
    /// their labels.
    /// </summary>
    public const string ExposureParameterName = "Exposure2012";
    public const string ContrastParameterName = "Contrast2012";
    public const string HighlightsParameterName = "Highlights2012";
    public const string ShadowsParameterName = "Shadows2012";
    public const string WhitesParameterName = "Whites2012";
    public const string BlacksParameterName = "Blacks2012";

    public const string TextureParameterName = "Texture";
    public const string ClarityParameterName = "Clarity2012";
    public const string DehazeParameterName = "Dehaze";

    /// <summary>
    /// All vignette identifiers start with "PostCropVignette". The constant pair named
    /// VignetteHighlightContrast has the label "Highlights [Vignetting]" but the identifier
    /// "PostCropVignetteHighlightContrast".
    /// </summary>
    public const string VignetteAmountParameterName = "PostCropVignetteAmount";
    public const string VignetteMidpointParameterName = "PostCropVignetteMidpoint";
    public const string VignetteRoundnessParameterName = "PostCropVignetteRoundness";
    public const string VignetteFeatherParameterName = "PostCropVignetteFeather";
    public const string VignetteHighlightContrastParameterName = "PostCropVignetteHighlightContrast";

    public const string TemperatureParameterName = "Temperature";
    public const string TintParameterName = "Tint";
    public const string VibranceParameterName = "Vibrance";
    public const string SaturationParameterName = "Saturation";

    /// <summary>
    /// Mixer identifiers are "GrayMixer" followed by the colour name, whereas their labels append "
    /// (B&amp;W)" instead.
    /// </summary>
    public const string AquaBWParameterName = "GrayMixerAqua";
    public const string BlueBWParameterName = "GrayMixerBlue";
    public const string GreenBWParameterName = "GrayMixerGreen";
    public const string MagentaBWParameterName = "GrayMixerMagenta";
    public const string OrangeBWParameterName = "GrayMixerOrange";
    public const string PurpleBWParameterName = "GrayMixerPurple";
    public const string RedBWParameterName = "GrayMixerRed";
    public const string YellowBWParameterName = "GrayMixerYellow";

    /// <summary>
    /// These identifiers do not follow the label wording: the luminance amount is
    /// "LuminanceSmoothing" and colour smoothness is "ColorNoiseReductionSmoothness".
    /// </summary>
    public const string NRLuminanceParameterName = "LuminanceSmoothing";
    public const string NRDetailParameterName = "LuminanceNoiseReductionDetail";
    public const string NRContrastParameterName = "LuminanceNoiseReductionContrast";
    public const string NRColorParameterName = "ColorNoiseReduction";
    public const string NRColorDetailParameterName = "ColorNoiseReductionDetail";
    public const string NRSmoothnessParameterName = "ColorNoiseReductionSmoothness";

    /// <summary>
    /// The amount is "Sharpness", and masking is "SharpenEdgeMasking" even though its label is just
    /// "Masking".
    /// </summary>
    public const string SharpeningParameterName = "Sharpness";
    public const string RadiusParameterName = "SharpenRadius";
    public const string DetailParameterName = "SharpenDetail";
    public const string MaskingParameterName = "SharpenEdgeMasking";

    /// <summary>
    /// These share a prefix with "zoomIn" further down, so a StartsWith check on "zoomIn" would
    /// also match "zoomInSome" and "zoomInOutSome".
    /// </summary>
    public const string ZoomInSomeParameterName = "zoomInSome";
    public const string ZoomOutSomeParameterName = "zoomOutSome";
    public const string ZoomInOutSomeParameterName = "zoomInOutSome";

    /// <summary>
    /// This identifier starts with a capital letter, unlike the camelCase command identifiers
    /// around it.
    /// </summary>
    public const string AdjustCropAngleParameterName = "AdjustCropAngle";

    public const string CopyEditSettingsParameterName = "copyEditSettings";
    public const string PasteEditSettingsParameterName = "pasteEditSettings";

    public const string FlagPickParameterName = "flagPick";
    public const string FlagRejectParameterName = "flagReject";
    public const string FlagUnflagParameterName = "flagUnflag";

    public const string FlaggedFilterParameterName = "flagged";
    public const string RejectedFilterParameterName = "rejected";
    public const string UnflaggedFilterParameterName = "unflagged";

    public const string FlipHorizontalParameterName = "flipHorizontal";
    public const string FlipVerticalParameterName = "flipVertical";

    public const string NextPhotoParameterName = "nextPhoto";
    public const string PreviousPhotoParameterName = "previousPhoto";

    /// <summary>
    /// Setting a rating uses "rating" plus a digit from 0 to 5. The rating filter identifiers below
    /// are the bare digits "1" to "5" with no zero, so the two sets never share a value.
    /// </summary>
    public const string Rating0ParameterName = "rating0";
    public const string Rating1ParameterName = "rating1";
    public const string Rating2ParameterName = "rating2";
    public const string Rating3ParameterName = "rating3";
    public const string Rating4ParameterName = "rating4";
    public const string Rating5ParameterName = "rating5";

    public const string RatingFilter1ParameterName = "1";
    public const string RatingFilter2ParameterName = "2";
    public const string RatingFilter3ParameterName = "3";
    public const string RatingFilter4ParameterName = "4";
    public const string RatingFilter5ParameterName = "5";

    /// <summary>
    /// View identifiers mix styles: "square_grid" and "dynamic_grid" use underscores, while "loupe"
    /// and "compare" are single words. Each spelling has to be copied exactly.
    /// </summary>
    public const string LoupeParameterName = "loupe";
    public const string SquareGridParameterName = "square_grid";
    public const string CompareGridParameterName = "compare";
    public const string DynamicGridParameterName = "dynamic_grid";

    public const string ToggleZoomParameterName = "toggleZoom";
    public const string ZoomInParameterName = "zoomIn";
    public const string ZoomOutParameterName = "zoomOut";

    public const string SelectAllParameterName = "selectAll";
    public const string SelectNoneParameterName = "selectNone";

    public const string ZoomToFitParameterName = "zoomToFit";
    public const string ZoomToFillParameterName = "zoomToFill";
    #endregion
 
}

/// <summary>
/// The three enums below name the category, side and type of a haptic event. ILightroomEvent has
/// properties of the same names, Category, Side and EventType, but holds them as plain strings.
/// </summary>
public enum HapticEventCategory
{
    /// <summary>
    /// Unknown is declared first in all three enums, so it has value 0, which is default(T) and the
    /// value of any unset field of these types.
    /// </summary>
    Unknown,
    Slider,
    Crop,
    Dialog,
    AdjustSlider,
    AdjustButton,
    Other
}

public enum HapticEventSide
{
    Unknown,
    Min,
    Max,
    Default,
    /// <summary>
    /// After Min, Max and Default, the remaining sides are four edges and four corners, with values
    /// 4 through 11.
    /// </summary>
    Left,
    Top,
    Right,
    Bottom,
    TopLeft,
    TopRight,
    BottomLeft,
    BottomRight
}

public enum HapticEventType
{
    Unknown,
    Hit,
    Repeat,
    Opened,
    Closed,
    /// <summary>
    /// None has value 5, not 0, so default(HapticEventType) is Unknown rather than None.
    /// </summary>
    None,
    Triggered,
    RotateAspectRatioToLandscape,
    RotateAspectRatioToPortrait
}
