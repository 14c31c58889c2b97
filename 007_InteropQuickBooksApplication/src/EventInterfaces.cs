// Added declarations (not in the slices): the .NET event interfaces of the source
// interfaces. The slices give their coclasses no event members and their providers plain
// add_/remove_ methods, so they are declared as markers; where a provider exists the
// attribute names it, which is how the runtime finds the provider for a source object.
namespace Interop.QuickBooks.Application
{
    using System.Runtime.InteropServices;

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

    [ComEventInterface(typeof(IEmbeddedBrowserEvents), typeof(IEmbeddedBrowserEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IEmbeddedBrowserEvents_Event
    {
    }

    [ComEventInterface(typeof(IFilteredListEvents), typeof(IFilteredListEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IFilteredListEvents_Event
    {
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
    }

    [ComEventInterface(typeof(IToolbarElementEvents), typeof(IToolbarElementEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IToolbarElementEvents_Event
    {
    }

    [ComEventInterface(typeof(IToolbarMenuItemEvents), typeof(IToolbarMenuItemEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IToolbarMenuItemEvents_Event
    {
    }

    [ComEventInterface(typeof(ITransactionEvents), typeof(ITransactionEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ITransactionEvents_Event
    {
    }

    [ComEventInterface(typeof(ITransactionsEvents), typeof(ITransactionsEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ITransactionsEvents_Event
    {
    }

    [ComEventInterface(typeof(ITxnLineItemReportEvents), typeof(ITxnLineItemReportEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ITxnLineItemReportEvents_Event
    {
    }

    [ComEventInterface(typeof(IWindowWatcherEvents), typeof(IWindowWatcherEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IWindowWatcherEvents_Event
    {
    }

    /// <summary>
    /// Source interface named by CompanyFileClass's ComSourceInterfaces; its IID and methods are
    /// not in the slices.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICompanyFileEvents
    {
    }
}
