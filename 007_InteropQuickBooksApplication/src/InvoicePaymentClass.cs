/*
 * Wraps a COM object with three read/write properties and one method, Pay. Payment has dispatch id
 * 0 and is named as the default member, so a late-bound read of the object returns its Payment
 * amount. Amounts are returned as IAmount interface pointers, and setters send their values as
 * VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// DefaultMember("Payment") pairs with dispatch id 0 on the Payment accessors.
    /// </summary>
    [ComImport, Guid("2FC4A53A-E64C-11D2-9E56-00104BD190D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Payment"), ClassInterface(ClassInterfaceType.None)]
    public class InvoicePaymentClass : IInvoicePayment, InvoicePayment
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IAmount get_Payment();

        [DispId(0), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Payment([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(9), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IAmount get_Discount();

        [DispId(9), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Discount([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(10), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Account get_DiscountAccount();

        [DispId(10), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_DiscountAccount([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Pay has no parameters or return value, so it can act only on the values already set on
        /// the COM object.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Pay();
    }
}
