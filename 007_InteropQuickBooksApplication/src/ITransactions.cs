/*
 * Declares the COM dual interface for the transaction set. ReadTransaction opens one transaction
 * by ID, and TxnLineItemFilter creates a filter. CreateAccountSummary applies such a filter with
 * an accounting basis to yield per-account entries.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("8F17229A-F114-11D2-9E5A-00104BD190D5")]
    [DefaultMember("ReadTransaction")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITransactions
    {
        /// <summary>
        /// DispId 0 together with DefaultMember makes ReadTransaction the default member for
        /// late-bound callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ReadOnlyTransaction ReadTransaction([In] int transactionID);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TxnLineItemFilter TxnLineItemFilter();

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        TxByAccountEntries CreateAccountSummary([In][MarshalAs(UnmanagedType.Interface)] TxnLineItemFilter Filter, [In] AccountingBasisType basis);
    }
}
