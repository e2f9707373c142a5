// Stand-in for the plug-in's hidden string table. It decodes nothing: every id gives null, so each
// call site runs on with a null string.
internal static class ResourceStrings
{
    internal static string GetString(int id) => null;
}
