/*
 * Defines the dispatch-only event interface that a COM source calls back on when list elements are
 * added, deleted or changed. It adds one .NET delegate type per event, each with the same listType
 * and recNum signature.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps these delegates out of what COM sees, so only .NET handlers use
    /// them.
    /// </summary>
    [ComVisible(false)]
    public delegate void IListsEvents_ListElementAddedEventHandler(QBListType listType, int recNum);

    [ComVisible(false)]
    public delegate void IListsEvents_ListElementDeletedEventHandler(QBListType listType, int recNum);

    [ComVisible(false)]
    public delegate void IListsEvents_ListElementChangedEventHandler(QBListType listType, int recNum);

    /// <summary>
    /// InterfaceIsIDispatch means callbacks arrive through IDispatch::Invoke, so dispatch IDs 1 to
    /// 3, not member order, decide which method runs.
    /// </summary>
    [Guid("6B74E161-F399-11D2-9E5A-00104BD190D5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IListsEvents
    {
        #region Public Methods

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ListElementAdded(QBListType listType, int recNum);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ListElementDeleted(QBListType listType, int recNum);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ListElementChanged(QBListType listType, int recNum);

        #endregion
    }
}
