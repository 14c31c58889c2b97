/*
 * Wraps a creatable COM object whose only member, Generate, is a parameterless call forwarded to
 * the server under DispId 7. Any failure from the server surfaces as an exception.
 */
namespace Interop.QuickBooks.Application
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("B71A3272-4F54-11D3-BA90-00105AAAFF94")]
    public class GraphFactoryClass : IGraphFactory, GraphFactory
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Generate();
    }
}
