/*
 * Declares the dual COM interface for a single list element, with each call dispatched to the COM
 * object by ID and strings marshaled as BSTRs.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("5715F061-0A11-11D2-9DED-0008C7A08EBA")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IListElement
    {
        #region Public Methods

        /// <summary>
        /// Dispatch IDs here run 9 to 14, then 16 and 17. IMemTransaction redeclares these members
        /// with the same IDs in the same order, so any change here must be mirrored there.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Edit();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();

        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);

        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);

        #endregion
    }
}
