/*
 * Declares a dual COM interface for a local tax record whose properties are read and written by
 * dispatch ID. The short Locality, the int TaxVersion and three BSTR strings each have a getter
 * and a setter, while W2LocalName can only be read.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("B7BFE9A0-80A2-11D2-9E22-00805FCBE839")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ILocalTax
    {
        #region Public Properties

        /// <summary>
        /// PayrollItem is split into get_ and set_ methods because its getter returns a PayrollItem
        /// interface while its setter takes a VARIANT, a pair a C# property cannot express. Both
        /// methods share dispatch ID 1, so COM sees them as one property.
        /// </summary>
        [DispId(1)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        PayrollItem get_PayrollItem();

        [DispId(1)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_PayrollItem([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(2)]
        short Locality { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [param: In] set; }

        [DispId(3)]
        int TaxVersion { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [param: In] set; }

        [DispId(4)]
        string Misc1 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(5)]
        string Misc2 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(6)]
        string Misc3 { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Only a getter is declared, so this interface offers no way to set the value.
        /// </summary>
        [DispId(7)]
        string W2LocalName { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        #endregion
    }
}
