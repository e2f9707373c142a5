/*
 * Gathers the strings the controller sends to the editor as compile-time constants in three nested
 * groups: Develop for relative slider names and one-shot commands, Set for absolute values and
 * resets, and Subject for the targets a command names. Most values point at Constants, and Set's
 * sliders point at Develop, so each slider name is defined in one place. Because every member is
 * const, C# copies the value into each caller when that caller is compiled. A change in Constants
 * therefore reaches another assembly only after that assembly is rebuilt.
 */
namespace Calbelia.LightroomDesktopPlugin;

/// <summary>
/// Method names and arguments that the controller sends to the editor. Each value is taken from
/// Constants where Constants holds it; only the names it lacks are given here.
/// </summary>
public static class MessageCommands
{
    /// <summary>
    /// The name of the request that registers the plug-in, as Constants.RegisterPluginMethodName
    /// holds it.
    /// </summary>
    public const string Plugin = Constants.RegisterPluginMethodName;
    /// <summary>
    /// The name of the request that adds an observer for haptic events, as
    /// Constants.AddHapticsObserverMethodName holds it.
    /// </summary>
    public const string Haptics = Constants.AddHapticsObserverMethodName;

    /// <summary>
    /// Relative adjustments carry a slider's parameter name; the other entries are commands.
    /// </summary>
    public static class Develop
    {
        /// <summary>
        /// From Exposure to Saturation each slider name is repeated under Set with the same value,
        /// so changing one here changes both the relative and the absolute message.
        /// </summary>
        public const string Exposure = Constants.ExposureParameterName;
        public const string Contrast = Constants.ContrastParameterName;
        public const string Highlights = Constants.HighlightsParameterName;
        public const string Shadows = Constants.ShadowsParameterName;
        public const string Whites = Constants.WhitesParameterName;
        public const string Blacks = Constants.BlacksParameterName;
        public const string Texture = Constants.TextureParameterName;
        public const string Clarity = Constants.ClarityParameterName;
        public const string Dehaze = Constants.DehazeParameterName;
        public const string Temperature = Constants.TemperatureParameterName;
        public const string Tint = Constants.TintParameterName;
        public const string Vibrance = Constants.VibranceParameterName;
        public const string Saturation = Constants.SaturationParameterName;

        /// <summary>
        /// The eight mix entries are listed alphabetically by colour, and each maps to a Constants
        /// name of the form ColourBWParameterName. Their order carries no meaning, because each
        /// constant is used by name.
        /// </summary>
        public const string BlackWhiteAqua = Constants.AquaBWParameterName;
        public const string BlackWhiteBlue = Constants.BlueBWParameterName;
        public const string BlackWhiteGreen = Constants.GreenBWParameterName;
        public const string BlackWhiteMagenta = Constants.MagentaBWParameterName;
        public const string BlackWhiteOrange = Constants.OrangeBWParameterName;
        public const string BlackWhitePurple = Constants.PurpleBWParameterName;
        public const string BlackWhiteRed = Constants.RedBWParameterName;
        public const string BlackWhiteYellow = Constants.YellowBWParameterName;

        /// <summary>
        /// NoiseReductionColorSmoothness maps to Constants.NRSmoothnessParameterName. It is the one
        /// entry in this group whose Constants name has no Color in it.
        /// </summary>
        public const string NoiseReductionLuminance = Constants.NRLuminanceParameterName;
        public const string NoiseReductionDetail = Constants.NRDetailParameterName;
        public const string NoiseReductionContrast = Constants.NRContrastParameterName;
        public const string NoiseReductionColor = Constants.NRColorParameterName;
        public const string NoiseReductionColorDetail = Constants.NRColorDetailParameterName;
        public const string NoiseReductionColorSmoothness = Constants.NRSmoothnessParameterName;

        /// <summary>
        /// The Constants names behind Radius, Detail and Masking have no Sharpen prefix.
        /// SharpenDetail (DetailParameterName) and NoiseReductionDetail (NRDetailParameterName) are
        /// therefore different constants despite the shared word.
        /// </summary>
        public const string SharpenAmount = Constants.SharpeningParameterName;
        public const string SharpenRadius = Constants.RadiusParameterName;
        public const string SharpenDetail = Constants.DetailParameterName;
        public const string SharpenMasking = Constants.MaskingParameterName;

