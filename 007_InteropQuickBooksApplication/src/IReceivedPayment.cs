/*
 * Declares the COM dual interface for one received-payment record, with calls that load it by int
 * record number and move it through edit, save or abort, five read-write properties, and three
 * argument-less operations. None of the calls returns a status, so failed HRESULTs surface as COM
 * exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("C7CC67B2-E317-11D2-9E55-00104BD190D5")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReceivedPayment
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Read([In] int recNum);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Edit();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();
        
        /// <summary>
        /// Getter and setter share DispId 13 because COM tells property get from put by invoke
        /// kind; SpecialName marks them as accessors. The getter returns an IAmount interface,
        /// while the setter takes any value as a VARIANT.
        /// </summary>
        [DispId(13)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IAmount get_Amount();
        
        [DispId(13)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Amount([In][MarshalAs(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// Each remaining pair follows the same pattern: a typed interface comes back from get_,
        /// while set_ accepts an object marshaled as a VARIANT, so the value passed need not be the
        /// type the getter returns.
        /// </summary>
        [DispId(14)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Account get_Account();
        
        [DispId(14)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Account([In][MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(16)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Name get_Customer();
        
        [DispId(16)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Customer([In][MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(22)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Account get_ARAccount();
        
        [DispId(22)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ARAccount([In][MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(23)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        PayMethod get_PaymentMethod();
        
        [DispId(23)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_PaymentMethod([In][MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AutoApply();
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearPayments();
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearDiscounts();
    }
}
