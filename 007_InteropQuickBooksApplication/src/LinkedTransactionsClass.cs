/*
 * Wraps a COM collection that takes an int index and returns a typed linkedTransaction interface,
 * and that can be walked with foreach through its enumerator.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A7C156BB-D18F-11D2-BA65-00105AAAFF94")]
    public class LinkedTransactionsClass : ILinkedTransactions, LinkedTransactions, IEnumerable
    {
        /// <summary>
        /// DispId 0 together with DefaultMember("Item") makes this the default member. The index
        /// crosses as a plain 32-bit int.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern linkedTransaction Item([In] int index);
        /// <summary>
        /// foreach over IEnumerable yields object values, so declaring the loop variable as
        /// linkedTransaction casts each item.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
