/*
 * Declares a dual COM interface whose single call, GetList, takes a QBListType value and returns
 * an IList as a COM interface pointer, which callers then use through IList's members.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("8F17229B-F114-11D2-9E5A-00104BD190D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ILists
    {
        #region Public Methods

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IList GetList([In] QBListType whichList);

        #endregion
    }
}
