/*
 * Wraps a COM collection of ship methods so that managed code can read, enumerate, search and edit
 * it, with every call handled by the COM server. Item at DispId 0 is the default value member, and
 * GetEnumerator at DispId -4 is the new-enum member that foreach relies on. Add, Edit and Find
 * return objects marshalled from VARIANTs, which a caller must cast to the interface it expects
 * before using them. Exists, QuickFill and Locate take a search string, while GenericFilter and UI
 * return further COM interfaces.
 */
namespace Interop.QuickBooks.Application {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names Item as the default member for late-bound and reflection callers,
    /// matching its DispId 0.
    /// </summary>
    [Guid("81A40DA0-4C2F-11D2-9DF9-00104BD190D5")]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class ShipMethodsClass : IShipMethods, ShipMethods, IEnumerable {
        /// <summary>
        /// The index is packed into a VARIANT, so the caller may pass any managed value; the server
        /// alone decides which values are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// The custom marshaler converts the IEnumVARIANT returned at DispId -4 into a managed
        /// IEnumerator, so each foreach step is a call into COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// recNum is marshalled as a VARIANT in the same way as index in Item, but it is sent under
        /// a different DispId.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        /// <summary>
        /// foundString and qfStartsAt are out parameters that the server fills, and they are
        /// returned alongside the bool result.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        /// <summary>
        /// GenericFilter and UI each return a COM interface wrapped by the runtime, not managed
        /// data.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IListFilter GenericFilter();
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ListsUI UI();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
