/*
 * Declares the COM dual interface for a toolbar button that can carry a drop-down menu, built up
 * with AppendMenuItem and AppendMenuSeparator.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("D70813F4-76A6-11D3-A2AD-00500420E024")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IToolbarElement
    {
        /// <summary>
        /// Checkable and SubMenu are plain flags sent to the host. The returned ToolbarMenuItem is
        /// the new entry.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(8)]
        ToolbarMenuItem AppendMenuItem([In][MarshalAs(UnmanagedType.BStr)] string menuItemName, [In] bool Checkable, [In] bool SubMenu);

        [MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(9)]
        void AppendMenuSeparator();
    }
}
