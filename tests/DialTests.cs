/*
 * Checks, for the sharpening and vignette dials, that turning the dial by each parameter it
 * declares reaches its own controller method, and that every such method name carries the dial's
 * slider prefix. A DispatchProxy records each method name in place of the controller. It is put on
 * the plug-in by reflection before the dial receives that plug-in, so every call the dial makes
 * lands in the recorder.
 */
using System.Reflection;
using Calbelia.LightroomDesktopPlugin;
using Calbelia.LightroomDesktopPlugin.DynamicActions.Adjustments;
using Calbelia.LightroomDesktopPlugin.Infrastructure.Interfaces;
using Loupedeck;

/// <summary>
/// The host turns a dial by one of the parameters that the dial declares. The editor's controller
/// cannot be built here (its scale factor is hidden), so a recorder takes its place.
/// </summary>
public class DialTests
{
    [Theory]
    [InlineData(typeof(LightroomSharpeningAdjustments), "AdjustSharpening")]
    [InlineData(typeof(LightroomVignetteAdjustments), "AdjustVignette")]
    public void Each_declared_parameter_turns_its_own_slider(Type dialType, string sliderPrefix)
    {
        var controller = DispatchProxy.Create<ILightroomController, Recorder>();
        var plugin = new LightroomDesktopPlugin();
        typeof(LightroomDesktopPlugin).GetProperty(nameof(plugin.LightroomController)).SetValue(plugin, controller);
        var dial = (PluginDynamicAdjustment)Activator.CreateInstance(dialType);
        dial.Plugin = plugin;

        var parameters = (PluginActionParameter[])Call(dial, "GetParameters");
        foreach (var parameter in parameters)
        {
            Call(dial, "ApplyAdjustment", parameter.Name, 1);
        }

        var calls = ((Recorder)(object)controller).Calls;
        // With four parameters, four distinct method names pass. Two parameters that reach the
        // same method give three names, and the assertion fails.
        Assert.Equal(parameters.Length, calls.Distinct().Count());
        // Every recorded call must start with the prefix, not just one call per parameter, so a
        // dial that also calls some other controller method fails.
        Assert.All(calls, call => Assert.StartsWith(sliderPrefix, call));
    }

    private static object Call(object target, string method, params object[] arguments) =>
        target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, arguments);

    public class Recorder : DispatchProxy
    {
        public List<string> Calls { get; } = new();

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            // Only the method name is kept, not the arguments, so sliders are told apart by method
            // name alone.
            Calls.Add(targetMethod.Name);
            return null;
        }
    }
}
