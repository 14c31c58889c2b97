/*
 * Declares the IDispatch-only event interface for the transaction set. Each of its four
 * notifications carries the record number of the affected transaction, and a matching delegate
 * type is declared for each.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("6B74E162-F399-11D2-9E5A-00104BD190D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITransactionsEvents
    {
        /// <summary>
        /// recNum is a plain int with no marshaling attribute, so it arrives as a 32-bit integer.
        /// The same holds for the other three events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void TransactionAdded(int recNum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void TransactionDeleted(int recNum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void TransactionChanged(int recNum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void TransactionLinkChanged(int recNum);
    }

    [ComVisible(false)]
    public delegate void ITransactionsEvents_TransactionAddedEventHandler(int recNum);

    [ComVisible(false)]
    public delegate void ITransactionsEvents_TransactionDeletedEventHandler(int recNum);

    [ComVisible(false)]
    public delegate void ITransactionsEvents_TransactionChangedEventHandler(int recNum);

    [ComVisible(false)]
    public delegate void ITransactionsEvents_TransactionLinkChangedEventHandler(int recNum);
}
