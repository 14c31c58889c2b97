namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Wraps the IConnectionPoint interface of a source interface
    /// </summary>
    internal sealed class IListsEvents_EventProvider : Interop.QuickBooks.Application.IListsEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds the COM pointer to the connection point
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Holds alist of event sink helpers
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Holds the parent COM container
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Finds the connection points
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid IID_IListsEvents = new System.Guid(0x6b74e161u, 0xf399, 0x11d2, 0x9e, 0x5a, 0, 0x10, 0x4b, 0xd1, 0x90, 0xd5);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_IListsEvents, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every subscription gets its own sink helper and its own Advise cookie, so subscribing
        /// the same handler twice makes two separate connections, and the handler runs twice for
        /// each event.
        /// </summary>
        public void add_ListElementAdded(Interop.QuickBooks.Application.IListsEvents_ListElementAddedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);

            // Subscribing and unsubscribing lock on this provider, so the helper list and the
            // connection point change under one lock.
            try
            {
                // Initialize the connection piint
                if (m_ConnectionPoint == null)
                {
                    // The connection point is looked up only on the first subscription, or after
                    // the last subscription released it. Init also replaces the helper list with
                    // an empty one.
                    Init();
                }

                // add the handler to it
                Interop.QuickBooks.Application.IListsEvents_SinkHelper helper = new Interop.QuickBooks.Application.IListsEvents_SinkHelper();
                int cookie = 0;

                // If Advise throws, the helper is never added to the list, so remove has nothing
                // to find for it.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Each helper holds only this one delegate. Its other delegates stay null, so it
                // drops the other list callbacks it receives.
                helper.m_ListElementAddedDelegate = handler;
                // The list index has no link to the cookie. Remove finds the helper by its
                // delegate and unadvises it with the cookie stored in the helper.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_ListElementAdded(Interop.QuickBooks.Application.IListsEvents_ListElementAddedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first subscription and after the last one is
                // removed. Removing a handler in either state does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // find the helper, unsubscribe it from the connection point and remove it from the list
                    int nCount = m_aEventSinkHelpers.Count;
                    // nCount is read before removal and the loop stops after one match, so
                    // removing an item inside the loop cannot shift an unread index.
                    for (int i = 0; i < nCount; i++)
                    {
                        Interop.QuickBooks.Application.IListsEvents_SinkHelper helper = (Interop.QuickBooks.Application.IListsEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Delegate equality compares target and method. Only the first matching
                        // helper is removed, so a handler added twice needs two removals.
                        if (helper.m_ListElementAddedDelegate != null && helper.m_ListElementAddedDelegate.Equals(handler) == true)
                        {
                            // The helper leaves the list before it is unadvised.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // if we don't have any more subscriptions, release the connection point
                            if (nCount == 1)
                            {
                                // nCount holds the count from before removal, so 1 means the list
                                // is now empty. Nulling both fields makes the next add call Init
                                // again.
                                if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Only one subscription is undone per call.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same as ListElementAdded: one helper and one cookie for each call, and a repeated
        /// handler fires once for each subscription.
        /// </summary>
        public void add_ListElementDeleted(Interop.QuickBooks.Application.IListsEvents_ListElementDeletedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);

            try
            {
                // Initialize the connection piint
                if (m_ConnectionPoint == null)
                {
                    // The connection point is looked up only when none is held, either on first
                    // use or after the last remove released it.
                    Init();
                }

                // add the handler to it
                Interop.QuickBooks.Application.IListsEvents_SinkHelper helper = new Interop.QuickBooks.Application.IListsEvents_SinkHelper();
                int cookie = 0;

                // A failed Advise leaves the list unchanged.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the deleted delegate is set, so this helper ignores added and changed
                // callbacks.
                helper.m_ListElementDeletedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_ListElementDeleted(Interop.QuickBooks.Application.IListsEvents_ListElementDeletedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means there are no subscriptions, and the call does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // find the helper, unsubscribe it from the connection point and remove it from the list
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        Interop.QuickBooks.Application.IListsEvents_SinkHelper helper = (Interop.QuickBooks.Application.IListsEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Only the first helper whose deleted delegate equals the handler is
                        // removed.
                        if (helper.m_ListElementDeletedDelegate != null && helper.m_ListElementDeletedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // if we don't have any more subscriptions, release the connection point
                            if (nCount == 1)
                            {
                                // The count before removal was 1, so this was the last sink of any
                                // list event. The connection point is released and will be looked
                                // up again on the next add.
                                if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// One helper and one cookie for each subscription, as with the other list events.
        /// </summary>
        public void add_ListElementChanged(Interop.QuickBooks.Application.IListsEvents_ListElementChangedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);

            try
            {
                // Initialize the connection piint
                if (m_ConnectionPoint == null)
                {
                    // The connection point is shared by all three list events, so it is looked up
                    // only when none is held.
                    Init();
                }

                // add the handler to it
                Interop.QuickBooks.Application.IListsEvents_SinkHelper helper = new Interop.QuickBooks.Application.IListsEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The other delegates stay null, so this helper ignores added and deleted
                // callbacks.
                helper.m_ListElementChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_ListElementChanged(Interop.QuickBooks.Application.IListsEvents_ListElementChangedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);
            try
            {
                // The call does nothing when there are no subscriptions.
                if (m_aEventSinkHelpers != null)
                {
                    // find the helper, unsubscribe it from the connection point and remove it from the list
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        Interop.QuickBooks.Application.IListsEvents_SinkHelper helper = (Interop.QuickBooks.Application.IListsEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // The first matching helper is removed, and the loop then breaks.
                        if (helper.m_ListElementChangedDelegate != null && helper.m_ListElementChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // if we don't have any more subscriptions, release the connection point
                            if (nCount == 1)
                            {
                                // Releasing happens only when the list held just this helper, so
                                // it covers subscriptions to all three events.
                                if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Constructor, called by the container.
        /// The passed object has to support IConnectionPointContainer
        /// </summary>
        public IListsEvents_EventProvider(object ConnectionPointContainer)
        {
            // Keep a weak reference for the container
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)ConnectionPointContainer, false);
        }

        /// <summary>
        /// The finalizer of a generated event provider: unadvises the sinks still connected and
        /// releases the connection point. Dispose runs it directly.
        /// </summary>
        ~IListsEvents_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
                EventProviderCleanup.Run(ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IListsEvents_SinkHelper)h).m_dwCookie);
        }

        /// <summary>
        /// Clean up
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }

        // The event interface's events: each is kept by its add_/remove_ method.
        event IListsEvents_ListElementAddedEventHandler IListsEvents_Event.ListElementAdded { add { add_ListElementAdded(value); } remove { remove_ListElementAdded(value); } }
        event IListsEvents_ListElementDeletedEventHandler IListsEvents_Event.ListElementDeleted { add { add_ListElementDeleted(value); } remove { remove_ListElementDeleted(value); } }
        event IListsEvents_ListElementChangedEventHandler IListsEvents_Event.ListElementChanged { add { add_ListElementChanged(value); } remove { remove_ListElementChanged(value); } }
    }
}
