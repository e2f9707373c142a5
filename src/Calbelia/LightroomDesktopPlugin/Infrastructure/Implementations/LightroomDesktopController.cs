/*
 * Turns calls from the plugin's controls into request messages for the editing application, and
 * turns haptic events coming back from it into plugin notices. Every outgoing action goes through
 * the injected message manager. Most members build a request with its CreateMessage and pass that
 * to SendRequestAsync, while registration and haptic enablement hand a command and argument list
 * straight to SendRequestAsync. Relative changes, absolute sets and resets each share one private
 * builder per kind. The constructor wires the manager's EventReceived to a handler that takes the
 * first event of a batch, sorts it by category and type, and raises a text notice when one
 * applies.
 */
using System.Text.Json;
using Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;
using Calbelia.LightroomDesktopPlugin.Models.Implementations;
using Calbelia.LightroomDesktopPlugin.Models.Interfaces;

namespace Calbelia.LightroomDesktopPlugin.Infrastructure.Implementations;

/// <summary>
/// Implements ILightroomController with one-line public members that discard the request Task.
/// Callers therefore do not wait for the editor's reply, and these members inspect no response.
/// SendRegistrationMessageAsync is the only member here that awaits its request and reads the
/// reply.
/// </summary>
public class LightroomDesktopController : ILightroomController
{
    /// <summary>
    /// Single channel for both outgoing requests and incoming events; every request in this class
    /// is built and sent through it.
    /// </summary>
    private readonly ILightroomMessageManager _messageManager;
    /// <summary>
    /// Scale applied only to exposure and crop-angle deltas before they are sent. It is read once
    /// from ResourceData when the controller is built, and this instance does not read it again.
    /// Other sliders send their raw integer delta.
    /// </summary>
    private readonly double _numericDeltaFactor = ResourceData.GetDouble(1);

    public LightroomDesktopController(ILightroomMessageManager messageManager)
    {
        _messageManager = messageManager;
        // Attached before any request goes out, so the handler is in place before registration or
        // EnableHapticEvents sends anything.
        _messageManager.EventReceived += _OnPluginEventReceived;
    }

    /// <summary>
    /// Announces the plugin with its stored recognition id and keeps whatever id the editor
    /// returns. If the send fails, the request-connection status is set. If the reply has no string
    /// at index 0, only a warning is logged. If the returned id matches the one sent, the method
    /// returns with the status untouched. If the id is new, normal status is set and the id is
    /// saved, so the next registration sends it.
    /// </summary>
    public async Task SendRegistrationMessageAsync()
    {
        ProtectedStorageHelper.TryReadPluginRecognitionId(out var pluginRecognitionId);
        PluginLog.LogInfo("Sending registration message.");
        // The arguments go in as one list, in this order: the StartPlugin subject, the literal
        // "pluginName", then the id.
        var response = await _messageManager.SendRequestAsync(
            MessageCommands.Plugin,
            [MessageCommands.Subject.StartPlugin, "pluginName", pluginRecognitionId]);

        if(!response.Success)
        {
            PluginLog.LogError("Registration request failed.");
            PluginStatusHelper.SetRequestConnectionStatus();
            return;
        }

        // Index 0 of the response payload is read as a string. If that read fails, this early
        // return leaves both the status and the stored id unchanged.
        if(!JsonElementExtensions.TryDeserializeElement<string>(response.Response, 0, out var receivedRecognitionId))
        {
            PluginLog.LogWarning("Registration response holds no recognition id.");
            return;
        }

        // Equal ids mean there is nothing to save, and the status is left as it was.
        if(pluginRecognitionId == receivedRecognitionId)
            return;

        // Reached only when the returned id differs from the one sent. The status is set before
        // the new id is saved.
        PluginStatusHelper.SetNormalStatus();
        ProtectedStorageHelper.SavePluginRecognitionId(receivedRecognitionId);
    }

    #region "General"
    public void EnableHapticEvents()
    {
        // Passes a null argument list. The task is discarded, so nothing here checks whether the
        // request succeeded.
        _ = _messageManager.SendRequestAsync(
            MessageCommands.Haptics, null);
    }
    #endregion

