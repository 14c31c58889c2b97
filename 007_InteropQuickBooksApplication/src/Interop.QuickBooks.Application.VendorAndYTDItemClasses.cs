/*
 * Declares managed wrappers for COM classes covering vendors, year-to-date items and linked
 * transactions, plus two enums from the same type library. Each class is a ComImport declaration,
 * so constructing one creates the COM object named by its Guid. Every extern method forwards to
 * that object through the DispId it carries and runs no managed code. Arguments typed object
 * travel as VARIANTs and strings as BSTRs. The two collection classes expose their enumerator
 * under DispId -4, which lets foreach walk them.
 */
namespace Interop.QuickBooks.Application
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Coclass: VendorsClass
    /// </summary>
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("39744844-8EEB-11D2-BA3F-00105A298E0D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class VendorsClass : IVendors, Vendors, System.Collections.IEnumerable
    {
        
        // Methods:
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// The custom marshaler wraps the COM enumerator returned under DispId -4, the standard
        /// new-enum id, in a managed IEnumerator, which is what lets a foreach loop over a
        /// VendorsClass instance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The name crosses to the COM object as a BSTR, and the bool result comes straight back
        /// from that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The result arrives as a VARIANT unwrapped to object, so callers cast it to whatever type
        /// they need before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern object Add();
        
        /// <summary>
        /// The index is passed through as a VARIANT with no managed-side checking, so whatever the
        /// COM object accepts as a key decides what is valid here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// The index is handed over unchanged as a VARIANT, and any rejection of it surfaces from
        /// the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// The record number is marshaled as a VARIANT, so an int or another value type is boxed
        /// before the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        
        /// <summary>
        /// Both out parameters are filled by the COM call: foundString arrives as a BSTR converted
        /// to a managed string, and qfStartsAt as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [Out, MarshalAs(UnmanagedType.BStr)] out string foundString, [Out] out int qfStartsAt);
        
        /// <summary>
        /// The search key crosses as a BSTR, and the int result is returned unchanged from the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, which keeps the
        /// underlying COM object alive while it is referenced.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern IListFilter GenericFilter();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern ListsUI UI();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }
    
    /// <summary>
    /// Values cross the COM boundary as plain integers, so each number must stay as written. After
    /// wtNone the ids run consecutively from 8 to 17.
    /// </summary>
    public enum WinTypeID
    {
        
        wtNone = 0,
        
        wtList = 8,
        
        wtRegister = 9,
        
        wtForm = 10,
        
        wtMessage = 11,
        
        wtReport = 12,
        
        wtToolbar = 13,
        
        wtGraphs = 14,
        
        wtQMath = 15,
        
        wtWizard = 16,
        
        wtBrowser = 17,
    }
    
    /// <summary>
    /// Each nonzero member is a distinct power of two, so members combine with bitwise OR. For
    /// example, wmfPCT | wmfCANABORT gives 9, and wmfPLAIN (0) sets no bits.
    /// </summary>
    public enum WorkingMessageFlags
    {
        
        wmfPLAIN = 0,
        
        wmfPCT = 1,
        
        wmfTEXT = 2,
        
        wmfTIME = 4,
        
        wmfCANABORT = 8,
        
        wmfSHOWNOW = 16,
    }
    
    /// <summary>
    /// Coclass: YTDItemClass
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("PayrollItem")]
    [Guid("F5A64F11-1545-11D3-9E24-00105A08D378")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class YTDItemClass : IYTDItem, YTDItem
    {
        
        // Methods:
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern IAmount AmountByQuarter([In] QBQuarterType quarter);
        
        /// <summary>
        /// The quarter is passed by value as its enum integer, and an IAmount interface comes back
        /// from the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern IAmount WageBaseByQuarter([In] QBQuarterType quarter);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern IAmount TipsWageBaseByQuarter([In] QBQuarterType quarter);
    }
    
    /// <summary>
    /// Coclass: YTDItemsClass
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F5A64F10-1545-11D3-9E24-00105A08D378")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Item")]
    [ComImport()]
    public class YTDItemsClass : IYTDItems, YTDItems, System.Collections.IEnumerable
    {
        
        // Methods:
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// This uses the same enumerator marshaling as VendorsClass, so foreach works over a
        /// YTDItemsClass instance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Coclass: linkedTransactionClass
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A7C156BA-D18F-11D2-BA65-00105AAAFF94")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class linkedTransactionClass : ILinkedTransaction, linkedTransaction
    {
        
        // Methods:
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern ReadOnlyTransaction ReadTransaction();
    }
}
