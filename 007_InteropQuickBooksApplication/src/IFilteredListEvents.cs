// Added declaration (not in the slices): the source interface of FilteredListClass, with the
// IID its event provider asks for. Its methods follow the provider's events; their parameters
// follow the element events of IFilteredTimeActivitiesEvents, and the DispIds are not known.
namespace Interop.QuickBooks.Application
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A connection point is looked up by this Guid, so it must equal the server's source interface
    /// id or advising a sink fails.
    /// </summary>
    [ComImport]
    [Guid("A0286B31-4805-11D2-9E08-0008C7A08EBA")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFilteredListEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AllListElementsRemoved();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ListElementInserted([In] int newIndex, [In, MarshalAs(UnmanagedType.IDispatch)] object newElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ListElementRemoved([In] int oldIndex, [In, MarshalAs(UnmanagedType.IDispatch)] object oldElement);

        /// <summary>
        /// One call carries the old and new index and the old and new element together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ListElementChanged([In] int oldIndex, [In, MarshalAs(UnmanagedType.IDispatch)] object oldElement, [In] int newIndex, [In, MarshalAs(UnmanagedType.IDispatch)] object newElement);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginGroupChanges();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndGroupChanges();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM. Each parameter list must match its
    /// interface method, because the sink helper passes the arguments through unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFilteredListEvents_AllListElementsRemovedEventHandler();

    [ComVisible(false)]
    public delegate void IFilteredListEvents_ListElementInsertedEventHandler([In] int newIndex, [In, MarshalAs(UnmanagedType.IDispatch)] object newElement);

    [ComVisible(false)]
    public delegate void IFilteredListEvents_ListElementRemovedEventHandler([In] int oldIndex, [In, MarshalAs(UnmanagedType.IDispatch)] object oldElement);

    [ComVisible(false)]
    public delegate void IFilteredListEvents_ListElementChangedEventHandler([In] int oldIndex, [In, MarshalAs(UnmanagedType.IDispatch)] object oldElement, [In] int newIndex, [In, MarshalAs(UnmanagedType.IDispatch)] object newElement);

    [ComVisible(false)]
    public delegate void IFilteredListEvents_BeginGroupChangesEventHandler();

    [ComVisible(false)]
    public delegate void IFilteredListEvents_EndGroupChangesEventHandler();
}
