/*
 * Declares the COM dual interface for a toolbar. Its one call, AddButton, builds a button from
 * caption, tooltip, image, module name, resource ID and type, flags, a checkbox switch and band
 * number, and returns the new ToolbarElement.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Interop.QuickBooks.Application
{
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [Guid("D70813F1-76A6-11D3-A2AD-00500420E024")]
    public interface IToolbar
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        ToolbarElement AddButton([In][MarshalAs(UnmanagedType.BStr)] string title, [In][MarshalAs(UnmanagedType.BStr)] string tooltip, [In] ButtonImage Image, [In][MarshalAs(UnmanagedType.BStr)] string ModuleName, [In] int ResID, [In] int ResType, [In] ButtonFlags flags, [In] bool IsCheckbox, [In] int BandNumber);
    }
}
