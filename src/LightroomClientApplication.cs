/*
 * Tells the host which processes count as Lightroom, matching process names exactly and
 * case-sensitively against three entries, and names its bundle.
 */
#nullable enable
using System.Linq;
using Loupedeck;

#region Application
class LightroomClientApplication : ClientApplication
{
    #region Private Members
    private readonly string[] _supportedProcessNames = new string[3]
    {
        "Adobe Lightroom",
        "AdobeLightroom",
        "Lightroom",
    };
    #endregion

    protected override string GetBundleName() => "logi_lightroom";
    protected override bool IsProcessNameSupported(string processName) => _supportedProcessNames.Contains(processName);
}
#endregion
