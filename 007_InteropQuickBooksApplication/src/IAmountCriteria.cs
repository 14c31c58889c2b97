/*
 * Declares a COM dual interface with two amounts, Amount1 and Amount2. Each is read as an IAmount
 * and written through a VARIANT.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("4C318970-2CB5-11D2-9DE5-00104BD190D5")]
    public interface IAmountCriteria
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IAmount get_Amount1();
        /// <summary>
        /// The setter takes object marshaled as a VARIANT rather than IAmount, so the runtime
        /// converts whatever is passed. For example, an int becomes VT_I4, null becomes VT_EMPTY
        /// and a COM object becomes an interface variant, and the COM object decides what it
        /// accepts.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Amount1([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IAmount get_Amount2();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_Amount2([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }
}
