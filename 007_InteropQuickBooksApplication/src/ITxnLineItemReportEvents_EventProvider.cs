/*
 * Pairs a sink helper and an event provider for one COM event, ReportDataChanged. The provider
 * connects lazily on the first added handler, advises a separate sink per handler and keeps them
 * in a list. Removing the last sink releases the connection point, and Cleanup, run from Dispose
 * or the finalizer, handles whatever is still connected.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ITxnLineItemReportEvents_SinkHelper : ITxnLineItemReportEvents
    {
        /// <summary>
        /// Cookie from Advise, set by add_ReportDataChanged right after advising and used to
        /// unadvise this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Null until the provider combines a handler into it; a null field makes ReportDataChanged
        /// do nothing.
        /// </summary>
        public ITxnLineItemReportEvents_ReportDataChangedEventHandler m_ReportDataChangedDelegate;

        internal ITxnLineItemReportEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ReportDataChangedDelegate = null;
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so handlers learn only that the report data
        /// changed, not what changed.
        /// </summary>
        public void ReportDataChanged()
        {
            if (m_ReportDataChangedDelegate != null)
            {
                m_ReportDataChangedDelegate();
            }
        }
    }

    internal sealed partial class ITxnLineItemReportEvents_EventProvider : ITxnLineItemReportEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly; Init reads its Target, which must still be alive when the first handler is
        /// added.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        public ITxnLineItemReportEvents_EventProvider(object connectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
            return;
        }

        /// <summary>
        /// Runs only while m_ConnectionPoint is null. The IID bytes select this report's event
        /// interface, and a new empty list replaces any old one.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connpt = null;
            var validParent = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target;
            var iidSink = new Guid(new byte[] { 128, 226, 2, 124, 143, 103, 210, 17, 158, 11, 0, 16, 75, 209, 144, 213 });
            validParent.FindConnectionPoint(ref iidSink, out connpt);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connpt;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call advises a fresh sink, so one handler added twice fires twice per change.
        /// </summary>
        public void add_ReportDataChanged(ITxnLineItemReportEvents_ReportDataChangedEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ITxnLineItemReportEvents_SinkHelper sinkHelper = new ITxnLineItemReportEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ReportDataChangedDelegate = (ITxnLineItemReportEvents_ReportDataChangedEventHandler)System.Delegate.Combine(sinkHelper.m_ReportDataChangedDelegate, a);
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Finds the first sink whose handler equals a, unadvises it and drops it. With X and Y
        /// added, removing X leaves one sink connected, and removing Y, seen as num 1, releases the
        /// connection point.
        /// </summary>
        public void remove_ReportDataChanged(ITxnLineItemReportEvents_ReportDataChangedEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        ITxnLineItemReportEvents_SinkHelper sinkHelper = (ITxnLineItemReportEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_ReportDataChangedDelegate != null && sinkHelper.m_ReportDataChangedDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (num == 1)
                            {
                                // After the release both fields are null, so a later add starts
                                // over with Init.
                                if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            return;
        }

        /// <summary>
        /// The finalizer of a generated event provider: unadvises the sinks still connected and
        /// releases the connection point. Dispose runs it directly.
        /// </summary>
        ~ITxnLineItemReportEvents_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Takes the same lock as add and remove; the selector lets the shared routine read cookies
        /// from this file's sink type.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
                EventProviderCleanup.Run(ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((ITxnLineItemReportEvents_SinkHelper)h).m_dwCookie);
        }

        /// <summary>
        /// SuppressFinalize stops the finalizer from repeating the cleanup that Dispose already
        /// did.
        /// </summary>
        public void Dispose()
        {
            this.Cleanup();
            System.GC.SuppressFinalize((object)this);
        }

        // The event interface's events: each is kept by its add_/remove_ method.
        event ITxnLineItemReportEvents_ReportDataChangedEventHandler ITxnLineItemReportEvents_Event.ReportDataChanged { add { add_ReportDataChanged(value); } remove { remove_ReportDataChanged(value); } }
    }
}
