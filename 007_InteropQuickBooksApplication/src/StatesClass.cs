/*
 * Wraps a COM collection of states so that managed code can index, enumerate, search and edit it,
 * with all the work done by the COM server. Item at DispId 0 is the default value member, and
 * GetEnumerator at DispId -4 is the new-enum member that foreach uses. Add, Edit and Find return
 * objects marshalled from VARIANTs, so callers cast them before typed use. Exists, QuickFill and
 * Locate accept a search string, while GenericFilter and UI return further COM interfaces wrapped
 * by the runtime.
 */
namespace Interop.QuickBooks.Application {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember names Item as the default member, in line with Item's DispId 0.
    /// </summary>
    [Guid("3827E081-D0CD-11D2-82DA-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class StatesClass : IStates, States, IEnumerable {
        /// <summary>
        /// index crosses into COM as a VARIANT, so which kinds of value are valid is decided by the
        /// server.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// The custom marshaler turns the COM IEnumVARIANT into a managed IEnumerator, so foreach
        /// can iterate over the states.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        /// <summary>
        /// searchKey and offset are inputs; foundString and qfStartsAt are out values set by the
        /// server, and they are returned with the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IListFilter GenericFilter();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        public virtual extern ListsUI UI();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
