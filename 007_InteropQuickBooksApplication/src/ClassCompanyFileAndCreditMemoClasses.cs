/*
 * Declares managed proxies for creatable COM classes, so .NET code can construct them and call
 * into a COM server as if they were ordinary classes. Each class carries ComImport and a class
 * GUID, so constructing one activates the registered COM object and returns a runtime callable
 * wrapper. Every member is extern with no managed body, and the runtime routes each call through
 * the COM interface the class lists. Values cross the boundary by their MarshalAs rules: strings
 * as BSTRs, object parameters as VARIANTs, and typed results as interface pointers that come back
 * wrapped as further proxies. Two classes also name event source interfaces, which is how COM
 * events reach managed handlers.
 */
namespace Interop.QuickBooks.Application {
    using System.Runtime.InteropServices;
    /// <summary>
    /// ComImport and the GUID below make construction activate the COM class registered under that
    /// class ID, and if it is not registered the constructor throws a COMException. FCanCreate
    /// marks the class as creatable. ClassInterfaceType.None means no class interface is generated,
    /// so members are reached only through the interfaces in the base list.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("B6B823C3-1B29-11D2-9E05-006097E0FCE5")]
    public class ClassClass : IClass, Class {
        /// <summary>
        /// InternalCall on an extern method means there is no managed body, and the runtime
        /// forwards the call through the matching COM interface. A failing HRESULT from the server
        /// surfaces as an exception. The DispId is the dispatch ID that late-bound callers invoke,
        /// so it must match the server's type library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void Edit();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void Delete();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void Abort();
        
        /// <summary>
        /// Like the other parameterless void calls in this class, this returns nothing. Its effect
        /// is only visible as later state of the COM object or as an exception. The wrapper
        /// declares no fields, so no state is kept on the managed side between calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void Save();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void Validate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Both the argument and the result are marshaled as BSTRs. The format of propString and of
        /// the returned text is defined by the COM server, and the wrapper only converts between
        /// string and BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern string GetProperties([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string propString);
        
        /// <summary>
        /// This has the same shape as GetProperties but uses dispatch ID 17. The same-named method
        /// on ClassesClass uses ID 14. Dispatch IDs belong to their own interface, so the two are
        /// separate entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern string GetPropertyTitles([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string propString);
        
        /// <summary>
        /// The getter and the setter below both use DispId 50 because in COM they are the get and
        /// put halves of one property. The invoke kind tells them apart, not the ID. The interface
        /// pointer that comes back is wrapped as a Class proxy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern Class get_ParentClass();
        
        /// <summary>
        /// The value is typed object and marshaled as a VARIANT, so any managed value compiles.
        /// Whether it is accepted is decided by the COM server, and a rejected value surfaces as an
        /// exception from this call rather than as a compile error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern void set_ParentClass([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
    }
    
    /// <summary>
    /// DefaultMember("Item") makes Item the default member, so late-bound and VB-style callers can
    /// index the object directly. Implementing IEnumerable lets C# foreach over it through
    /// GetEnumerator below. This class also names no event source, unlike CompanyFileClass and
    /// CreditMemoClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("F25621A0-4C2F-11D2-9DF9-00104BD190D5")]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public class ClassesClass : IClasses, Classes, System.Collections.IEnumerable {
        /// <summary>
        /// Dispatch ID 0 is DISPID_VALUE, the default member of a dispatch interface, which matches
        /// the DefaultMember attribute. Both the index and the result are VARIANTs. A boxed int,
        /// for example, travels as VT_I4. Which key kinds are valid is up to the server, and
        /// callers must cast the returned object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern object Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object index);
        
        /// <summary>
        /// Dispatch ID -4 is DISPID_NEWENUM. The COM side hands back an IEnumVARIANT, and the
        /// custom marshaler adapts it to IEnumerator so foreach walks the COM collection. Each
        /// element arrives as object and must be cast by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The name crosses as a BSTR and the server alone decides the boolean result, including
        /// how names are compared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern bool Exists([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Name);
        
