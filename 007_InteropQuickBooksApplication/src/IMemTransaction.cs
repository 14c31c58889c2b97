/*
 * Extends the list-element interface with an Enter call, reached through the same dual COM
 * dispatch.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("5907E326-6D05-11D2-9E10-00104BD190D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IMemTransaction : IListElement
    {
        #region Public Methods

        /// <summary>
        /// Each IListElement member is redeclared here with new because a ComImport interface lays
        /// out its own vtable. Without these, the inherited slots would be missing and Enter would
        /// land in the wrong slot. Their order and dispatch IDs must match IListElement exactly.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Edit();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Delete();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Abort();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Save();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Validate();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Clear();

        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);

        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);

        /// <summary>
        /// Enter uses dispatch ID 67, well past the inherited IDs, and comes last so that its slot
        /// follows all the inherited ones.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Enter();

        #endregion
    }
}
