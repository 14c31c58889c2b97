/*
 * Wraps a COM selection object: Item reads one entry by index, the enumerator lets foreach walk
 * the entries, and Add, Remove and Clear change the contents inside the COM server. Both the
 * entries and the index travel as VARIANTs, so any managed object can be passed in, and any
 * checking of it is left to the server.
 */
namespace Interop.QuickBooks.Application {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember directs late-bound and reflection callers to Item, which carries DispId 0.
    /// </summary>
    [Guid("B0834850-2808-11D2-9E1F-006097E0FCE5")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SelectionClass : ISelection, Selection, IEnumerable {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// The custom marshaler adapts the COM enumerator at DispId -4 into an IEnumerator, which
        /// is what makes foreach work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Unlike Add on the list collections, which takes no argument and returns an object, this
        /// Add takes the item to insert and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }
}
