/*
 * Declares the COM dual interface for a transaction line-item filter. Its only call, Clone,
 * returns another TxnLineItemFilter object from the host.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("7EC219C2-1CCD-11D2-9E06-006097E0FCE5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITxnLineItemFilter
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        TxnLineItemFilter Clone();
    }
}