        /// <summary>
        /// PostCropVignetteHighlights maps to VignetteHighlightContrastParameterName, a name that
        /// differs from its own more than the other vignette entries differ from theirs.
        /// </summary>
        public const string PostCropVignetteAmount = Constants.VignetteAmountParameterName;
        public const string PostCropVignetteMidpoint = Constants.VignetteMidpointParameterName;
        public const string PostCropVignetteRoundness = Constants.VignetteRoundnessParameterName;
        public const string PostCropVignetteFeather = Constants.VignetteFeatherParameterName;
        public const string PostCropVignetteHighlights = Constants.VignetteHighlightContrastParameterName;

        /// <summary>
        /// CropAngle is the last slider name. Set also lists it, which is why it is kept apart from
        /// the commands that follow.
        /// </summary>
        public const string CropAngle = Constants.AdjustCropAngleParameterName;

        /// <summary>
        /// From CopySettings to ResetAllAdjustments the entries are commands with no Set
        /// counterpart. Only ResetAllAdjustments comes from a MethodName constant; the others come
        /// from ParameterName constants.
        /// </summary>
        public const string CopySettings = Constants.CopyEditSettingsParameterName;
        public const string PasteSettings = Constants.PasteEditSettingsParameterName;
        public const string FlagAsPicked = Constants.FlagPickParameterName;
        public const string FlagAsRejected = Constants.FlagRejectParameterName;
        public const string ClearFlags = Constants.FlagUnflagParameterName;
        public const string FlipHorizontal = Constants.FlipHorizontalParameterName;
        public const string FlipVertical = Constants.FlipVerticalParameterName;
        public const string NextPhoto = Constants.NextPhotoParameterName;
        public const string PreviousPhoto = Constants.PreviousPhotoParameterName;
        public const string SelectAllPhotos = Constants.SelectAllParameterName;
        public const string DeselectAllPhotos = Constants.SelectNoneParameterName;
        public const string ToggleZoom = Constants.ToggleZoomParameterName;
        public const string ZoomIn = Constants.ZoomInParameterName;
        public const string ZoomOut = Constants.ZoomOutParameterName;
        public const string ZoomInSome = Constants.ZoomInSomeParameterName;
        public const string ZoomOutSome = Constants.ZoomOutSomeParameterName;
        public const string ZoomToFit = Constants.ZoomToFitParameterName;
        public const string ZoomToFill = Constants.ZoomToFillParameterName;
        public const string ResetAllAdjustments = Constants.ResetAllAdjustmentsMethodName;

        /// <summary>
        /// The prefix that, with a rating of 0 to 5 appended, gives Constants.Rating0ParameterName
        /// to Constants.Rating5ParameterName.
        /// </summary>
        public const string SetRating = "rating";

        /// <summary>
        /// The remaining Develop entries have no Constants counterpart and are written out as
        /// camel-case literals. Any change in their spelling or case changes the string that goes
        /// out. Undo, for example, is the same "undo" that MessagingTests sends as a message.
        /// </summary>
        public const string SetPickFilter = "setPickFilter";
        public const string SetRatingFilter = "setRatingFilter";
        public const string Undo = "undo";
        public const string Redo = "redo";
        public const string ResetFilters = "resetFilters";
        public const string RotateAspectRatio = "rotateAspectRatio";
        public const string ToggleConstrainAspectRatio = "toggleConstrainAspectRatio";
        public const string RotateLeft = "rotateLeft";
        public const string RotateRight = "rotateRight";
        /// <summary>
        /// ShowView is the command whose argument names a view, one of the Subject entries below.
        /// </summary>
        public const string ShowView = "showView";
        public const string ZoomToOneToOne = "zoomToOneToOne";
        public const string ToggleBlackAndWhite = "toggleBlackAndWhite";
        public const string ExportWithDialog = "exportWithDialog";
        public const string ExportWithPreviousSettings = "exportWithPreviousSettings";
    }

