/*
 * Maps four sharpening settings, amount, radius, detail and masking, onto one adjustment.
 * GetParameters builds one entry per setting through ActionParameterFactory, and the fifth
 * argument of each entry is the same string that both switches match on. ApplyAdjustment forwards
 * a delta to the matching controller Adjust call, and RunCommand calls the matching Reset. A
 * string matched by neither switch triggers no controller call.
 */
using System.Collections.Concurrent;
using System.Timers;
using Loupedeck;

namespace Calbelia.LightroomDesktopPlugin.DynamicActions.Adjustments;

using Calbelia.LightroomDesktopPlugin.DynamicActions.AbstractClasses;

public class LightroomSharpeningAdjustments : LightroomDesktopDynamicAdjustment
{
    public LightroomSharpeningAdjustments() : base(true)
    {
        this.Name = "Sharpening";
    }

    /// <summary>
    /// All four entries share the Sharpening group and the Reset Sharpening label, so adding a
    /// setting needs a new entry here plus a case in each switch below.
    /// </summary>
    protected override PluginActionParameter[] GetParameters() =>
        new[]
        {
            ActionParameterFactory.CreateActionParameter("Amount", "AMT", "", "Sharpening", "sharpening_amount", "Reset Sharpening"),
            ActionParameterFactory.CreateActionParameter("Radius", "RAD", "", "Sharpening", "sharpening_radius", "Reset Sharpening"),
            ActionParameterFactory.CreateActionParameter("Detail", "DET", "", "Sharpening", "sharpening_detail", "Reset Sharpening"),
            ActionParameterFactory.CreateActionParameter("Masking", "MSK", "", "Sharpening", "sharpening_masking", "Reset Sharpening")
        };
    
    /// <summary>
    /// The delta goes through unscaled; for example, a diff of -2 on sharpening_radius becomes
    /// AdjustSharpeningRadius(-2).
    /// </summary>
    protected override void ApplyAdjustment(string actionParameter, int diff)
    {
        switch(actionParameter)
        {
            case "sharpening_amount":
                this.LightroomDesktopPlugin.LightroomController.AdjustSharpeningAmount(diff);
                break;
            
            case "sharpening_radius":
                this.LightroomDesktopPlugin.LightroomController.AdjustSharpeningRadius(diff);
                break;
            
            case "sharpening_detail":
                this.LightroomDesktopPlugin.LightroomController.AdjustSharpeningDetail(diff);
                break;
            
            case "sharpening_masking":
                this.LightroomDesktopPlugin.LightroomController.AdjustSharpeningMasking(diff);
                break;
        }
    }
    
    /// <summary>
    /// Each key triggers only the Reset call for that one setting, so this switch must list the
    /// same keys as ApplyAdjustment.
    /// </summary>
    protected override void RunCommand(string actionParameter)
    {
        switch(actionParameter)
        {
            case "sharpening_amount":
                this.LightroomDesktopPlugin.LightroomController.ResetSharpeningAmount();
                break;
            
            case "sharpening_radius":
                this.LightroomDesktopPlugin.LightroomController.ResetSharpeningRadius();
                break;
            
            case "sharpening_detail":
                this.LightroomDesktopPlugin.LightroomController.ResetSharpeningDetail();
                break;
            
            case "sharpening_masking":
                this.LightroomDesktopPlugin.LightroomController.ResetSharpeningMasking();
                break;
        }
    }
}
