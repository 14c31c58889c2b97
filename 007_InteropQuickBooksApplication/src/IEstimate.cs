/*
 * Declares the dual COM interface for one estimate. It has record methods and property accessors,
 * and each get_/set_ pair shares a DispId. The interface has no InterfaceType attribute, so .NET
 * treats it as dual and calls through the vtable. The order of members here must therefore match
 * the server's layout, because moving one member shifts every later call into the wrong slot.
 */
#pragma warning disable 1591

namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Use  IEstimate operations  for the Estimate TxnType.
    ///        
    /// </summary>
    [ComImport()]
    [CoClass(typeof(EstimateClass))]
    [Guid("217E7782-1F93-11D3-9E28-00104BD190AE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEstimate
    {
        /// <summary>
        /// Read takes an int record number. The server decides which numbers are valid and what
        /// happens for a number that has no record.
        /// </summary>
        [DispId(3)]
        void Read([In()] int recNum);
        
        /// <summary>
        /// Edit, Save and Abort take no arguments and return nothing, so any failure arrives as a
        /// COMException built from the server's error result.
        /// </summary>
        [DispId(4)]
        void Edit();
        
        [DispId(5)]
        void Save();
        
        [DispId(7)]
        void Abort();
        
        /// <summary>
        /// Getters return typed interfaces, but setters take object marshaled as a VARIANT. Any
        /// value therefore compiles, and only the server checks it.
        /// </summary>
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Account get_Account();
        
        [DispId(16)]
        void set_Account([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Name get_Customer();
        
        [DispId(19)]
        void set_Customer([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Class get_Class();
        
        [DispId(22)]
        void set_Class([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Term get_Terms();
        
        [DispId(23)]
        void set_Terms([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SalesRep get_SalesRep();
        
        [DispId(26)]
        void set_SalesRep([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomerMessage get_CustomerMessage();
        
        [DispId(32)]
        void set_CustomerMessage([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Style get_CustomStyle();
        
        [DispId(34)]
        void set_CustomStyle([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// TxnSalesTaxItem is typed as Item, the same interface the line items use for their own
        /// item property.
        /// </summary>
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Item get_TxnSalesTaxItem();
        
        [DispId(36)]
        void set_TxnSalesTaxItem([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
    }

    #pragma warning restore 1591
}
