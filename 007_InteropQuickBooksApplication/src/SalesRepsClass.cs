/*
 * Wraps a COM collection object so that managed code can index, enumerate, search and change the
 * list it holds, with all of the work done by the COM server. Item sits at DispId 0, the default
 * value member, and GetEnumerator sits at DispId -4, the standard new-enum member, which is what
 * lets foreach walk the list. Add, Edit and Find return plain objects marshalled from VARIANTs, so
 * a caller has to cast the result before using it through a typed interface. Exists, QuickFill and
 * Locate take a search string, while GenericFilter and UI return further COM interfaces.
 */
namespace Interop.QuickBooks.Application {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember points reflection and late-bound callers at Item, which matches Item's DispId
    /// 0.
    /// </summary>
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("14A70A90-4C30-11D2-9DF9-00104BD190D5")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SalesRepsClass : ISalesReps, SalesReps, IEnumerable {
        /// <summary>
        /// Any managed value given as index is packed into a VARIANT; which kinds of value the
        /// server accepts is decided on its side, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// The custom marshaler turns the IEnumVARIANT returned at DispId -4 into a managed
        /// IEnumerator, so each foreach over the collection pulls its items from the COM server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Add takes no argument and returns the server's result as a VARIANT-backed object.
        /// </summary>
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
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        /// <summary>
        /// searchKey and offset go in; foundString and qfStartsAt are out values that the server
        /// fills, so the caller does not initialise them and receives them alongside the bool
        /// result.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        /// <summary>
        /// GenericFilter and UI both return COM interfaces wrapped by the runtime, so each call
        /// hands back another COM object rather than managed data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IListFilter GenericFilter();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListsUI UI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
