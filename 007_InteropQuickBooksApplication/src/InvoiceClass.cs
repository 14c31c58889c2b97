/*
 * Declares a managed wrapper for a COM class. Every member is extern with InternalCall, so the
 * runtime forwards each call to the COM object and no managed code runs here. The five methods and
 * the property accessors are matched to the COM side by the dispatch ids on their attributes. Each
 * getter and setter pair shares one id, so the two act as the get and put of a single COM
 * property. Getters return interface pointers wrapped as managed objects, while setters accept any
 * object marshaled as a VARIANT. The four events come from the COM object through the source
 * interface named on the class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// ComImport with this Guid makes `new InvoiceClass()` create the COM object registered under
    /// that class id. ClassInterface None means no extra class interface is generated. The
    /// ComSourceInterfaces string is a list that ends with double null characters; it names the
    /// interface whose events the object raises.
    /// </summary>
    [ComImport, Guid("4B746204-E211-11D2-9E55-00104BD190D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Interop.QuickBooks.Application.ITransactionEvents\0\0")]
    public class InvoiceClass : IInvoice, Invoice, ITransactionEvents_Event
    {
        /// <summary>
        /// The int is passed by value, and the COM side decides what record it maps to. The
        /// dispatch ids 3 to 7 and the later ones are not contiguous, so they must match the type
        /// library exactly and must not be renumbered.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In] int recNum);

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Edit();

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Void();

        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();

        /// <summary>
        /// MarshalAs Interface returns a COM interface pointer, which the runtime wraps as an
        /// Account object; both accessors use dispatch id 16.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(16), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Account get_Account();

        /// <summary>
        /// The parameter is declared as object with UnmanagedType.Struct, so it crosses as a
        /// VARIANT. A caller can pass a wrapped COM object or another value, and the COM side
        /// decides whether to accept it.
        /// </summary>
        [DispId(16), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Account([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(19), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Name get_Customer();

        [DispId(19), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Customer([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(22), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Class get_Class();

        [DispId(22), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Class([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(23), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Term get_Terms();

        [DispId(23), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Terms([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(26), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern SalesRep get_SalesRep();

        [DispId(26), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_SalesRep([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(30), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ShipMethod get_ShipMethod();

        [DispId(30), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ShipMethod([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(32), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CustomerMessage get_CustomerMessage();

        [DispId(32), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CustomerMessage([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(34), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Style get_CustomStyle();

        [DispId(34), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CustomStyle([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(36), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Item get_TxnSalesTaxItem();

        [DispId(36), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TxnSalesTaxItem([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// The add and remove accessors are extern, so subscribing goes through the runtime's COM
        /// event support for the source interface named on the class. Handlers run when the COM
        /// object raises the event, not from any code in this class.
        /// </summary>
        public virtual extern event ITransactionEvents_TransactionDeletedEventHandler TransactionDeleted;
        public virtual extern event ITransactionEvents_TransactionChangedEventHandler TransactionChanged;
        public virtual extern event ITransactionEvents_TransactionLinkChangedEventHandler TransactionLinkChanged;
        public virtual extern event ITransactionEvents_TransactionPrintedEventHandler TransactionPrinted;
    }
}
