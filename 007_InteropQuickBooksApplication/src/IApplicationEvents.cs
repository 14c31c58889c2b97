/*
 * Declares the callback interface that the COM application raises events on, plus one delegate
 * type for each callback method with matching parameters, for use by .NET handlers. The delegates
 * are marked ComVisible(false), so they stay out of what COM sees.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// InterfaceIsIDispatch makes this a dispatch-only interface, so callbacks arrive by DispId
    /// through IDispatch and member order has no vtable meaning. DispIds 1 to 7 must still match
    /// the server's type library.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, Guid("72358041-2D74-11D2-9DFC-0008C7A08EBA"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IApplicationEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ActivityBegin([In] int total, [In] bool canAbort);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void ActivityProgress([In] int newVal, [In] int total, [In] bool canAbort);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ActivityComplete();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CompanyFileOpened();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UIShown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void UIHidden();
        /// <summary>
        /// Because pCancel is an out parameter, every handler must assign it before returning, and
        /// the assigned value is what goes back to the COM caller.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UIAboutToHide(out bool pCancel);
    }
    [ComVisible(false)]
    public delegate void IApplicationEvents_ActivityBeginEventHandler([In] int total, [In] bool canAbort);

    [ComVisible(false)]
    public delegate void IApplicationEvents_ActivityCompleteEventHandler();

    [ComVisible(false)]
    public delegate void IApplicationEvents_ActivityProgressEventHandler([In] int newVal, [In] int total, [In] bool canAbort);

    [ComVisible(false)]
    public delegate void IApplicationEvents_CompanyFileOpenedEventHandler();

    [ComVisible(false)]
    public delegate void IApplicationEvents_UIAboutToHideEventHandler(out bool pCancel);

    [ComVisible(false)]
    public delegate void IApplicationEvents_UIHiddenEventHandler();

    [ComVisible(false)]
    public delegate void IApplicationEvents_UIShownEventHandler();
}
