/*
 * Declares the dispatch-only event interface a COM server calls to report an account's new
 * balance, together with a managed delegate that takes the same double parameter.
 */
namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM, so it serves only managed subscribers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IAccountEvents_BalanceChangedEventHandler([System.Runtime.InteropServices.InAttribute()] double newBalance);

    /// <summary>
    /// Because this interface is IDispatch-only, BalanceChanged is invoked by DispId 1. That id,
    /// not the method's position, must match the server.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("811D8F31-39E0-11D2-8073-00805FCDE625")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IAccountEvents
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void BalanceChanged([System.Runtime.InteropServices.InAttribute()] double newBalance);
    }
}
