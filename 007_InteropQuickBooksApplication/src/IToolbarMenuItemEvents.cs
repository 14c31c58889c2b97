/*
 * Declares the IDispatch-only event interface for a toolbar menu item. Its single Clicked event
 * receives the window as a late-bound IDispatch object, and a delegate with the same signature is
 * declared for handlers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("D0CD1C01-7C36-11D3-A2B2-00500420E024")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IToolbarMenuItemEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Clicked([In][MarshalAs(UnmanagedType.IDispatch)] object Window);
    }

    [ComVisible(false)]
    public delegate void IToolbarMenuItemEvents_ClickedEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Window);
}