        /// <summary>
        /// Add takes no arguments and returns a VARIANT. This signature does not fix the type of
        /// the returned object, so callers cast it to the interface they expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern object Add();
        
        /// <summary>
        /// This is not the same call as ClassClass.Edit. It takes an index VARIANT and returns a
        /// VARIANT, on dispatch ID 5 of this interface, while the other is a parameterless call on
        /// ID 9.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern object Edit([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object index);
        
        /// <summary>
        /// The index uses the same VARIANT form as Item and Edit, so any boxed value compiles, and
        /// the server rejects unsuitable ones at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object index);
        
        /// <summary>
        /// Here recNum is a VARIANT, while CreditMemoClass.Read takes a plain int. A boxed long or
        /// short also compiles here and is passed with its own VARIANT type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern object Find([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object recNum);
        
        /// <summary>
        /// searchKey and offset go in, and foundString and qfStartsAt come back as out parameters.
        /// The wrapper assigns them after the COM call returns, and C# needs both declared at the
        /// call site. The boolean result and both out values are produced by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern bool QuickFill([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string searchKey, [System.Runtime.InteropServices.InAttribute()] int offset, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        
        /// <summary>
        /// The key is passed as a BSTR and the int result comes straight from the server. Its
        /// meaning for a key that is not found is defined there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int Locate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string searchKey);
        
        /// <summary>
        /// The returned interface pointer is wrapped as an IListFilter proxy. Calls on it go back
        /// to the same COM server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern IListFilter GenericFilter();
        
        /// <summary>
        /// Like GenericFilter, this returns a wrapped interface pointer, here typed ListsUI.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern ListsUI UI();
        
