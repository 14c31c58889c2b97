/*
 * Gives .NET code a runtime-interop view of a COM collection of customer-message entries. The
 * runtime forwards every call to the native object, with no managed body behind any member.
 * Entries can be looked up, enumerated, added, edited, deleted and searched, with values passed as
 * VARIANTs, BSTRs and interface pointers.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid identifies the COM interface, and the dual flags allow vtable or IDispatch calls.
    /// Vtable slots follow declaration order, so members must keep their order.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("45CF2AB0-4CCB-11D2-9DF9-00104BD190D5"), DefaultMember("Item")]
    public interface ICustomerMessages : IList
    {
        /// <summary>
        /// DispId 0 makes Item the default member named by DefaultMember. The index is a VARIANT,
        /// so its accepted types are set by the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 is the standard enumerator id, and the custom marshaler converts the native
        /// IEnumVARIANT into an IEnumerator for foreach.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Add returns the new element wrapped in a VARIANT object rather than a typed interface,
        /// so callers must cast the result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Add();
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        /// <summary>
        /// Along with the bool result, this fills two out values; the returned BSTR arrives as a
        /// managed string.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IListFilter GenericFilter();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ListsUI UI();
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
