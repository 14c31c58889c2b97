/*
 * Declares the COM dual interface of a cash sale. One call loads a record by number, four
 * parameterless void calls act on the whole record, and nine get/set pairs read and assign linked
 * objects. Each getter returns a specific COM interface, but each setter takes a plain object
 * marshaled as a VARIANT, so reads are typed and only the COM object checks writes. Each pair
 * shares one DispId and so forms a single dispatch property.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("F12BA996-F73E-11D2-80B0-00104BD23D1B"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICashSale
    {
        /// <summary>
        /// recNum crosses as a 32-bit integer and nothing is returned. A failed read therefore
        /// reaches .NET only as an exception, usually a COMException, built from the failing
        /// HRESULT.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Read([In] int recNum);
        /// <summary>
        /// Edit, Save, Void and Abort take no arguments and return nothing, so their outcome shows
        /// only in the object's later state or in a thrown exception.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Edit();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void Save();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Void();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Abort();
        /// <summary>
        /// The getter and setter with DispId 0x10 (16) form one dispatch property, and the getter
        /// returns the Account as a COM interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Account get_Account();
        /// <summary>
        /// A null argument becomes an empty VARIANT and a COM object becomes an interface variant.
        /// If the COM object returns a failure for the value, it surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void set_Account([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Name get_Customer();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void set_Customer([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        Class get_Class();
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Class([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        SalesRep get_SalesRep();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        void set_SalesRep([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// DispId 30 is written in decimal while its neighbours are hex. Since 0x1a is 26 and 0x20
        /// is 32, the ids still rise in declaration order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ShipMethod get_ShipMethod();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        void set_ShipMethod([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        CustomerMessage get_CustomerMessage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        void set_CustomerMessage([MarshalAs(UnmanagedType.Struct), In] object pVal);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Style get_CustomStyle();
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_CustomStyle([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Item get_TxnSalesTaxItem();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        void set_TxnSalesTaxItem([MarshalAs(UnmanagedType.Struct), In] object pVal);
        /// <summary>
        /// 0x29 is 41, the highest DispId in this interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PayMethod get_PaymentMethod();
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_PaymentMethod([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }
}
