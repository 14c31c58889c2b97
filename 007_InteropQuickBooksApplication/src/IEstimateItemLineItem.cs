/*
 * Dual, non-extensible COM interface for one estimate line, and the interface that
 * EstimateItemLineItemClass implements. FNonExtensible tells late-bound callers that no members
 * beyond these exist at run time. With the dual layout, declaration order fixes the vtable slots,
 * so members must not be reordered. Each property is a get_/set_ pair that shares a DispId.
 */
#pragma warning disable 1591

namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Use IEstimateItemLineItem object operations when you want to operate on some aspect of an estimate transaction line item in QuickBooks.
    /// 
    ///        
    /// </summary>
    [ComImport()]
    [CoClass(typeof(EstimateItemLineItemClass))]
    [Guid("217E7786-1F93-11D3-9E28-00104BD190AE")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEstimateItemLineItem
    {
        /// <summary>
        /// The getter and setter for one property must keep the same DispId. Splitting them would
        /// make a late-bound setter call target a different property.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Item get_Item();

        [DispId(1)]
        void set_Item([In(), MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAmount get_Quantity();

        [DispId(3)]
        void set_Quantity([In(), MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAmount get_UnitPrice();

        [DispId(4)]
        void set_UnitPrice([In(), MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAmount get_Amount();

        [DispId(5)]
        void set_Amount([In(), MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Account get_Account();

        [DispId(6)]
        void set_Account([In(), MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Class get_Class();

        [DispId(7)]
        void set_Class([In(), MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Name get_TaxVendor();

        [DispId(15)]
        void set_TaxVendor([In(), MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Markup and NominalTotal use the same pattern as Quantity and UnitPrice: an IAmount comes
        /// out and a VARIANT goes in.
        /// </summary>
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAmount get_Markup();

        [DispId(17)]
        void set_Markup([In(), MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAmount get_NominalTotal();

        [DispId(18)]
        void set_NominalTotal([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
    }

    #pragma warning restore 1591
}
