/*
 * Wraps a read-only COM collection. It offers a default Item indexer with a short index and
 * enumeration through dispatch id -4, but no add or delete members.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [ComImport, DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), Guid("2FC4A539-E64C-11D2-9E56-00104BD190D5"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class InvoicePaymentsClass : IInvoicePayments, InvoicePayments, IEnumerable
    {
        /// <summary>
        /// Dispatch id 0 plus DefaultMember("Item") make this the default member, and the short
        /// limits the index to 16 bits.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern InvoicePayment Item([In] short index);

        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
