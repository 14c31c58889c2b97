/*
 * Wraps a COM collection that gets, adds, edits, deletes, voids and steps through records. Every
 * method except Add takes its index as an object marshaled as a VARIANT, so the COM object decides
 * what kinds of key it accepts.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// This class declares IInvoices but not IEnumerable and has no dispatch id -4 member, so
    /// foreach cannot be used on it.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("E587C1B2-E2F4-11D2-9E55-00104BD190D5"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class InvoicesClass : IInvoices, Invoices
    {
        /// <summary>
        /// The index is an object marshaled as a VARIANT, unlike the short index in the line-item
        /// and payment collections.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Invoice Item([In, MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Invoice Add();

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Invoice Edit([In, MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// Next and Prev each take an index and return an Invoice interface pointer.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Invoice Next([In, MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Invoice Prev([In, MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Void([In, MarshalAs(UnmanagedType.Struct)] object index);
    }
}
