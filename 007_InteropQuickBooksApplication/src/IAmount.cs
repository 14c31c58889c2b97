/*
 * Declares a COM dual interface for an amount that can be flagged, combined with other amounts,
 * copied, zeroed and validated, with each call handled by the COM object. As with any dual
 * interface imported this way, early-bound calls use vtable slots set by member order, while
 * late-bound calls are routed by DispId. Changing either one without the server's type library
 * breaks calls.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("53F31A3D-BF84-11D2-9E39-00104BD190D5"), ComImport, DefaultMember("Amount"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAmount
    {
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetNegative([In] bool newVal);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPositive([In] bool newVal);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPercent([In] bool newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        void SetQuantity(bool newVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        void SetBlank([In] bool newVal);
        /// <summary>
        /// The four arithmetic calls each take another IAmount and return nothing, so no new amount
        /// comes back from them. Their DispIds, 0x1d through 0x20, are 29 through 32 in decimal.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([MarshalAs(UnmanagedType.Interface)] IAmount pVal);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Subtract([MarshalAs(UnmanagedType.Interface)] IAmount pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        void Divide([MarshalAs(UnmanagedType.Interface)] IAmount pVal);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Multiply([MarshalAs(UnmanagedType.Interface)] IAmount pVal);
        /// <summary>
        /// Copy is the only member here that returns an IAmount, and it comes back as a COM
        /// interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        IAmount Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        void Zero();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        void Validate();
    }
}
