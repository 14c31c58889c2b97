/*
 * Declares .NET wrappers for COM classes from a type library, plus two enums. Two application
 * classes return a CompanyFile from OpenCompany or CreateCompany. CashSaleClass is a transaction
 * object, and the remaining classes are its item lines and the collections that hold lines and
 * sales. Every method is extern and marked InternalCall, so the runtime supplies the body and
 * forwards each call to the underlying COM object. Get and set accessors share a DispId as the two
 * halves of one COM property. The collections expose Item as their default member at DispId 0.
 */
namespace Interop.QuickBooks.Application {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using System.Reflection;
    using System.Collections;
    
    
    /// <summary>
    /// The source-interface string is a null-separated list that ends in a double null. It names
    /// IApplicationEvents as the event interface whose handlers IApplicationEvents_Event exposes.
    /// </summary>
    [ComSourceInterfacesAttribute("Interop.QuickBooks.Application.IApplicationEvents\0\0")]
    [GuidAttribute("7D1BB331-4941-11D3-BA8E-00105AAAFF94")]
    [ComImport()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class Application8Class : IApplication, Application8, IApplicationEvents_Event {
        /// <summary>
        /// DispId 1 must match the dispatch ID in the type library, because late-bound callers
        /// locate the member by this number. The returned interface pointer is wrapped as a
        /// CompanyFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CompanyFile OpenCompany(
            [MarshalAs(UnmanagedType.BStr)] [In] string FileName, 
            [MarshalAs(UnmanagedType.BStr)] [In] string userName, 
            [MarshalAs(UnmanagedType.BStr)] [In] string password, 
            [In] FileOpenMode FileMode);
        
        /// <summary>
        /// The call carries no arguments and returns nothing. Any failing HRESULT from the server
        /// surfaces as a .NET exception, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void CancelActivity();
        
        /// <summary>
        /// Only the file name is passed, as a BSTR. The new company file comes back as an interface
        /// pointer wrapped in CompanyFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CompanyFile CreateCompany([MarshalAs(UnmanagedType.BStr)] [In] string FileName);
        
        /// <summary>
        /// The topic number is passed unchanged as a 32-bit integer. No range check happens on this
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void InvokeHelp([In] int helpTopicID);
    }
    
