/*
 * Brings together the estimate types: the Estimate interface and its creatable EstimateClass, two
 * plain enums, and the EstimateItemLineItems interface with its creatable class. Each CoClass
 * attribute lets code write new Estimate() or new EstimateItemLineItems() and get the matching
 * class, whose extern members send every call to the COM server. EstimateClass adds transaction
 * events through ITransactionEvents. EstimateItemLineItemsClass is indexed by short position and
 * is enumerable through the same marshaler as the other collections.
 */
#pragma warning disable 1591

namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Combines IEstimate with the transaction event interface, so a single reference gives access
    /// to both the record members and the events.
    /// </summary>
    [Guid("217E7782-1F93-11D3-9E28-00104BD190AE")]
    [CoClass(typeof(EstimateClass))]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public  interface Estimate : IEstimate, ITransactionEvents_Event
    {
    }
    
    /// <summary>
    /// ComSourceInterfaces names ITransactionEvents, with the double null ending the list, so the
    /// runtime can connect the four extern events to the server's connection point.
    /// </summary>
    [ComImport()]
    [Guid("217E7782-1F93-11D3-9E28-00104BD190AE")]
    [ComSourceInterfaces("Interop.QuickBooks.Application.ITransactionEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EstimateClass : IEstimate, Estimate, ITransactionEvents_Event
    {
        /// <summary>
        /// These DispIds repeat those on IEstimate, and the two sets must stay the same, or a call
        /// through the class would reach a different server member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Read([In()] int recNum);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Edit();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Save();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Abort();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Account get_Account();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void set_Account([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Name get_Customer();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void set_Customer([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Class get_Class();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void set_Class([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Term get_Terms();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void set_Terms([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SalesRep get_SalesRep();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void set_SalesRep([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CustomerMessage get_CustomerMessage();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void set_CustomerMessage([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Style get_CustomStyle();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void set_CustomStyle([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item get_TxnSalesTaxItem();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void set_TxnSalesTaxItem([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// Subscribing to any of these four events attaches a handler to the COM object, and the
        /// handler runs when the server raises the matching event.
        /// </summary>
        public virtual extern event ITransactionEvents_TransactionDeletedEventHandler TransactionDeleted;
        public virtual extern event ITransactionEvents_TransactionChangedEventHandler TransactionChanged;
        public virtual extern event ITransactionEvents_TransactionLinkChangedEventHandler TransactionLinkChanged;
        public virtual extern event ITransactionEvents_TransactionPrintedEventHandler TransactionPrinted;
    }
    
    /// <summary>
    /// Values are set explicitly, so (FileOpenMode)1 gives FileModeMU regardless of the order in
    /// which the members are declared.
    /// </summary>
    public  enum FileOpenMode
    {
        FileModeSU = 0,
        FileModeMU = 1
    }
    
    /// <summary>
    /// Values are explicit and not in ascending order: nfDepositEdit (2300) is listed after
    /// nfPurchOrd (2600), and formEstimateEdit (401) comes last. Casting an int gives the member
    /// with that exact value, so (FormTypeID)401 is formEstimateEdit. A value such as 402 matches
    /// no member and stays a bare number.
    /// </summary>
    public  enum FormTypeID
    {
        nfCheckEdit = 300,
        nfCCardEdit = 400,
        nfBillEdit = 500,
        nfInvoice = 600,
        nfCashSale = 700,
        nfCreditMemo = 800,
        nfPurchOrd = 2600,
        nfDepositEdit = 2300,
        nfGenJrnl = 2700,
        nfPayBill = 3100,
        nfPrintStmt = 7000,
        nfTransfer = 22600,
        nfStopWatch = 29600,
        formEstimateEdit = 401
    }
    
    /// <summary>
    /// Dispatch view of the line-item collection. Its CoClass attribute is what lets new
    /// EstimateItemLineItems() create EstimateItemLineItemsClass.
    /// </summary>
    [Guid("217E7785-1F93-11D3-9E28-00104BD190AE")]
    [DefaultMember("Item")]
    [CoClass(typeof(EstimateItemLineItemsClass))]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public  interface EstimateItemLineItems : IEstimateItemLineItems
    {
    }
    
    /// <summary>
    /// Creatable collection class. DefaultMember Item, together with DispId 0 on Item, makes Item
    /// the default indexed member for late-bound callers.
    /// </summary>
    [Guid("217E7785-1F93-11D3-9E28-00104BD190AE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Item")]
    [ComImport()]
    public class EstimateItemLineItemsClass : IEstimateItemLineItems, EstimateItemLineItems, IEnumerable
    {
        /// <summary>
        /// The short position is passed straight to the server. For example, the fourth line at
        /// position 3 is requested as Item(3) with 3 fitting in a short.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EstimateItemLineItem Item([In()] short index);
        
        /// <summary>
        /// Returns System.Collections.IEnumerator. The custom marshaler converts the server's
        /// enumerator so that foreach over the line items works.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EstimateItemLineItem Add();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern EstimateItemLineItem Insert([In()] short index);
        
        /// <summary>
        /// Delete returns nothing, so a position the server rejects surfaces as a COMException
        /// rather than as a result code.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In()] short index);
    }

    #pragma warning restore 1591
}
