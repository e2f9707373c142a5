/*
 * Maps five vignette settings, amount, midpoint, roundness, feather and highlights, onto one
 * adjustment. GetParameters builds one entry per setting through ActionParameterFactory, and the
 * fifth argument of each entry is the key that both switches compare against. ApplyAdjustment
 * forwards a delta to the matching controller Adjust method, while RunCommand calls the matching
 * Reset. Keys outside these five produce no controller call.
 */
using System.Collections.Concurrent;
using System.Timers;
using Loupedeck;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Adjustments;

using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

public class LightroomVignetteAdjustments : LightroomDesktopDynamicAdjustment
{
    public LightroomVignetteAdjustments() : base(true)
    {
        this.Name = "Vignette";
    }

    /// <summary>
    /// All five entries share the Vignette group and the Reset Vignette label; the trailing comma
    /// after the last entry is allowed in C# array initializers and adds no element.
    /// </summary>
    protected override PluginActionParameter[] GetParameters()
    {
        return new[]
        {
            ActionParameterFactory.CreateActionParameter("Amount", "AMT", "", "Vignette", "vignette_amount", "Reset Vignette"),
            ActionParameterFactory.CreateActionParameter("Midpoint", "MID", "", "Vignette", "vignette_midpoint", "Reset Vignette"),
            ActionParameterFactory.CreateActionParameter("Roundness", "RND", "", "Vignette", "vignette_roundness", "Reset Vignette"),
            ActionParameterFactory.CreateActionParameter("Feather", "FTH", "", "Vignette", "vignette_feather", "Reset Vignette"),
            ActionParameterFactory.CreateActionParameter("Highlights", "HLT", "", "Vignette", "vignette_highlights", "Reset Vignette"),
        };
    }

    /// <summary>
    /// Each case passes diff unchanged, so a diff of 4 on vignette_feather calls
    /// AdjustVignetteFeather(4); the keys must match the fifth arguments in GetParameters exactly.
    /// </summary>
    protected override void ApplyAdjustment(string actionParameter, int diff)
    {
        switch(actionParameter)
        {
            case "vignette_amount":
                this.LightroomDesktopPlugin.LightroomController.AdjustVignetteAmount(diff);
                break;
            
            case "vignette_midpoint":
                this.LightroomDesktopPlugin.LightroomController.AdjustVignetteMidpoint(diff);
                break;
            
            case "vignette_roundness":
                this.LightroomDesktopPlugin.LightroomController.AdjustVignetteRoundness(diff);
                break;
            
            case "vignette_feather":
                this.LightroomDesktopPlugin.LightroomController.AdjustVignetteFeather(diff);
                break;
            
            case "vignette_highlights":
                this.LightroomDesktopPlugin.LightroomController.AdjustVignetteHighlights(diff);
                break;
        }
    }
    
    /// <summary>
    /// Each call goes through the single Reset method for the named setting; no other vignette
    /// Reset is invoked from here.
    /// </summary>
    protected override void RunCommand(string actionParameter)
    {
        switch(actionParameter)
        {
            case "vignette_amount":
                this.LightroomDesktopPlugin.LightroomController.ResetVignetteAmount();
                break;
            
            case "vignette_midpoint":
                this.LightroomDesktopPlugin.LightroomController.ResetVignetteMidpoint();
                break;
            
            case "vignette_roundness":
                this.LightroomDesktopPlugin.LightroomController.ResetVignetteRoundness();
                break;
            
            case "vignette_feather":
                this.LightroomDesktopPlugin.LightroomController.ResetVignetteFeather();
                break;
            
            case "vignette_highlights":
                this.LightroomDesktopPlugin.LightroomController.ResetVignetteHighlights();
                break;
        }
    }
}