    /// <summary>
    /// The member list matches Application8Class, but the Guid differs, so new ApplicationClass()
    /// activates a different registered COM class. This class implements Application rather than
    /// Application8.
    /// </summary>
    [ComSourceInterfacesAttribute("Interop.QuickBooks.Application.IApplicationEvents\0\0")]
    [GuidAttribute("FAC93D42-FFC2-11D1-9DEB-0008C7A08EBA")]
    [ComImport()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class ApplicationClass : IApplication, Application, IApplicationEvents_Event {
        /// <summary>
        /// The DispIds and marshaling here match Application8Class one for one. Code written
        /// against IApplication works with either class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CompanyFile OpenCompany(
            [MarshalAs(UnmanagedType.BStr)] [In] string FileName, 
            [MarshalAs(UnmanagedType.BStr)] [In] string userName, 
            [MarshalAs(UnmanagedType.BStr)] [In] string password, 
            [In] FileOpenMode FileMode);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void CancelActivity();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CompanyFile CreateCompany([MarshalAs(UnmanagedType.BStr)] [In] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void InvokeHelp([In] int helpTopicID);
    }
    
    /// <summary>
    /// These values cross to COM as plain integers. Renumbering a member would make the server read
    /// it as a different choice.
    /// </summary>
    public enum ButtonFlags {
        
        bfButtonOnly = 0,
        
        bfButtonAndMenu = 1,
        
        bfMenuOnly = 2,
    }
    
    /// <summary>
    /// As with ButtonFlags, the numeric values are what reach COM, so they must stay fixed.
    /// </summary>
    public enum ButtonImage {
        
        biNone = 0,
        
        biResource = 1,
        
        biOnline = 2,
    }
    
    /// <summary>
    /// Handlers for TransactionDeleted, TransactionChanged, TransactionLinkChanged and
    /// TransactionPrinted come through ITransactionEvents_Event. Subscribing hooks the COM
    /// connection point for ITransactionEvents.
    /// </summary>
    [GuidAttribute("F12BA99A-F73E-11D2-80B0-00104BD23D1B")]
    [ComImport()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfacesAttribute("Interop.QuickBooks.Application.ITransactionEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CashSaleClass : ICashSale, CashSale, ITransactionEvents_Event {
        /// <summary>
        /// recNum is passed as a 32-bit integer. How it selects a record is decided by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void Read([In] int recNum);
        
        /// <summary>
        /// Edit, Save, Void and Abort add no state or checks on this side. Any required call order
        /// is enforced by the COM object, and violations come back as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void Edit();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void Void();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern void Abort();
        
        /// <summary>
        /// SpecialName marks get_ and set_ methods as property accessors. Both halves of the
        /// Account property use DispId 16.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Account get_Account();
        
        /// <summary>
        /// The value travels as a VARIANT (UnmanagedType.Struct), so any object convertible to a
        /// VARIANT compiles, even though the getter returns an Account interface. Which kinds the
        /// server accepts is decided at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(16)]
        public virtual extern void set_Account([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        /// <summary>
        /// The remaining property pairs follow the same pattern. The getter returns a typed
        /// interface, and the setter takes a VARIANT under the same DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Name get_Customer();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(19)]
        public virtual extern void set_Customer([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Class get_Class();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(22)]
        public virtual extern void set_Class([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(26)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SalesRep get_SalesRep();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(26)]
        public virtual extern void set_SalesRep([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ShipMethod get_ShipMethod();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(30)]
        public virtual extern void set_ShipMethod([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(32)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CustomerMessage get_CustomerMessage();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(32)]
        public virtual extern void set_CustomerMessage([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Style get_CustomStyle();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(34)]
        public virtual extern void set_CustomStyle([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item get_TxnSalesTaxItem();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(36)]
        public virtual extern void set_TxnSalesTaxItem([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(41)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PayMethod get_PaymentMethod();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(41)]
        public virtual extern void set_PaymentMethod([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        /// <summary>
        /// Extern events carry no accessor bodies. Adding or removing a handler is routed by the
        /// runtime to the COM event source declared on the class.
        /// </summary>
        public virtual extern event ITransactionEvents_TransactionDeletedEventHandler TransactionDeleted;
        public virtual extern event ITransactionEvents_TransactionChangedEventHandler TransactionChanged;
        public virtual extern event ITransactionEvents_TransactionLinkChangedEventHandler TransactionLinkChanged;
        public virtual extern event ITransactionEvents_TransactionPrintedEventHandler TransactionPrinted;
    }
    
    /// <summary>
    /// This class has no source-interface attribute, so an item line exposes no events. It is
    /// creatable like the other classes.
    /// </summary>
    [GuidAttribute("F12BA99C-F73E-11D2-80B0-00104BD23D1B")]
    [ComImport()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CashSaleItemLineItemClass : ICashSaleItemLineItem, CashSaleItemLineItem {
        /// <summary>
        /// Each property is a get/set pair sharing one DispId, from 1 to 8 and then 15. The setters
        /// take VARIANTs, so type mismatches appear only when the server rejects them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item get_Item();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(1)]
        public virtual extern void set_Item([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        /// <summary>
        /// Quantity, UnitPrice and Amount return IAmount objects rather than numbers. Their values
        /// are read through that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_Quantity();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(3)]
        public virtual extern void set_Quantity([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_UnitPrice();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(4)]
        public virtual extern void set_UnitPrice([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_Amount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(5)]
        public virtual extern void set_Amount([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Account get_Account();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(6)]
        public virtual extern void set_Account([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Class get_Class();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(7)]
        public virtual extern void set_Class([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PayMethod get_PaymentMethod();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(8)]
        public virtual extern void set_PaymentMethod([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Name get_TaxVendor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(15)]
        public virtual extern void set_TaxVendor([MarshalAs(UnmanagedType.Struct)] [In] object pVal);
    }
    
    /// <summary>
    /// The DefaultMember attribute and DispId 0 on Item let late-bound and VB-style callers index
    /// the collection directly. IEnumerable lets C# iterate it with foreach.
    /// </summary>
    [GuidAttribute("F12BA99B-F73E-11D2-80B0-00104BD23D1B")]
    [ComImport()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [DefaultMemberAttribute("Item")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CashSaleItemLineItemsClass : ICashSaleItemLineItems, CashSaleItemLineItems, IEnumerable {
        /// <summary>
        /// The index is a 16-bit short, so positions above 32767 cannot be addressed. Whether
        /// counting starts at 0 or 1 is up to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CashSaleItemLineItem Item([In] short index);
        
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator ID. The custom marshaler wraps the
        /// IEnumVARIANT the server returns as an IEnumerator, and foreach uses that.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add takes no arguments and returns the newly created line as a CashSaleItemLineItem.
        /// Insert does the same at a chosen short index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CashSaleItemLineItem Add();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CashSaleItemLineItem Insert([In] short index);
        
        /// <summary>
        /// Delete uses the same short index as Item, so the same 32767 ceiling applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern void Delete([In] short index);
    }
    
    /// <summary>
    /// Unlike the line collection, this class does not implement IEnumerable. Sales are reached
    /// through Item, Next and Prev rather than foreach.
    /// </summary>
    [GuidAttribute("F12BA995-F73E-11D2-80B0-00104BD23D1B")]
    [ComImport()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [DefaultMemberAttribute("Item")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class CashSalesClass : ICashSales, CashSales {
        /// <summary>
        /// Here index is a VARIANT rather than a short, so any VARIANT-convertible value can be
        /// passed. Which kinds and ranges are valid is up to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CashSale Item([MarshalAs(UnmanagedType.Struct)] [In] object index);
        
        /// <summary>
        /// Add returns the new sale as a CashSale interface, which can then be read or changed
        /// through its properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CashSale Add();
        
        /// <summary>
        /// Edit, Delete, Next, Prev and Void all take the same VARIANT index as Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CashSale Edit([MarshalAs(UnmanagedType.Struct)] [In] object index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern void Delete([MarshalAs(UnmanagedType.Struct)] [In] object index);
        
        /// <summary>
        /// Next and Prev each take an index and return a CashSale. Walking the sales means passing
        /// each returned position back in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CashSale Next([MarshalAs(UnmanagedType.Struct)] [In] object index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CashSale Prev([MarshalAs(UnmanagedType.Struct)] [In] object index);
        
        /// <summary>
        /// Void returns nothing. A failure reported by the server arrives as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void Void([MarshalAs(UnmanagedType.Struct)] [In] object index);
    }
}
