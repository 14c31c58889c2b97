/*
 * Declares a dual COM interface that hands out a list window and an edit window and offers a
 * quick-add call, each dispatched to the COM object.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("ED4D4111-8E1E-11D2-BA3D-00105A298E0D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IListsUI
    {
        #region Public Methods

        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ListWindowUI ListWindow();

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ListElementUI EditWindow();

        /// <summary>
        /// Passes the initial text as a BSTR and returns an int whose meaning is set by the COM
        /// server.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int MaybeQuickAdd([In, MarshalAs(UnmanagedType.BStr)] string initialValue);

        #endregion
    }
}
