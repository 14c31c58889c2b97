/*
 * Wraps a COM collection object whose members are extern calls forwarded by the runtime through
 * the IItems and Items interfaces. Lookup and editing members take and return object values
 * marshaled as VARIANTs, so the COM object decides which index types it accepts and callers must
 * cast the returned entries. GetEnumerator together with IEnumerable lets a foreach loop walk the
 * collection.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("37B54D40-4C2F-11D2-9DF9-00104BD190D5"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ItemsClass : IItems, Items, IEnumerable
    {
        /// <summary>
        /// DispId 0 is the COM default member, so late-bound callers can reach it without naming
        /// Item. The result arrives as an untyped object.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the IEnumVARIANT
        /// the COM object returns in a managed IEnumerator.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        /// <summary>
        /// Besides the bool, the COM object fills two out parameters: foundString arrives as a BSTR
        /// and qfStartsAt as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IListFilter GenericFilter();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListsUI UI();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
        /// <summary>
        /// The QBSpecialItemType value crosses as its underlying integer, and the match returns as
        /// an untyped object.
        /// </summary>
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object FindSpecial([In] QBSpecialItemType specialType);
    }
}
