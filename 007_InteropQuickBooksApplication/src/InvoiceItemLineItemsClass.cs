/*
 * Wraps a COM collection of line items with indexed access, enumeration, and Add, Insert and
 * Delete by position. Item, Insert and Delete all take a 16-bit index.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// DefaultMember("Item") together with dispatch id 0 on Item makes Item the default member for
    /// late-bound callers.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("777E6F42-F0FB-11D2-9E5A-00104BD190D5"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class InvoiceItemLineItemsClass : IInvoiceItemLineItems, InvoiceItemLineItems, IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern InvoiceItemLineItem Item([In] short index);

        /// <summary>
        /// Dispatch id -4 is the standard COM id for the new-enum member. The custom marshaler
        /// turns the returned IEnumVARIANT into an IEnumerator, which lets foreach walk the
        /// collection.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern InvoiceItemLineItem Add();

        /// <summary>
        /// Insert and Delete take a short, so an index above 32767 cannot be passed.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern InvoiceItemLineItem Insert([In] short index);

        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] short index);
    }
}
