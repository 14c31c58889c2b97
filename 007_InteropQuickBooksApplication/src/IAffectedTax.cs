/*
 * Declares a COM dual interface that pairs a read-only PayrollItem reference with a flag that can
 * be read and set, with every call forwarded to the COM object.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("3E286B71-FBF0-11D2-9E15-00105A08D378"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAffectedTax
    {
        [DispId(1)]
        PayrollItem PayrollItem { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The bool crosses as a VARIANT_BOOL, so true travels as -1 and false as 0. The setter
        /// carries the same DispId 2 as the getter.
        /// </summary>
        [DispId(2)]
        bool IsAffected { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }
}