    #region "Develop module"

    #region "Light"
    /// <summary>
    /// Exposure is one of two sliders whose int delta is widened to double and multiplied by
    /// _numericDeltaFactor. For example, a delta of -2 goes out as -2 times that factor.
    /// </summary>
    public void AdjustExposure(int delta) => _ = _SendDeveloperNumericAdjustment(MessageCommands.Develop.Exposure, delta);
    /// <summary>
    /// Integer sliders send the delta unchanged. ValueDescriber picks the message's command name
    /// from the delta, and the slider key plus the delta form the argument list.
    /// </summary>
    public void AdjustContrast(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.Contrast, delta);
    public void AdjustHighlights(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.Highlights, delta);
    public void AdjustShadows(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.Shadows, delta);
    public void AdjustWhites(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.Whites, delta);
    public void AdjustBlacks(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.Blacks, delta);
    /// <summary>
    /// Absolute values go out under Set.ValueCommand with the Set key and the value, unscaled.
    /// Exposure set here is therefore not multiplied by _numericDeltaFactor, as AdjustExposure is.
    /// </summary>
    public void SetExposure(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Exposure, value);
    public void SetContrast(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Contrast, value);
    public void SetHighlights(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Highlights, value);
    public void SetShadows(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Shadows, value);
    public void SetWhites(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Whites, value);
    public void SetBlacks(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Blacks, value);
    /// <summary>
    /// Resets send only the slider's Set key under Set.ResetCommand, so a set and a reset for one
    /// slider name the same key.
    /// </summary>
    public void ResetExposure() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Exposure);
    public void ResetContrast() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Contrast);
    public void ResetHighlights() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Highlights);
    public void ResetShadows() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Shadows);
    public void ResetWhites() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Whites);
    public void ResetBlacks() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Blacks);
    #endregion

    #region "Color"
    /// <summary>
    /// Every color slider follows the plain integer pattern: raw delta, raw absolute value, and a
    /// key-only reset.
    /// </summary>
    public void AdjustTexture(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.Texture, delta);
    public void AdjustClarity(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.Clarity, delta);
    public void AdjustDehaze(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.Dehaze, delta);
    public void AdjustTemperature(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.Temperature, delta);
    public void AdjustTint(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.Tint, delta);
    public void AdjustVibrance(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.Vibrance, delta);
    public void AdjustSaturation(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.Saturation, delta);
    public void SetTexture(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Texture, value);
    public void SetClarity(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Clarity, value);
    public void SetDehaze(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Dehaze, value);
    public void SetTemperature(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Temperature, value);
    public void SetTint(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Tint, value);
    public void SetVibrance(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Vibrance, value);
    public void SetSaturation(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.Saturation, value);
    public void ResetTexture() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Texture);
    public void ResetClarity() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Clarity);
    public void ResetDehaze() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Dehaze);
    public void ResetTemperature() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Temperature);
    public void ResetTint() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Tint);
    public void ResetVibrance() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Vibrance);
    public void ResetSaturation() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.Saturation);
    #endregion "Color"

    #region "Black & White module"

    /// <summary>
    /// Black &amp; White mix channels, one per hue, use the same integer paths. Each hue pairs a
    /// Develop key for deltas with a Set key for sets and resets.
    /// </summary>
    public void AdjustBWAqua(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.BlackWhiteAqua, delta);
    public void AdjustBWBlue(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.BlackWhiteBlue, delta);
    public void AdjustBWGreen(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.BlackWhiteGreen, delta);
    public void AdjustBWMagenta(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.BlackWhiteMagenta, delta);
    public void AdjustBWOrange(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.BlackWhiteOrange, delta);
    public void AdjustBWPurple(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.BlackWhitePurple, delta);
    public void AdjustBWRed(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.BlackWhiteRed, delta);
    public void AdjustBWYellow(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.BlackWhiteYellow, delta);
    public void SetBWAqua(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.BlackWhiteAqua, value);
    public void SetBWBlue(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.BlackWhiteBlue, value);
    public void SetBWGreen(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.BlackWhiteGreen, value);
    public void SetBWMagenta(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.BlackWhiteMagenta, value);
    public void SetBWOrange(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.BlackWhiteOrange, value);
    public void SetBWPurple(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.BlackWhitePurple, value);
    public void SetBWRed(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.BlackWhiteRed, value);
    public void SetBWYellow(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.BlackWhiteYellow, value);
    public void ResetBWAqua() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.BlackWhiteAqua);
    public void ResetBWBlue() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.BlackWhiteBlue);
    public void ResetBWGreen() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.BlackWhiteGreen);
    public void ResetBWMagenta() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.BlackWhiteMagenta);
    public void ResetBWOrange() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.BlackWhiteOrange);
    public void ResetBWPurple() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.BlackWhitePurple);
    public void ResetBWRed() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.BlackWhiteRed);
    public void ResetBWYellow() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.BlackWhiteYellow);
    #endregion "Black & White module"

    #region "Noise Reduction module"
    /// <summary>
    /// Noise reduction members follow the integer pattern. The Smoothness members map to the
    /// ColorSmoothness keys.
    /// </summary>
    public void AdjustNRLuminance(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.NoiseReductionLuminance, delta);
    public void AdjustNRDetail(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.NoiseReductionDetail, delta);
    public void AdjustNRContrast(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.NoiseReductionContrast, delta);
    public void AdjustNRColor(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.NoiseReductionColor, delta);
    public void AdjustNRColorDetail(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.NoiseReductionColorDetail, delta);
    public void AdjustNRSmoothness(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.NoiseReductionColorSmoothness, delta);
    public void SetNRLuminance(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.NoiseReductionLuminance, value);
    public void SetNRDetail(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.NoiseReductionDetail, value);
    public void SetNRContrast(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.NoiseReductionContrast, value);
    public void SetNRColor(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.NoiseReductionColor, value);
    public void SetNRColorDetail(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.NoiseReductionColorDetail, value);
    public void SetNRSmoothness(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.NoiseReductionColorSmoothness, value);
    public void ResetNRLuminance() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.NoiseReductionLuminance);
    public void ResetNRDetail() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.NoiseReductionDetail);
    public void ResetNRContrast() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.NoiseReductionContrast);
    public void ResetNRColor() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.NoiseReductionColor);
    public void ResetNRColorDetail() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.NoiseReductionColorDetail);
    public void ResetNRSmoothness() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.NoiseReductionColorSmoothness);
    #endregion "Noise Reduction module"

    #region "Sharpening module"
    public void AdjustSharpeningAmount(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.SharpenAmount, delta);
    /// <summary>
    /// Radius is multiplied by ResourceData.GetDouble(2), looked up on each call, and then goes
    /// through _SendDeveloperDoubleAdjustment, which adds no _numericDeltaFactor. A delta of 3
    /// therefore goes out as 3 times that resource value.
    /// </summary>
    public void AdjustSharpeningRadius(int delta) => _ = _SendDeveloperDoubleAdjustment(MessageCommands.Develop.SharpenRadius, delta * ResourceData.GetDouble(2));
    public void AdjustSharpeningDetail(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.SharpenDetail, delta);
    public void AdjustSharpeningMasking(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.SharpenMasking, delta);
    public void SetSharpeningAmount(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.SharpenAmount, value);
    /// <summary>
    /// The absolute radius is sent as the given int, with no resource scale applied.
    /// </summary>
    public void SetSharpeningRadius(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.SharpenRadius, value);
    public void SetSharpeningDetail(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.SharpenDetail, value);
    public void SetSharpeningMasking(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.SharpenMasking, value);
    public void ResetSharpeningAmount() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.SharpenAmount);
    public void ResetSharpeningRadius() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.SharpenRadius);
    public void ResetSharpeningDetail() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.SharpenDetail);
    public void ResetSharpeningMasking() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.SharpenMasking);
    #endregion "Sharpening module"

    #region "Effects module - Post Crop Vignetting"
    /// <summary>
    /// Post-crop vignette members use the integer pattern throughout.
    /// </summary>
    public void AdjustVignetteAmount(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.PostCropVignetteAmount, delta);
    public void AdjustVignetteMidpoint(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.PostCropVignetteMidpoint, delta);
    public void AdjustVignetteRoundness(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.PostCropVignetteRoundness, delta);
    public void AdjustVignetteFeather(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.PostCropVignetteFeather, delta);
    public void AdjustVignetteHighlights(int delta) => _ = _SendDeveloperIntAdjustment(MessageCommands.Develop.PostCropVignetteHighlights, delta);
    public void SetVignetteAmount(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.PostCropVignetteAmount, value);
    public void SetVignetteMidpoint(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.PostCropVignetteMidpoint, value);
    public void SetVignetteRoundness(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.PostCropVignetteRoundness, value);
    public void SetVignetteFeather(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.PostCropVignetteFeather, value);
    public void SetVignetteHighlights(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.PostCropVignetteHighlights, value);
    public void ResetVignetteAmount() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.PostCropVignetteAmount);
    public void ResetVignetteMidpoint() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.PostCropVignetteMidpoint);
    public void ResetVignetteRoundness() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.PostCropVignetteRoundness);
    public void ResetVignetteFeather() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.PostCropVignetteFeather);
    public void ResetVignetteHighlights() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.PostCropVignetteHighlights);
    #endregion "Effects module"

    #region "Performed outside modules"
    /// <summary>
    /// Commands outside the slider panels send only a Develop command name. They carry an argument
    /// list only where one is passed below.
    /// </summary>
    public void CopyEditSettings() => _ = _SendRequestAsync(MessageCommands.Develop.CopySettings);
    public void PasteEditSettings() => _ = _SendRequestAsync(MessageCommands.Develop.PasteSettings);
    public void FlagAsPicked() => _ = _SendRequestAsync(MessageCommands.Develop.FlagAsPicked);
    public void FlagAsRejected() => _ = _SendRequestAsync(MessageCommands.Develop.FlagAsRejected);
    public void ClearFlags() => _ = _SendRequestAsync(MessageCommands.Develop.ClearFlags);
    /// <summary>
    /// The option is sent as its enum member name, lower-cased by ToString().ToLower(), so renaming
    /// an enum member changes the text sent.
    /// </summary>
    public void SetPickFilter(ILightroomController.PickFilterOptions pickFilterOptions) => _ = _SendRequestAsync(MessageCommands.Develop.SetPickFilter, [pickFilterOptions.ToString().ToLower()]);
    public void FlipVertical() => _ = _SendRequestAsync(MessageCommands.Develop.FlipVertical);
    public void FlipHorizontal() => _ = _SendRequestAsync(MessageCommands.Develop.FlipHorizontal);
    public void SelectNextPhoto() => _ = _SendRequestAsync(MessageCommands.Develop.NextPhoto);
    public void SelectPreviousPhoto() => _ = _SendRequestAsync(MessageCommands.Develop.PreviousPhoto);
    /// <summary>
    /// Here the rating travels inside the command name itself. The option's underlying integer is
    /// appended to SetRating, so an option whose value is 3 sends the SetRating text followed by
    /// "3", with no argument list.
    /// </summary>
    public void SetRating(ILightroomController.RatingOptions ratingOptions) => _ = _SendRequestAsync($"{MessageCommands.Develop.SetRating}{(int)ratingOptions}");
    /// <summary>
    /// The filter instead sends the rating's integer value as its only argument.
    /// </summary>
    public void SetRatingFilter(ILightroomController.RatingOptions ratingOptions) => _ = _SendRequestAsync(MessageCommands.Develop.SetRatingFilter, [(int)ratingOptions]);
    public void Undo() => _ = _SendRequestAsync(MessageCommands.Develop.Undo);
    public void Redo() => _ = _SendRequestAsync(MessageCommands.Develop.Redo);
    public void ResetAllAdjustments() => _ = _SendRequestAsync(MessageCommands.Develop.ResetAllAdjustments);
    public void ResetFilters() => _ = _SendRequestAsync(MessageCommands.Develop.ResetFilters);
    public void RotateAspectRatio() => _ = _SendRequestAsync(MessageCommands.Develop.RotateAspectRatio);
    public void ToggleConstrainAspectRatio() => _ = _SendRequestAsync(MessageCommands.Develop.ToggleConstrainAspectRatio);
    public void RotateLeft() => _ = _SendRequestAsync(MessageCommands.Develop.RotateLeft);
    public void RotateRight() => _ = _SendRequestAsync(MessageCommands.Develop.RotateRight);
    public void SelectAllPhotos() => _ = _SendRequestAsync(MessageCommands.Develop.SelectAllPhotos);
    public void DeselectAllPhotos() => _ = _SendRequestAsync(MessageCommands.Develop.DeselectAllPhotos);
    /// <summary>
    /// Each view option maps to a Subject string, sent as the only argument. Any value not listed
    /// falls to the default arm and still sends the request, with an empty string as that argument.
    /// </summary>
    public void ShowView(ILightroomController.ViewOptions viewOptions) => _ = _SendRequestAsync(MessageCommands.Develop.ShowView,
        [viewOptions switch
        { 
            ILightroomController.ViewOptions.Loupe => MessageCommands.Subject.Loupe, 
            ILightroomController.ViewOptions.SquareGrid => MessageCommands.Subject.SquareGrid, 
            ILightroomController.ViewOptions.Compare => MessageCommands.Subject.Compare, 
            ILightroomController.ViewOptions.DynamicGrid => MessageCommands.Subject.DynamicGrid, 
            ILightroomController.ViewOptions.SecondaryDisplay => MessageCommands.Subject.SecondaryDisplay,
            ILightroomController.ViewOptions.ToggleLights => MessageCommands.Subject.ToggleLights,
            ILightroomController.ViewOptions.ToggleLightsTurnOffChrome => MessageCommands.Subject.ToggleLightsTurnOffChrome,
            ILightroomController.ViewOptions.ShowShieldingAndHideChrome => MessageCommands.Subject.ShowShieldingAndHideChrome,
            _ => string.Empty 
        }]);
    public void ToggleZoom() => _ = _SendRequestAsync(MessageCommands.Develop.ToggleZoom);
    public void ZoomIn() => _ = _SendRequestAsync(MessageCommands.Develop.ZoomIn);
    public void ZoomOut() => _ = _SendRequestAsync(MessageCommands.Develop.ZoomOut);
    public void ZoomInSome() => _ = _SendRequestAsync(MessageCommands.Develop.ZoomInSome);
    public void ZoomOutSome() => _ = _SendRequestAsync(MessageCommands.Develop.ZoomOutSome);
    public void ZoomToFit() => _ = _SendRequestAsync(MessageCommands.Develop.ZoomToFit);
    public void ZoomToFill() => _ = _SendRequestAsync(MessageCommands.Develop.ZoomToFill);
    public void ZoomToOneToOne() => _ = _SendRequestAsync(MessageCommands.Develop.ZoomToOneToOne);
    /// <summary>
    /// Crop angle shares the exposure path, so its delta is multiplied by _numericDeltaFactor,
    /// while SetCropAngle sends the raw value.
    /// </summary>
    public void AdjustCropAngle(int delta) => _ = _SendDeveloperNumericAdjustment(MessageCommands.Develop.CropAngle, delta);
    public void SetCropAngle(int value) => _ = _SendDeveloperSetAdjustment(MessageCommands.Set.CropAngle, value);
    public void ResetCropAngle() => _ = _SendDeveloperResetAdjustment(MessageCommands.Set.CropAngle);
    public void ToggleBlackAndWhite() => _ = _SendRequestAsync(MessageCommands.Develop.ToggleBlackAndWhite);
    public void ExportWithDialog() => _ = _SendRequestAsync(MessageCommands.Develop.ExportWithDialog);
    public void ExportWithPreviousSettings() => _ = _SendRequestAsync(MessageCommands.Develop.ExportWithPreviousSettings);
    #endregion
    #endregion

    #region "Private methods"

    /// <summary>
    /// Runs on each EventReceived from the message manager. It reads the event list, finds the
    /// haptic category, and routes to slider, button or rotate-aspect handling; each of these may
    /// end in a plugin notice.
    /// </summary>
    private void _OnPluginEventReceived(object? sender, ILightroomResponse response)
    {
        // The batch is the list under the response's "event" property, the one the message
        // manager checks for. An empty or null list, or a list whose first entry is null, ends
        // with a warning; only the first event of a batch is ever acted on and any later entries
        // are dropped.
        var events = JsonSerializer.Deserialize<List<LightroomEvent>>(response.Response.GetProperty("event"));
        var firstEvent = events?.FirstOrDefault();

        if(null == firstEvent)
        {
            PluginLog.LogWarning("No event.");
            return;
        }

        // Only three categories have cases. Any other category leaves the switch without logging
        // or raising anything.
        var category = PluginEventHelper.GetHapticEventCategory(firstEvent);
        switch(category)
        {
            // Slider events need both type and side, because the side picks the notice text.
            case HapticEventCategory.AdjustSlider:
                var type = PluginEventHelper.GetHapticEventType(firstEvent);
                var side = PluginEventHelper.GetHapticEventSide(firstEvent);
                _HandleSliderHapticEvent(type, side);
                break;
            // This assigns the type variable declared in the slider case, since all sections of a
            // switch block share one scope. It is given a fresh value here before use.
            case HapticEventCategory.AdjustButton:
                type = PluginEventHelper.GetHapticEventType(firstEvent);
                _HandleButtonHapticEvent(type);
                break;
            // Only rotate-aspect events whose Id equals the Loupe subject get text. Every other
            // event in this category leaves textToShow empty, which _TriggerPluginEvent drops.
            case HapticEventCategory.Other:
                var textToShow = string.Empty;
                var eventType = PluginEventHelper.GetHapticEventType(firstEvent);
                if(eventType == HapticEventType.RotateAspectRatioToLandscape)
                {
                    if(firstEvent.Id == MessageCommands.Subject.Loupe)               textToShow = "Switched to horizonal image";
                }
                else if(eventType == HapticEventType.RotateAspectRatioToPortrait)
                {
                    if(firstEvent.Id == MessageCommands.Subject.Loupe)               textToShow = "Switched to vertical image";
                }
                _TriggerPluginEvent(textToShow);
                break;
        }
    }

    /// <summary>
    /// Only a Triggered slider event raises a notice, and only for the Left or Right side. None
    /// returns silently, and any other type is logged at info level. An unmatched side yields null
    /// text, which raises nothing.
    /// </summary>
    private void _HandleSliderHapticEvent(HapticEventType sliderType, HapticEventSide sliderSide)
    {
        if(_IsUnknownType(sliderType))
            return;

        if(sliderType != HapticEventType.Triggered)
        {
            PluginLog.LogInfo($"Unhandled slider event {sliderType}.");
            return;
        }

        var text = sliderSide switch
        {
            HapticEventSide.Left => "Slider left triggered.",
            HapticEventSide.Right => "Slider right triggered.",
            _ => null
        };

        _TriggerPluginEvent(text);
    }

    /// <summary>
    /// Same checks as the slider handler. A Triggered button raises the same white balance reset
    /// text every time, because only the type is passed in.
    /// </summary>
    private void _HandleButtonHapticEvent(HapticEventType buttonType)
    {
        if(_IsUnknownType(buttonType))
        {
            return;
        }
        if(buttonType != HapticEventType.Triggered)
        {
            PluginLog.LogInfo($"Unhandled button event {buttonType}.");
            return;
        }
        _TriggerPluginEvent("White Balance Temperature Slider reset.");
    }

    /// <summary>
    /// Guard around PluginEventHelper.RaisePluginEvent. Null and empty text both return without
    /// raising, so callers can pass an unset message straight through.
    /// </summary>
    private static void _TriggerPluginEvent(string? text)
    {
        if (!string.IsNullOrEmpty(text))     PluginEventHelper.RaisePluginEvent(text);
    }

    /// <summary>
    /// HapticEventType.None is the only value treated as unknown, and such events are dropped
    /// before any logging.
    /// </summary>
    private bool _IsUnknownType(HapticEventType type)
    {
        return type == HapticEventType.None;
    }

    #endregion

    #region "private methods"
    /// <summary>
    /// The message is built by _CreateDeveloperIntMessage, then sent. The Task is returned so that
    /// public members can discard it.
    /// </summary>
    private Task<ILightroomResponse> _SendDeveloperIntAdjustment(string command, int value) => _messageManager.SendRequestAsync(_CreateDeveloperIntMessage(command, value));
    /// <summary>
    /// Applies _numericDeltaFactor before building the message, so callers pass the raw control
    /// delta.
    /// </summary>
    private Task<ILightroomResponse> _SendDeveloperNumericAdjustment(string command, double delta) => _messageManager.SendRequestAsync(_CreateDeveloperNumericMessage(command, delta * _numericDeltaFactor));
    /// <summary>
    /// Sends the delta exactly as given. A caller that wants scaling, such as the sharpening
    /// radius, multiplies beforehand.
    /// </summary>
    private Task<ILightroomResponse> _SendDeveloperDoubleAdjustment(string command, double delta) => _messageManager.SendRequestAsync(_CreateDeveloperNumericMessage(command, delta));
    /// <summary>
    /// ValueDescriber supplies both the method name, chosen from the value, and the argument list
    /// pairing the command key with the value.
    /// </summary>
    private ILightroomRequest _CreateDeveloperIntMessage(string command, int value) => _messageManager.CreateMessage(ValueDescriber.GetIntAdjustmentMethodName(value), ValueDescriber.CreateIntList(command, value));
    /// <summary>
    /// Double counterpart of the int builder. The name is chosen from the delta as passed, which is
    /// already scaled where scaling applies.
    /// </summary>
    private ILightroomRequest _CreateDeveloperNumericMessage(string command, double delta) => _messageManager.CreateMessage(ValueDescriber.GetDoubleAdjustmentMethodName(delta), ValueDescriber.CreateDoubleList(command, delta));

    private Task<ILightroomResponse> _SendDeveloperResetAdjustment(string command) => _messageManager.SendRequestAsync(_CreateDeveloperResetMessage(command));
    /// <summary>
    /// Reset requests carry only the key, as a one-item list.
    /// </summary>
    private ILightroomRequest _CreateDeveloperResetMessage(string command) => _messageManager.CreateMessage(MessageCommands.Set.ResetCommand, [command]);
    private Task<ILightroomResponse> _SendDeveloperSetAdjustment(string command, int value) => _messageManager.SendRequestAsync(_CreateDeveloperSetMessage(command, value));
    /// <summary>
    /// Uses the same CreateIntList shape as integer deltas, but always under the fixed
    /// Set.ValueCommand name.
    /// </summary>
    private ILightroomRequest _CreateDeveloperSetMessage(string command, int value) => _messageManager.CreateMessage(MessageCommands.Set.ValueCommand, ValueDescriber.CreateIntList(command, value));
    #endregion

    #region "private methods"
    /// <summary>
    /// Argument-free form: CreateMessage receives a null list.
    /// </summary>
    private Task<ILightroomResponse> _SendRequestAsync(string command) => _messageManager.SendRequestAsync(_messageManager.CreateMessage(command, null));
    /// <summary>
    /// Form for commands with arguments; the list is handed to CreateMessage as it is.
    /// </summary>
    private Task<ILightroomResponse> _SendRequestAsync(string command, List<object> value) => _messageManager.SendRequestAsync(_messageManager.CreateMessage(command, value));
    #endregion
}
