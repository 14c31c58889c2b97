/*
 * Declares the dual collection interface for an estimate's line items. It adds position-based
 * Item, Add, Insert and Delete, and it inherits IEnumerable so callers can use foreach. Positions
 * are short rather than int.
 */
#pragma warning disable 1591

namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The  IEstimateItemLineItems interface exposes a collection of
    /// IEstimateItemLineItem objects for the IEstimate TxnType.
    ///        
    /// </summary>
    [ComImport()]
    [CoClass(typeof(EstimateItemLineItemsClass))]
    [Guid("217E7785-1F93-11D3-9E28-00104BD190AE")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IEstimateItemLineItems : IEnumerable
    {
        /// <summary>
        /// The index is a short, so positions are limited to the 16-bit range. An int must be cast,
        /// and in unchecked code (short)40000 becomes -25536.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EstimateItemLineItem Item([In()] short index);
        
        /// <summary>
        /// Marked restricted and hidden so that callers do not invoke it by name. The new keyword
        /// hides IEnumerable.GetEnumerator, so this marshaled version is the one the interface
        /// exposes.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new IEnumerator GetEnumerator();
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EstimateItemLineItem Add();
        
        /// <summary>
        /// Insert and Delete take the same short position as Item, while Add takes none. Insert
        /// returns an EstimateItemLineItem.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EstimateItemLineItem Insert([In()] short index);
        
        [DispId(7)]
        void Delete([In()] short index);
    }

    #pragma warning restore 1591
}
