/*
 * Declares the IDispatch-only event interface the host calls on a toolbar button's sink. It also
 * declares delegate types with matching signatures for handlers of its two events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("D70813F9-76A6-11D3-A2AD-00500420E024")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IToolbarElementEvents
    {
        /// <summary>
        /// Clicked passes the window as an IDispatch object, so a handler gets a late-bound
        /// reference rather than a typed interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Clicked([In][MarshalAs(UnmanagedType.IDispatch)] object Window);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void BuildMenu();
    }

    [ComVisible(false)]
    public delegate void IToolbarElementEvents_ClickedEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Window);

    [ComVisible(false)]
    public delegate void IToolbarElementEvents_BuildMenuEventHandler();
}
