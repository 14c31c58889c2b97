/*
 * Declares a COM-imported collection class whose extern members forward by DispId to the COM
 * object behind the class Guid. Item at DispId 0 together with DefaultMember makes indexing the
 * default action for late-bound callers, and GetEnumerator lets foreach walk the entries. Lookup
 * takes several forms: Exists by name, Find by record number, and Locate and QuickFill by search
 * key. Add, Edit and Delete change entries.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3C44D1A0-7DC4-11D2-9E22-00805FCBE839")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    [ComImport()]
    public class EmployeesClass : IEmployees, Employees, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// index travels as a VARIANT, so either a number or a string can be passed; what each one
        /// selects is up to the COM object.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In()] [MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the COM
        /// IEnumVARIANT as a managed IEnumerator so that foreach works.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [DispId(3)]
        public virtual extern bool Exists([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add();
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Edit([In()] [MarshalAs(UnmanagedType.Struct)] object index);
        
        [DispId(6)]
        public virtual extern void Delete([In()] [MarshalAs(UnmanagedType.Struct)] object index);
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Find([In()] [MarshalAs(UnmanagedType.Struct)] object recNum);
        
        /// <summary>
        /// Besides the bool result, the COM object fills foundString and qfStartsAt as out values,
        /// and offset is passed in.
        /// </summary>
        [DispId(10)]
        public virtual extern bool QuickFill([In()] [MarshalAs(UnmanagedType.BStr)] string searchKey, [In()] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        
        [DispId(11)]
        public virtual extern int Locate([In()] [MarshalAs(UnmanagedType.BStr)] string searchKey);
        
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IListFilter GenericFilter();
        
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListsUI UI();
        
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In()] [MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
