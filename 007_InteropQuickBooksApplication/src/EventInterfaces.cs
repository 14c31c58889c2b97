// Added declarations (not in the slices): the .NET event interfaces of the source
// interfaces. Where a provider exists, the interface declares one event per source method, and
// its attribute names the provider, which implements those events by its add_/remove_ methods
// and is made over a source object when a handler is first added to it (here the host stand-in,
// stubs/HostAccounting, does this for its own objects). The others stay empty markers: no
// provider serves them, and their coclasses declare no events.
namespace Interop.QuickBooks.Application
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Empty marker: no ComEventInterface attribute names a provider, so an event declared here
    /// would have nothing to implement it.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IAccountEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IApplicationEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICompanyFileEvents_Event
    {
    }

    /// <summary>
    /// The attribute pairs the source interface with its provider. Each event name must match an
    /// add_ and remove_ pair on that provider, or subscribing fails.
    /// </summary>
    [ComEventInterface(typeof(IEmbeddedBrowserEvents), typeof(IEmbeddedBrowserEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IEmbeddedBrowserEvents_Event
    {
        event IEmbeddedBrowserEvents_DocumentCompleteEventHandler DocumentComplete;
        event IEmbeddedBrowserEvents_BrowserClosingEventHandler BrowserClosing;
        event IEmbeddedBrowserEvents_GetSaveDesktopCommandEventHandler GetSaveDesktopCommand;
        /// <summary>
        /// Handlers get the out form of retVal, so each must assign it before returning.
        /// </summary>
        event IEmbeddedBrowserEvents_CanCreateShortcutEventHandler CanCreateShortcut;
        event IEmbeddedBrowserEvents_GetShortcutCommandEventHandler GetShortcutCommand;
        event IEmbeddedBrowserEvents_WindowResizedEventHandler WindowResized;
        event IEmbeddedBrowserEvents_RefreshWindowEventHandler RefreshWindow;
        event IEmbeddedBrowserEvents_SettingChangedEventHandler SettingChanged;
    }

    [ComEventInterface(typeof(IFilteredListEvents), typeof(IFilteredListEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IFilteredListEvents_Event
    {
        /// <summary>
        /// ListElementChanged also appears on IListsEvents_Event, but with a separate delegate
        /// type, so a handler for one cannot be attached to the other without conversion.
        /// </summary>
        event IFilteredListEvents_AllListElementsRemovedEventHandler AllListElementsRemoved;
        event IFilteredListEvents_ListElementInsertedEventHandler ListElementInserted;
        event IFilteredListEvents_ListElementRemovedEventHandler ListElementRemoved;
        event IFilteredListEvents_ListElementChangedEventHandler ListElementChanged;
        event IFilteredListEvents_BeginGroupChangesEventHandler BeginGroupChanges;
        event IFilteredListEvents_EndGroupChangesEventHandler EndGroupChanges;
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IFilteredTimeActivitiesEvents_Event
    {
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IFilteredTxnLineItemsEvents_Event
    {
    }

    [ComEventInterface(typeof(IListsEvents), typeof(IListsEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IListsEvents_Event
    {
        event IListsEvents_ListElementAddedEventHandler ListElementAdded;
        event IListsEvents_ListElementDeletedEventHandler ListElementDeleted;
        event IListsEvents_ListElementChangedEventHandler ListElementChanged;
    }

    [ComEventInterface(typeof(IToolbarElementEvents), typeof(IToolbarElementEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IToolbarElementEvents_Event
    {
        event IToolbarElementEvents_ClickedEventHandler Clicked;
        event IToolbarElementEvents_BuildMenuEventHandler BuildMenu;
    }

    [ComEventInterface(typeof(IToolbarMenuItemEvents), typeof(IToolbarMenuItemEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IToolbarMenuItemEvents_Event
    {
        /// <summary>
        /// Same event name as IToolbarElementEvents_Event.Clicked, but the delegate types differ.
        /// </summary>
        event IToolbarMenuItemEvents_ClickedEventHandler Clicked;
    }

    [ComEventInterface(typeof(ITransactionEvents), typeof(ITransactionEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ITransactionEvents_Event
    {
        /// <summary>
        /// These names repeat on ITransactionsEvents_Event with their own delegate types, so
        /// handlers are not interchangeable.
        /// </summary>
        event ITransactionEvents_TransactionDeletedEventHandler TransactionDeleted;
        event ITransactionEvents_TransactionChangedEventHandler TransactionChanged;
        event ITransactionEvents_TransactionLinkChangedEventHandler TransactionLinkChanged;
        event ITransactionEvents_TransactionPrintedEventHandler TransactionPrinted;
    }

    [ComEventInterface(typeof(ITransactionsEvents), typeof(ITransactionsEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ITransactionsEvents_Event
    {
        /// <summary>
        /// TransactionAdded exists only at this collection level, not on ITransactionEvents_Event.
        /// </summary>
        event ITransactionsEvents_TransactionAddedEventHandler TransactionAdded;
        event ITransactionsEvents_TransactionDeletedEventHandler TransactionDeleted;
        event ITransactionsEvents_TransactionChangedEventHandler TransactionChanged;
        event ITransactionsEvents_TransactionLinkChangedEventHandler TransactionLinkChanged;
    }

    [ComEventInterface(typeof(ITxnLineItemReportEvents), typeof(ITxnLineItemReportEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ITxnLineItemReportEvents_Event
    {
        event ITxnLineItemReportEvents_ReportDataChangedEventHandler ReportDataChanged;
    }

    [ComEventInterface(typeof(IWindowWatcherEvents), typeof(IWindowWatcherEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IWindowWatcherEvents_Event
    {
        event IWindowWatcherEvents_WindowOpenedEventHandler WindowOpened;
        event IWindowWatcherEvents_WindowClosedEventHandler WindowClosed;
    }
}
