using System.IO;

// Stand-in for the reader of the plug-in's hidden data table, which ResourceData calls. It decodes
// nothing and hands back no stream.
internal static class q
{
    internal static Stream ax(Stream stream) => null;
}
