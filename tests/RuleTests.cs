/*
 * Checks, with no device and no editor, the small rules that other code relies on. These are how
 * the editor's haptic event strings map to enums, how AdjustmentThrottler spaces dial turns, which
 * method name a signed step selects, and how an item is read from a JSON array.
 */
using System.Text.Json;
using Calbelia.LightroomDesktopPlugin;
using Calbelia.LightroomDesktopPlugin.Helpers;
using Calbelia.LightroomDesktopPlugin.Models.Implementations;
using static Calbelia.LightroomDesktopPlugin.Constants;

/// <summary>
/// The rules that the adjustments, the pairing and the editor's events rest on.
/// </summary>
public class RuleTests
{
    [Fact]
    public void Editor_event_strings_parse_ignoring_hyphens_and_case()
    {
        // Each field takes a different form: hyphenated lower case ("adjust-slider" to
        // AdjustSlider), upper case ("TRIGGERED" to Triggered), and hyphenated ("top-left" to
        // TopLeft).
        var editorEvent = new LightroomEvent { Category = "adjust-slider", EventType = "TRIGGERED", Side = "top-left" };

        Assert.Equal(HapticEventCategory.AdjustSlider, PluginEventHelper.GetHapticEventCategory(editorEvent));
        Assert.Equal(HapticEventType.Triggered, PluginEventHelper.GetHapticEventType(editorEvent));
        Assert.Equal(HapticEventSide.TopLeft, PluginEventHelper.GetHapticEventSide(editorEvent));
    }

    [Fact]
    public void Unknown_or_missing_event_strings_give_the_enums_zero()
    {
        // An unknown string, a null and an empty string each map to Unknown.
        var editorEvent = new LightroomEvent { Category = "no-such-category", EventType = null, Side = "" };

        Assert.Equal(HapticEventCategory.Unknown, PluginEventHelper.GetHapticEventCategory(editorEvent));
        Assert.Equal(HapticEventType.Unknown, PluginEventHelper.GetHapticEventType(editorEvent));
        Assert.Equal(HapticEventSide.Unknown, PluginEventHelper.GetHapticEventSide(editorEvent));
    }

    [Fact]
    public void The_throttler_drops_calls_while_its_delay_runs_and_shortens_the_delay_by_ticks()
    {
        // Both throttlers have the same 60000 ms maximum and differ only in the ticks passed on
        // their first call.
        using var slow = new AdjustmentThrottler(60000);
        using var fast = new AdjustmentThrottler(60000);

        // A first call is never throttled, and it starts the delay.
        Assert.False(slow.ExecutionIsThrottled(1));
        Assert.False(fast.ExecutionIsThrottled(60));
        Assert.True(slow.ExecutionIsThrottled(1));
        // While a delay runs, a call is throttled whatever its ticks.
        Assert.True(fast.ExecutionIsThrottled(1));

        // The delay begun with 60 ticks must end within 20 s, while the one begun with 1 tick must
        // still be running after that.
        Assert.True(SpinWait.SpinUntil(() => !fast.ExecutionIsThrottled(1), TimeSpan.FromSeconds(20)));
        Assert.True(slow.ExecutionIsThrottled(1));

        // More ticks than the maximum delay in milliseconds, as a fast spin of the navigate dial.
        using var spun = new AdjustmentThrottler(400);
        // As spun's first call, 500 ticks against a 400 ms maximum must still return false rather
        // than throw.
        Assert.False(spun.ExecutionIsThrottled(500));
    }

    [Fact]
    public void Only_a_positive_delta_gives_increment()
    {
        // Without this check, equal names would let every assertion below pass.
        Assert.NotEqual(IncrementAdjustmentMethodName, DecrementAdjustmentMethodName);
        Assert.Equal(IncrementAdjustmentMethodName, ValueDescriber.GetIntAdjustmentMethodName(3));
        // Zero and negative steps select decrement, for int and for double alike, and so does NaN.
        Assert.Equal(DecrementAdjustmentMethodName, ValueDescriber.GetIntAdjustmentMethodName(0));
        Assert.Equal(DecrementAdjustmentMethodName, ValueDescriber.GetIntAdjustmentMethodName(-2));
        Assert.Equal(IncrementAdjustmentMethodName, ValueDescriber.GetDoubleAdjustmentMethodName(0.5));
        Assert.Equal(DecrementAdjustmentMethodName, ValueDescriber.GetDoubleAdjustmentMethodName(-1.0));
        Assert.Equal(DecrementAdjustmentMethodName, ValueDescriber.GetDoubleAdjustmentMethodName(double.NaN));
    }

    [Fact]
    public void TryDeserializeElement_reads_an_array_item_and_refuses_anything_else()
    {
        var array = JsonDocument.Parse("""["abc", 5]""").RootElement;
        var notArray = JsonDocument.Parse("""{"0": "abc"}""").RootElement;

        Assert.True(array.TryDeserializeElement<string>(0, out var text));
        Assert.Equal("abc", text);
        // Index 2 is past the end: the call gives false and resets the out value to null.
        Assert.False(array.TryDeserializeElement<string>(2, out text));
        Assert.Null(text);
        Assert.False(array.TryDeserializeElement<string>(-1, out _));
        // Item 1 is the number 5, so reading it as a string fails.
        Assert.False(array.TryDeserializeElement<string>(1, out _));
        // An object is refused even when it has a key "0".
        Assert.False(notArray.TryDeserializeElement<string>(0, out _));
    }
}
