/*
 * Maps a COM customer collection into .NET through runtime interop. Each member is a runtime stub
 * that forwards the call to the native object by vtable or DispId. Entries are reached by VARIANT
 * index, enumerated, searched by string key, and added, edited or deleted.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Binding uses this Guid, and the dual flags permit both call styles. The runtime derives
    /// vtable slots from declaration order, so the members must not be rearranged.
    /// </summary>
    [ComImport, Guid("39744841-8EEB-11D2-BA3F-00105A298E0D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface ICustomers : IList
    {
        /// <summary>
        /// Item carries DispId 0, the COM default member, which matches DefaultMember("Item"). The
        /// VARIANT index leaves the accepted argument types up to the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// The custom marshaler turns the IEnumVARIANT returned for DispId -4 into an IEnumerator,
        /// so the collection works with foreach.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Add();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// Delete returns nothing. Since PreserveSig is unset, a failure reported by the COM object
        /// surfaces only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        /// <summary>
        /// GenericFilter and UI return interface pointers marshaled as typed interfaces rather than
        /// VARIANTs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        IListFilter GenericFilter();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ListsUI UI();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
