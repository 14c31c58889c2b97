/*
 * Wraps a COM class with eight read/write properties. Each property is a getter and setter pair
 * that share one dispatch id, with no methods and no events. Getters return COM interface pointers
 * wrapped as managed objects, and setters send any object to the COM side as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// Unlike InvoiceClass, no ComSourceInterfaces attribute is given, so this wrapper exposes no
    /// events.
    /// </summary>
    [ComImport, Guid("676D77B4-E96E-11D2-9E56-00104BD190D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class InvoiceItemLineItemClass : IInvoiceItemLineItem, InvoiceItemLineItem
    {
        /// <summary>
        /// Dispatch id 1 binds this getter and the setter below to the same COM property.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Item get_Item();

        [DispId(1), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Item([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// The numeric-looking values Quantity, UnitPrice and Amount come back as IAmount interface
        /// pointers, not as managed numbers, so reading a number takes a further call on the
        /// returned object.
        /// </summary>
        [DispId(3), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_Quantity();

        /// <summary>
        /// The value crosses as a VARIANT, so its type is checked by the COM object, not by the
        /// compiler.
        /// </summary>
        [DispId(3), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Quantity([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IAmount get_UnitPrice();

        [DispId(4), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_UnitPrice([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IAmount get_Amount();

        [DispId(5), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Amount([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Account get_Account();

        [DispId(6), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Account([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Class get_Class();

        [DispId(7), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Class([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(8), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern PayMethod get_PaymentMethod();

        [DispId(8), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PaymentMethod([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Dispatch id 15 follows 8 with a gap, and the ids come from the type library, so they
        /// must be kept as they are.
        /// </summary>
        [DispId(15), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Name get_TaxVendor();

        [DispId(15), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TaxVendor([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }
}
