/*
 * Wraps a COM collection with the same members and dispatch IDs as ItemsClass apart from
 * FindSpecial. Every member is an extern call forwarded through IJobTypes and JobTypes. Indexes,
 * record numbers and returned entries are VARIANT-marshaled objects, and enumeration goes through
 * IEnumerable.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DefaultMember("Item") names Item as the default member for reflection and late-bound
    /// callers, pairing with Item's DispId 0.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), DefaultMember("Item"), Guid("C360C190-4C2F-11D2-9DF9-00104BD190D5"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JobTypesClass : IJobTypes, JobTypes, IEnumerable
    {
        /// <summary>
        /// Index and result are both VARIANTs: any object may be passed, and the COM object decides
        /// which kinds it accepts. The caller casts the result, for example to JobType.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Takes no arguments and hands back the new entry as an untyped object for the caller to
        /// cast.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        /// <summary>
        /// The bool return is only part of the result; foundString (a BSTR) and qfStartsAt (an int)
        /// come back through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IListFilter GenericFilter();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListsUI UI();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
