// Part of the IKVM runtime replacement: 003 imports ikvm.extensions without calling any of its
// methods; this internal anchor only makes that namespace exist so the imports resolve.
namespace ikvm.extensions
{
    internal static class NamespaceAnchor
    {
    }
}