        /// <summary>
        /// This uses dispatch ID 14 on this interface, while ClassClass's method of the same name
        /// uses 17. Do not renumber either to make them match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern string GetPropertyTitles([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string propString);
    }
    
    /// <summary>
    /// ComSourceInterfaces names the event source interface as a string, and the trailing pair of
    /// null characters ends that list of names. Implementing ICompanyFileEvents_Event lets managed
    /// code attach handlers, which the runtime connects to the COM object's connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B936B757-061F-11D2-9DEC-0008C7A08EBA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Interop.QuickBooks.Application.ICompanyFileEvents\0\0")]
    public class CompanyFileClass : ICompanyFile, CompanyFile, ICompanyFileEvents_Event {
        /// <summary>
        /// This is a parameterized COM property getter, keyed by a BSTR recordID on dispatch ID 6.
        /// C# cannot use property syntax for parameterized COM properties, so it is exposed as a
        /// get_ method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern DataFileRecords get_DataFileRecords([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string recordID);
    }
    
    /// <summary>
    /// This class names ITransactionEvents as its event source and implements
    /// ITransactionEvents_Event. As a result, the four events declared at the end of the class are
    /// wired to the COM connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Interop.QuickBooks.Application.ITransactionEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("7A2E8628-F847-11D2-80B0-00104BD23D1B")]
    public class CreditMemoClass : ICreditMemo, CreditMemo, ITransactionEvents_Event {
        /// <summary>
        /// recNum is passed by value as a 32-bit int, not as a VARIANT, so it is checked at compile
        /// time, unlike ClassesClass.Find.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void Read([System.Runtime.InteropServices.InAttribute()] int recNum);
        
        /// <summary>
        /// This and the next three calls take no arguments and return nothing. Any order they
        /// require relative to Read is enforced by the COM object, because this wrapper holds no
        /// state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void Edit();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void Save();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Void();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Abort();
        
        /// <summary>
        /// The getter here and the setter below share dispatch ID 16 as the get and put of one COM
        /// property. The getter yields a typed Account proxy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern Account get_Account();
        
        /// <summary>
        /// The setter takes object as a VARIANT, unlike the typed getter. Values the server does
        /// not accept fail at run time with an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void set_Account([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// The customer comes back typed as Name, the same proxy type that
        /// CreditMemoItemLineItemClass returns for TaxVendor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern Name get_Customer();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void set_Customer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// The result is typed Class, the interface that ClassClass implements, so it can be used
        /// wherever a Class proxy is expected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern Class get_Class();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void set_Class([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// The getter is typed Term. Its setter below shares dispatch ID 23.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern Term get_Terms();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void set_Terms([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// The getter and setter pair on dispatch ID 26 follows the same pattern: a typed interface
        /// out, a VARIANT in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern SalesRep get_SalesRep();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void set_SalesRep([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// Dispatch ID 30 carries both halves of this property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern ShipMethod get_ShipMethod();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern void set_ShipMethod([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// The returned CustomerMessage proxy, like the other getters, wraps an interface pointer
        /// from the same COM server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern CustomerMessage get_CustomerMessage();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void set_CustomerMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// Dispatch ID 34 is shared with set_CustomStyle below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern Style get_CustomStyle();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern void set_CustomStyle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// The result is an Item proxy on dispatch ID 36. The setter below uses the same ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern Item get_TxnSalesTaxItem();
        
        /// <summary>
        /// This is the last property setter of the class, with the same VARIANT rules as the
        /// others.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern void set_TxnSalesTaxItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        /// <summary>
        /// An extern event's add and remove go through ITransactionEvents_Event, and the runtime
        /// subscribes to the COM connection point. Handlers run when the server raises the event.
        /// The delegate type fixes the handler signature.
        /// </summary>
        public virtual extern event ITransactionEvents_TransactionDeletedEventHandler TransactionDeleted;
        public virtual extern event ITransactionEvents_TransactionChangedEventHandler TransactionChanged;
        public virtual extern event ITransactionEvents_TransactionLinkChangedEventHandler TransactionLinkChanged;
        /// <summary>
        /// The four events share one source interface, so all of them are delivered through the
        /// same connection point.
        /// </summary>
        public virtual extern event ITransactionEvents_TransactionPrintedEventHandler TransactionPrinted;
    }
    
    /// <summary>
    /// No event source interface is named here. This class exposes only property pairs, each pair
    /// sharing a dispatch ID (1 and 3 through 8, then 15).
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("7A2E862B-F847-11D2-80B0-00104BD23D1B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CreditMemoItemLineItemClass : ICreditMemoItemLineItem, CreditMemoItemLineItem {
        /// <summary>
        /// Here Item is a property on dispatch ID 1 returning an Item proxy. It is unrelated to the
        /// Item method with dispatch ID 0 on ClassesClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern Item get_Item();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void set_Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// Quantity, UnitPrice and Amount come back as IAmount proxies, not numbers. Reading a
        /// numeric value needs a further call on the returned wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern IAmount get_Quantity();
        
        /// <summary>
        /// The value is boxed into a VARIANT by its managed type. For example, passing 3 sends
        /// VT_I4, 3.5 sends VT_R8, and 3.5m sends VT_DECIMAL. The server decides whether that type
        /// is acceptable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void set_Quantity([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern IAmount get_UnitPrice();
        
        /// <summary>
        /// This setter uses the same VARIANT conversion as set_Quantity, on dispatch ID 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void set_UnitPrice([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// Amount is also returned as an IAmount proxy, on dispatch ID 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern IAmount get_Amount();
        
        /// <summary>
        /// A wrong value type is only detected by the server, as an exception thrown from this
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void set_Amount([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// Both halves of this property use dispatch ID 6, and the getter yields an Account proxy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern Account get_Account();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void set_Account([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// The result is a Class proxy, the same type that CreditMemoClass.get_Class returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern Class get_Class();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void set_Class([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// The getter's return type is PayMethod, although the property is named PaymentMethod.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern PayMethod get_PaymentMethod();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void set_PaymentMethod([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
        
        /// <summary>
        /// The result is typed Name, the same proxy type that CreditMemoClass.get_Customer returns.
        /// Its setter shares dispatch ID 15.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern Name get_TaxVendor();
        
        /// <summary>
        /// Like every setter in this file, this takes object as a VARIANT, and the COM server
        /// checks the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void set_TaxVendor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);
    }
}
