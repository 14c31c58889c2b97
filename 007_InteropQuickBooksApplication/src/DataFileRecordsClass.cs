/*
 * Declares the COM coclass for a collection of data file records, wrapping the native collection
 * object. Records come back as DataFileRecord interface pointers through Item, Add and AddNew.
 * Enumeration turns the COM enumerator into a .NET IEnumerator, so foreach works over the
 * collection. Every call goes to the native object through interop.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// DefaultMember("Item") together with DispId 0 on Item makes Item the default member, so
    /// late-bound callers can index the collection without naming Item.
    /// </summary>
    [ComImport]
    [Guid("59527EB5-E07E-11D2-BA68-00105AAAFF94")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class DataFileRecordsClass : IDataFileRecords, DataFileRecords, IEnumerable
    {
        /// <summary>
        /// Item takes a position index, while Exists, Add and Delete take a record number, so the
        /// two arguments should not be treated as interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFileRecord Item([In] int index);
        
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which fits the IEnumerable contract.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern bool Exists([In] int recNum);
        
        /// <summary>
        /// Add receives a caller-chosen record number, whereas AddNew takes no argument and leaves
        /// the choice to the native object.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DataFileRecord Add([In] int recNum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataFileRecord AddNew();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int recNum);
    }
}
