/*
 * Declares the IDispatch-only event interface the host calls when a line-item report's data
 * changes, plus a delegate with the same empty signature for handlers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("7C02E280-678F-11D2-9E0B-00104BD190D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITxnLineItemReportEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ReportDataChanged();
    }

    [ComVisible(false)]
    public delegate void ITxnLineItemReportEvents_ReportDataChangedEventHandler();
}
