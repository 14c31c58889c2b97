/*
 * Declares a dual COM interface of criteria tied to a MemTransaction. It holds an int Types value,
 * four bool flags, a selection, and links back to the application and a parent object, all read or
 * written by dispatch ID.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("61E8EBF4-6D0B-11D2-9E10-00104BD190D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IMemTransactionCriteria
    {
        #region Public Properties

        /// <summary>
        /// As in the other split properties, the getter returns a MemTransaction interface while
        /// the setter takes a VARIANT. Both use dispatch ID 1, so COM treats them as one property.
        /// </summary>
        [DispId(1)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        MemTransaction get_MemTransaction();

        [DispId(1)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_MemTransaction([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [DispId(2)]
        int Types { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] [param: In] set; }

        /// <summary>
        /// In COM interop, these bool properties marshal by default as VARIANT_BOOL, so the server
        /// sees -1 for true and 0 for false.
        /// </summary>
        [DispId(3)]
        bool MustBeEmpty { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] [param: In] set; }

        [DispId(4)]
        bool MustBeUsed { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] [param: In] set; }

        [DispId(5)]
        bool MayBeEmpty { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] [param: In] set; }

        [DispId(6)]
        bool Exclusive { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(6)] [param: In] set; }

        /// <summary>
        /// MemTransactionSelection, Application and Parent are get-only. Parent comes back as a
        /// plain IDispatch object, so the caller must check its actual type before using it.
        /// </summary>
        [DispId(7)]
        Selection MemTransactionSelection { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(8)]
        IApplication Application { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(9)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(9)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        #endregion
    }
}
