/*
 * Declares the COM dual interface for the to-do collection. Late-bound callers index it through
 * Item and iterate it with foreach. They add, edit, delete, find or search entries, with VARIANT
 * arguments carrying the index or record number.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace Interop.QuickBooks.Application
{
    [Guid("BC957590-4C15-11D2-9DF9-00104BD190D5")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IToDos : IList
    {
        /// <summary>
        /// DispId 0 with DefaultMember makes Item the default member, so late-bound callers can
        /// write col(index). Whatever object is passed as index is boxed into a VARIANT and
        /// interpreted by the host.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0)]
        object Item([In][MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the host's IEnumVARIANT as an
        /// IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        bool Exists([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        object Add();

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        object Edit([In][MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Delete([In][MarshalAs(UnmanagedType.Struct)] object index);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        object Find([In][MarshalAs(UnmanagedType.Struct)] object recNum);

        /// <summary>
        /// searchKey and offset go in. The bool result, foundString and qfStartsAt all come back
        /// from the one call, the last two through out parameters written by the host.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool QuickFill([In][MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        int Locate([In][MarshalAs(UnmanagedType.BStr)] string searchKey);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        IListFilter GenericFilter();

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        ListsUI UI();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        string GetPropertyTitles([In][MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
