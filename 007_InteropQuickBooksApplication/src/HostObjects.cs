// Added declarations (not in the slices): host objects known only as return or parameter
// types. Neither their IIDs nor their members are in the slices, and no caller uses a member.
namespace Interop.QuickBooks.Application
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IListFilter
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ListWindowUI
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface PayMethod
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface PayrollItem
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ReadOnlyTransaction
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TimeActivityFilter
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ToolbarMenuItem : IToolbarMenuItemEvents_Event
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TxByAccountEntry
    {
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface WindowWatcher : IWindowWatcherEvents_Event
    {
    }

}
