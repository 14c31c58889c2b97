/*
 * Declares a COM dual interface for UI actions: opening a register for an account passed as a
 * VARIANT, editing a transaction by int record number, and watching a window identified by three
 * enums, which returns a WindowWatcher interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("9BA0D811-4E74-11D2-9E0A-0008C7A08EBA")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IQuickBooksUI
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenAccountRegister([In][MarshalAs(UnmanagedType.Struct)] object accnt);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditTransaction([In] int masterRecordNumber);
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        WindowWatcher WatchWindow([In] WinTypeID WinType, [In] FormTypeID WinNum, [In] RegisteredAddOnType AddOnID);
    }
}
