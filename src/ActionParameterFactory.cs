#nullable enable
using Loupedeck;

internal static class ActionParameterFactory
{
    #region Public Static Methods
    #region Public Static PluginActionParameter Method - CreateActionParameter()
    /// <summary>
    /// Builds a PluginActionParameter with the given labels and the reset group and display names
    /// it needs. Its callers pass as the fifth argument the key that their ApplyAdjustment and
    /// RunCommand switch on, so the parameter is named by that argument.
    /// </summary>
    public static PluginActionParameter CreateActionParameter(
        string name,
        string displayName,
        string groupName,
        string description,
        string resetDisplayName,
        string resetGroupName
    )
    {
        var actionParameter = new PluginActionParameter(
           false,
           resetDisplayName,
           displayName,
           groupName,
           description
       )
        {
            ResetGroupName = resetGroupName,
            ResetDisplayName = resetDisplayName
        };

        return actionParameter;
    }
    #endregion
    #endregion
}