    /// <summary>
    /// Absolute values and resets: ValueCommand sets a slider to a value and ResetCommand resets it.
    /// Each slider entry is the same parameter name as its Develop entry.
    /// </summary>
    public static class Set
    {
        /// <summary>
        /// Unlike the rest of Set, these two come from MethodName constants. Each slider entry
        /// below is the parameter that says which slider one of them acts on.
        /// </summary>
        public const string ValueCommand = Constants.SetAdjustmentValueMethodName;
        public const string ResetCommand = Constants.ResetAdjustmentMethodName;

        /// <summary>
        /// Each slider here is defined through Develop rather than through Constants, so the
        /// relative and absolute names cannot drift apart. A slider added to Develop has no Set
        /// name until it is also listed here.
        /// </summary>
        public const string Exposure = Develop.Exposure;
        public const string Contrast = Develop.Contrast;
        public const string Highlights = Develop.Highlights;
        public const string Shadows = Develop.Shadows;
        public const string Whites = Develop.Whites;
        public const string Blacks = Develop.Blacks;
        public const string Texture = Develop.Texture;
        public const string Clarity = Develop.Clarity;
        public const string Dehaze = Develop.Dehaze;
        public const string Temperature = Develop.Temperature;
        public const string Tint = Develop.Tint;
        public const string Vibrance = Develop.Vibrance;
        public const string Saturation = Develop.Saturation;

        public const string BlackWhiteAqua = Develop.BlackWhiteAqua;
        public const string BlackWhiteBlue = Develop.BlackWhiteBlue;
        public const string BlackWhiteGreen = Develop.BlackWhiteGreen;
        public const string BlackWhiteMagenta = Develop.BlackWhiteMagenta;
        public const string BlackWhiteOrange = Develop.BlackWhiteOrange;
        public const string BlackWhitePurple = Develop.BlackWhitePurple;
        public const string BlackWhiteRed = Develop.BlackWhiteRed;
        public const string BlackWhiteYellow = Develop.BlackWhiteYellow;

        public const string NoiseReductionLuminance = Develop.NoiseReductionLuminance;
        public const string NoiseReductionDetail = Develop.NoiseReductionDetail;
        public const string NoiseReductionContrast = Develop.NoiseReductionContrast;
        public const string NoiseReductionColor = Develop.NoiseReductionColor;
        public const string NoiseReductionColorDetail = Develop.NoiseReductionColorDetail;
        public const string NoiseReductionColorSmoothness = Develop.NoiseReductionColorSmoothness;

        public const string SharpenAmount = Develop.SharpenAmount;
        public const string SharpenRadius = Develop.SharpenRadius;
        public const string SharpenDetail = Develop.SharpenDetail;
        public const string SharpenMasking = Develop.SharpenMasking;

        public const string PostCropVignetteAmount = Develop.PostCropVignetteAmount;
        public const string PostCropVignetteMidpoint = Develop.PostCropVignetteMidpoint;
        public const string PostCropVignetteRoundness = Develop.PostCropVignetteRoundness;
        public const string PostCropVignetteFeather = Develop.PostCropVignetteFeather;
        public const string PostCropVignetteHighlights = Develop.PostCropVignetteHighlights;

        /// <summary>
        /// Set ends with CropAngle, because Develop's command entries (CopySettings onward) take no
        /// absolute value.
        /// </summary>
        public const string CropAngle = Develop.CropAngle;
    }

    /// <summary>
    /// Arguments that name what a command acts on: the plug-in being started, or the view to show.
    /// </summary>
    public static class Subject
    {
        /// <summary>
        /// StartPlugin is a literal. Loupe, SquareGrid, Compare and DynamicGrid come from
        /// Constants, and Compare maps to CompareGridParameterName.
        /// </summary>
        public const string StartPlugin = "startPlugin";
        public const string Loupe = Constants.LoupeParameterName;
        public const string SquareGrid = Constants.SquareGridParameterName;
        public const string Compare = Constants.CompareGridParameterName;
        public const string DynamicGrid = Constants.DynamicGridParameterName;
        /// <summary>
        /// These four are snake-case literals, unlike the camel-case StartPlugin, and each is sent
        /// exactly as written.
        /// </summary>
        public const string SecondaryDisplay = "secondary_display";
        public const string ToggleLights = "toggle_lights";
        public const string ToggleLightsTurnOffChrome = "toggle_lights_turn_off_chrome";
        public const string ShowShieldingAndHideChrome = "show_shielding_and_hide_chrome";
    }
}
