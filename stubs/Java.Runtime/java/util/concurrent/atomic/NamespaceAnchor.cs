// Part of the java.util replacement: 003 imports java.util.concurrent.atomic without using any of
// its types; this internal anchor only makes that namespace exist so the imports resolve.
namespace java.util.concurrent.atomic
{
    internal static class NamespaceAnchor
    {
    }
}
