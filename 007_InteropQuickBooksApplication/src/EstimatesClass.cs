/*
 * Wraps the COM collection of estimate transactions. The CoClass attribute on Estimates lets new
 * Estimates() create EstimatesClass, and each extern member forwards its call to the COM server by
 * DispId. Item, Edit, Delete, Next and Prev take an index as a VARIANT, and every member except
 * Delete returns an Estimate interface.
 */
#pragma warning disable 1591

namespace Interop.QuickBooks.Application
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// IEstimates operations work for the estimate TxnType.
    /// 
    ///       
    /// </summary>
    [ComImport()]
    [CoClass(typeof(EstimatesClass))]
    [Guid("217E7783-1F93-11D3-9E28-00104BD190AE")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface Estimates : IEstimates
    {
    }
    
    [Guid("217E7783-1F93-11D3-9E28-00104BD190AE")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class EstimatesClass : IEstimates, Estimates
    {
        /// <summary>
        /// DispId 0 is the COM default member and matches DefaultMember("Item"), so late-bound
        /// callers can index the collection without naming Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Estimate Item([In(), MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Add takes no index and returns an Estimate interface from the server.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Estimate Add();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Estimate Edit([In(), MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Delete returns nothing, so a failed delete shows up only as an exception raised from the
        /// COM error result.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In(), MarshalAs(UnmanagedType.Struct)] object index);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Estimate Next([In(), MarshalAs(UnmanagedType.Struct)] object index);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Estimate Prev([In(), MarshalAs(UnmanagedType.Struct)] object index);
    }

    #pragma warning restore 1591
}
