/*
 * Declares the IDispatch-only event interface raised for a single transaction, with four
 * argument-free notifications and one delegate type per notification for handlers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// The interface is dispatch-only, so the host reaches these methods through IDispatch::Invoke
    /// by DispId. The numbers 1 to 4 must stay as the type library defines them, while declaration
    /// order does not matter.
    /// </summary>
    [Guid("DD42EA21-F8EF-11D2-9E62-00104BD190D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITransactionEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void TransactionDeleted();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void TransactionChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void TransactionLinkChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void TransactionPrinted();
    }

    [ComVisible(false)]
    public delegate void ITransactionEvents_TransactionDeletedEventHandler();

    [ComVisible(false)]
    public delegate void ITransactionEvents_TransactionChangedEventHandler();

    [ComVisible(false)]
    public delegate void ITransactionEvents_TransactionLinkChangedEventHandler();

    [ComVisible(false)]
    public delegate void ITransactionEvents_TransactionPrintedEventHandler();
}
