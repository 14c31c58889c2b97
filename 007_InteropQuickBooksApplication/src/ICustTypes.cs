/*
 * Exposes a COM collection object to .NET through runtime interop. No member has a managed body,
 * and the runtime forwards each call to the native object, either through its vtable or through
 * IDispatch with the DispId shown. Arguments and results cross the boundary as VARIANTs, BSTR
 * strings and interface pointers.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid binds this interface to the COM interface id, and the dual flags allow both
    /// early-bound and late-bound calls. Early-bound calls use vtable slots in declaration order,
    /// so reordering members would send calls to the wrong native method.
    /// </summary>
    [ComImport, Guid("C2382DB0-4C2E-11D2-9DF9-00104BD190D5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item")]
    public interface ICustTypes : IList
    {
        /// <summary>
        /// DispId 0 is the COM default member and matches DefaultMember("Item"). The index crosses
        /// as a VARIANT, so the COM object decides which argument types it accepts and how it reads
        /// them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 marks the standard enumerator. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        System.Collections.IEnumerator GetEnumerator();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Add();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        /// <summary>
        /// The result comes back as a bool and two out values, and the marshaler turns the returned
        /// BSTR into a managed string.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IListFilter GenericFilter();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ListsUI UI();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
