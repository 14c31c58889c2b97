/*
 * Declares a dual COM interface with three window calls, New, Edit and Close, all dispatched to
 * the COM object.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("ED4D4113-8E1E-11D2-BA3D-00105A298E0D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IListElementUI
    {
        #region Public Methods

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void New();

        /// <summary>
        /// The element crosses as a COM interface pointer for IListElement rather than as a
        /// VARIANT.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Edit([In, MarshalAs(UnmanagedType.Interface)] IListElement elementToEdit);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close([In] bool forceDiscard);

        #endregion
    }
}
