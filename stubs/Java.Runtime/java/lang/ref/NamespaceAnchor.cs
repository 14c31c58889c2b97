// Part of the java.lang replacement: 003 imports java.lang.ref without using any of its types;
// this internal anchor only makes that namespace exist so the imports resolve.
namespace java.lang.@ref
{
    internal static class NamespaceAnchor
    {
    }
}
