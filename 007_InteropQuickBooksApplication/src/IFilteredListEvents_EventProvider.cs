/*
 * Connects .NET handlers to the six filtered-list events of a COM object through its connection
 * point. Nothing is connected until the first handler is added; Init then looks up the connection
 * point on the container, which is held only weakly, and starts the sink list. Each added handler
 * gets its own IFilteredListEvents_SinkHelper, advised separately and kept with its cookie.
 * Removing a handler unadvises its sink, and removing the last sink of any event releases the
 * connection point, so a later add starts over. All six events share one list and one connection
 * point, and every change runs under lock(this).
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class IFilteredListEvents_EventProvider : IFilteredListEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so this provider does not keep the COM object alive. When the object has been
        /// collected, Target is null and Init fails with a NullReferenceException.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Sink helpers for all six events, one per added handler. It is null before the first add
        /// and again after the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected; each add_ method calls Init when it finds null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Only stores the container. The cast throws InvalidCastException here if the object does
        /// not implement IConnectionPointContainer, so a wrong argument fails at construction
        /// rather than at the first add.
        /// </summary>
        public IFilteredListEvents_EventProvider(object connectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer, false);
            return;
        }

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connpt = null;
            var validParent = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target;
            // The sink interface's IID, given in Guid byte-array order.
            var iidSink = new Guid(new byte[] { 49, 107, 40, 160, 5, 72, 210, 17, 158, 8, 0, 8, 199, 160, 142, 186 });
            // A failing HRESULT surfaces as an exception, so m_ConnectionPoint stays null and the
            // next add tries Init again.
            validParent.FindConnectionPoint(ref iidSink, out connpt);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connpt;
            // A new list on every Init, so sinks from an earlier connection are never carried
            // over.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adding the same handler twice advises two sinks, so it runs twice per event and needs
        /// two removals.
        /// </summary>
        public void add_AllListElementsRemoved(IFilteredListEvents_AllListElementsRemovedEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFilteredListEvents_SinkHelper sinkHelper = new IFilteredListEvents_SinkHelper();
                int cookie = 0;
                // Advise comes before the list add: if it throws, the sink is not recorded and
                // nothing needs undoing.
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                // The cookie is kept on the sink itself; remove and cleanup read it from there to
                // unadvise.
                sinkHelper.m_dwCookie = cookie;
                // Combine with a null first argument yields a itself. A null handler leaves the
                // field null, so the sink stays advised but ignores every call.
                sinkHelper.m_AllListElementsRemovedDelegate = (IFilteredListEvents_AllListElementsRemovedEventHandler)System.Delegate.Combine(sinkHelper.m_AllListElementsRemovedDelegate, a);
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Detaches only the first sink whose delegate equals a. An unknown handler, or a call
        /// before any add or after the last removal, changes nothing.
        /// </summary>
        public void remove_AllListElementsRemoved(IFilteredListEvents_AllListElementsRemovedEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IFilteredListEvents_SinkHelper sinkHelper = (IFilteredListEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Sinks added for other events have this field null and are skipped.
                        // Delegate Equals matches on target and method, so a new delegate built
                        // from the same method and target still finds the sink.
                        if (sinkHelper.m_AllListElementsRemovedDelegate != null && sinkHelper.m_AllListElementsRemovedDelegate.Equals(a))
                        {
                            // Removing inside the loop is fine because break follows at once, so
                            // shifted indexes are never read.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // num is the count before RemoveAt, so 1 means the list is now empty.
                            // Example: adding handlers X and Y gives two sinks; removing X sees
                            // num 2 and keeps the connection, and removing Y sees num 1 and
                            // releases it.
                            if (num == 1)
                            {
                                // The release applies only to a runtime-callable wrapper; the
                                // nulls that follow make the next add run Init again.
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
        /// Same add pattern as AllListElementsRemoved, storing the handler in the sink's
        /// ListElementInserted field.
        /// </summary>
        public void add_ListElementInserted(IFilteredListEvents_ListElementInsertedEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFilteredListEvents_SinkHelper sinkHelper = new IFilteredListEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ListElementInsertedDelegate = (IFilteredListEvents_ListElementInsertedEventHandler)System.Delegate.Combine(sinkHelper.m_ListElementInsertedDelegate, a);
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Matches only sinks whose ListElementInserted field is set, but the release check counts
        /// sinks of all events, so the connection survives while any other handler remains.
        /// </summary>
        public void remove_ListElementInserted(IFilteredListEvents_ListElementInsertedEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IFilteredListEvents_SinkHelper sinkHelper = (IFilteredListEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_ListElementInsertedDelegate != null && sinkHelper.m_ListElementInsertedDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (num == 1)
                            {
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
        /// Each add for ListElementRemoved costs one Advise call and one list entry, like the other
        /// events.
        /// </summary>
        public void add_ListElementRemoved(IFilteredListEvents_ListElementRemovedEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFilteredListEvents_SinkHelper sinkHelper = new IFilteredListEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ListElementRemovedDelegate = (IFilteredListEvents_ListElementRemovedEventHandler)System.Delegate.Combine(sinkHelper.m_ListElementRemovedDelegate, a);
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Removal walks the shared list from the front, so with many handlers across several
        /// events it takes time linear in their total.
        /// </summary>
        public void remove_ListElementRemoved(IFilteredListEvents_ListElementRemovedEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IFilteredListEvents_SinkHelper sinkHelper = (IFilteredListEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_ListElementRemovedDelegate != null && sinkHelper.m_ListElementRemovedDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (num == 1)
                            {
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
        /// Add for ListElementChanged, with the same lazy Init on a null connection point.
        /// </summary>
        public void add_ListElementChanged(IFilteredListEvents_ListElementChangedEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFilteredListEvents_SinkHelper sinkHelper = new IFilteredListEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ListElementChangedDelegate = (IFilteredListEvents_ListElementChangedEventHandler)System.Delegate.Combine(sinkHelper.m_ListElementChangedDelegate, a);
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Remove for ListElementChanged; when no matching sink exists, the loop ends without
        /// touching the connection.
        /// </summary>
        public void remove_ListElementChanged(IFilteredListEvents_ListElementChangedEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IFilteredListEvents_SinkHelper sinkHelper = (IFilteredListEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_ListElementChangedDelegate != null && sinkHelper.m_ListElementChangedDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (num == 1)
                            {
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
        /// Add for BeginGroupChanges. The lock keeps Init and the list add from interleaving with
        /// other adds or removals on this provider.
        /// </summary>
        public void add_BeginGroupChanges(IFilteredListEvents_BeginGroupChangesEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFilteredListEvents_SinkHelper sinkHelper = new IFilteredListEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeginGroupChangesDelegate = (IFilteredListEvents_BeginGroupChangesEventHandler)System.Delegate.Combine(sinkHelper.m_BeginGroupChangesDelegate, a);
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Remove for BeginGroupChanges, unadvising with the cookie recorded at add time.
        /// </summary>
        public void remove_BeginGroupChanges(IFilteredListEvents_BeginGroupChangesEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IFilteredListEvents_SinkHelper sinkHelper = (IFilteredListEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_BeginGroupChangesDelegate != null && sinkHelper.m_BeginGroupChangesDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (num == 1)
                            {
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
        /// Add for EndGroupChanges. Like every add, it creates and advises a new sink even when
        /// others already exist.
        /// </summary>
        public void add_EndGroupChanges(IFilteredListEvents_EndGroupChangesEventHandler a)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                IFilteredListEvents_SinkHelper sinkHelper = new IFilteredListEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise((object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EndGroupChangesDelegate = (IFilteredListEvents_EndGroupChangesEventHandler)System.Delegate.Combine(sinkHelper.m_EndGroupChangesDelegate, a);
                m_aEventSinkHelpers.Add((object)sinkHelper);
            }
            return;
        }

        /// <summary>
        /// Remove for EndGroupChanges; removing the only remaining sink of any event type releases
        /// the shared connection point.
        /// </summary>
        public void remove_EndGroupChanges(IFilteredListEvents_EndGroupChangesEventHandler a)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int num = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IFilteredListEvents_SinkHelper sinkHelper = (IFilteredListEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_EndGroupChangesDelegate != null && sinkHelper.m_EndGroupChangesDelegate.Equals(a))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (num == 1)
                            {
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
        ~IFilteredListEvents_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Holds the same lock as add and remove, so cleanup cannot run between a sink's Advise and
        /// its recording. The fields are passed by ref, and the selector lets the shared routine
        /// read each sink's cookie.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
                EventProviderCleanup.Run(ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IFilteredListEvents_SinkHelper)h).m_dwCookie);
        }

        /// <summary>
        /// SuppressFinalize after Cleanup keeps the finalizer from cleaning up a second time.
        /// </summary>
        public void Dispose()
        {
            this.Cleanup();
            System.GC.SuppressFinalize((object)this);
        }

        // The event interface's events: each is kept by its add_/remove_ method.
        event IFilteredListEvents_AllListElementsRemovedEventHandler IFilteredListEvents_Event.AllListElementsRemoved { add { add_AllListElementsRemoved(value); } remove { remove_AllListElementsRemoved(value); } }
        /// <summary>
        /// Explicit implementations: these events are reachable only through an
        /// IFilteredListEvents_Event reference, while the public add_ and remove_ methods can also
        /// be called directly.
        /// </summary>
        event IFilteredListEvents_ListElementInsertedEventHandler IFilteredListEvents_Event.ListElementInserted { add { add_ListElementInserted(value); } remove { remove_ListElementInserted(value); } }
        event IFilteredListEvents_ListElementRemovedEventHandler IFilteredListEvents_Event.ListElementRemoved { add { add_ListElementRemoved(value); } remove { remove_ListElementRemoved(value); } }
        event IFilteredListEvents_ListElementChangedEventHandler IFilteredListEvents_Event.ListElementChanged { add { add_ListElementChanged(value); } remove { remove_ListElementChanged(value); } }
        event IFilteredListEvents_BeginGroupChangesEventHandler IFilteredListEvents_Event.BeginGroupChanges { add { add_BeginGroupChanges(value); } remove { remove_BeginGroupChanges(value); } }
        event IFilteredListEvents_EndGroupChangesEventHandler IFilteredListEvents_Event.EndGroupChanges { add { add_EndGroupChanges(value); } remove { remove_EndGroupChanges(value); } }
    }
}
