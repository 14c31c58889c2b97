/*
 * Declares a dual COM list interface whose calls go straight to the COM object. Each member maps
 * to a dispatch ID. The runtime marshals strings as BSTRs and object arguments and results as
 * VARIANTs. Because the interface is declared with ComImport, member order fixes the vtable slots,
 * so members must not be reordered, inserted or removed.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("2F65BDD2-015C-11D2-9DEB-0008C7A08EBA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    [ComImport]
    public interface IList : IEnumerable
    {
        /// <summary>
        /// Dispatch ID 0 is the COM default member, and DefaultMember makes Item the indexer for
        /// late-bound callers. The index travels as a VARIANT, so the COM server decides which
        /// kinds of value it accepts.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// Dispatch ID -4 is the standard new-enum ID. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach run over the list.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        #region Public Methods

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Add();

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);

        /// <summary>
        /// The key and offset go in, and the matched string and its start position come back
        /// through the out parameters.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IListFilter GenericFilter();

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ListsUI UI();

        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);

        #endregion
    }
}
