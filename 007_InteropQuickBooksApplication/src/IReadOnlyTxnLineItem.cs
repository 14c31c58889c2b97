/*
 * Declares a one-method COM dual interface whose ReadTransaction call returns a
 * ReadOnlyTransaction interface from the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("7CC07832-1A7B-11D2-9DEF-0008C7A08EBA")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReadOnlyTxnLineItem
    {
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReadOnlyTransaction ReadTransaction();
    }
}
