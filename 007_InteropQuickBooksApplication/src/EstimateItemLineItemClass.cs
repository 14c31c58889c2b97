/*
 * Defines how .NET code reaches the COM object for one estimate line item. It has an
 * IDispatch-based interface with a CoClass link and a creatable class whose extern members pass
 * every call to the COM server. Each property appears as a get_/set_ pair that shares one DispId,
 * so the pair reads and writes a single COM property through the same dispatch number. Getters
 * return COM interface pointers. Setters take any object, sent as a VARIANT, so the value's type
 * is checked by the server at run time and not by the compiler.
 */
#pragma warning disable 1591

namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Use IEstimateItemLineItem object operations when you want to operate on
    /// some aspect of an estimate transaction line item in QuickBooks.
    /// 
    ///        
    /// </summary>
    [CoClass(typeof(EstimateItemLineItemClass))]
    [Guid("217E7786-1F93-11D3-9E28-00104BD190AE")]
    [ComVisible(false)]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface EstimateItemLineItem : IEstimateItemLineItem
    {
    }
    
    /// <summary>
    /// Creatable class whose Guid is the CLSID used when code writes new EstimateItemLineItem().
    /// ClassInterface None means it exposes no class interface of its own, so callers reach it only
    /// through the two interfaces it lists.
    /// </summary>
    [ComImport()]
    [Guid("217E7786-1F93-11D3-9E28-00104BD190AE")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EstimateItemLineItemClass : IEstimateItemLineItem, EstimateItemLineItem
    {
        /// <summary>
        /// The extern method with InternalCall and no body has the runtime route the call to the
        /// wrapped COM object. DispId 1 must equal the server's number for this property, or the
        /// call reaches a different member or fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item get_Item();
        
        /// <summary>
        /// Paired with get_Item through the same DispId 1. The object argument travels as a
        /// VARIANT, so a value of the wrong kind is rejected only at run time by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void set_Item([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// Quantity, UnitPrice, Amount, Markup and NominalTotal each return IAmount, so their
        /// numbers are read through that interface rather than as plain .NET decimals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_Quantity();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void set_Quantity([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_UnitPrice();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void set_UnitPrice([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_Amount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void set_Amount([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// The Account, Class and TaxVendor getters return interfaces of other wrapped COM types,
        /// so the result is itself a COM reference that is used the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Account get_Account();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void set_Account([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Class get_Class();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void set_Class([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Name get_TaxVendor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void set_TaxVendor([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_Markup();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void set_Markup([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_NominalTotal();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void set_NominalTotal([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
    }

    #pragma warning restore 1591
}
