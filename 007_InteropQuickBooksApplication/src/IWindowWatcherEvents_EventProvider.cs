namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Wraps the IConnectionPoint interface of a source interface
    /// </summary>
    internal sealed class IWindowWatcherEvents_EventProvider : Interop.QuickBooks.Application.IWindowWatcherEvents_Event, IDisposable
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
            System.Guid IID_IWindowWatcherEvents = new System.Guid(0x890ade11u, 0x75f0, 0x11d3, 0xa2, 0xad, 0, 0x50, 4, 0x20, 0xe0, 0x24);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_IWindowWatcherEvents, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call advises a new sink with its own cookie. A repeated handler fires once for
        /// each subscription.
        /// </summary>
        public void add_WindowOpened(Interop.QuickBooks.Application.IWindowWatcherEvents_WindowOpenedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);

            // Subscribing and unsubscribing lock on this provider.
            try
            {
                // Initialize the connection piint
                if (m_ConnectionPoint == null)
                {
                    // Init looks up the window watcher connection point and creates an empty
                    // helper list. It runs only when no connection point is held.
                    Init();
                }

                // add the handler to it
                Interop.QuickBooks.Application.IWindowWatcherEvents_SinkHelper helper = new Interop.QuickBooks.Application.IWindowWatcherEvents_SinkHelper();
                int cookie = 0;

                // If Advise throws, the helper is not stored.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the opened delegate is set, so this helper ignores closed callbacks.
                helper.m_WindowOpenedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_WindowOpened(Interop.QuickBooks.Application.IWindowWatcherEvents_WindowOpenedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last remove. The call then
                // does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // find the helper, unsubscribe it from the connection point and remove it from the list
                    int nCount = m_aEventSinkHelpers.Count;
                    // nCount is the count before removal. The loop stops after one removal.
                    for (int i = 0; i < nCount; i++)
                    {
                        Interop.QuickBooks.Application.IWindowWatcherEvents_SinkHelper helper = (Interop.QuickBooks.Application.IWindowWatcherEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // The first helper whose delegate equals the handler is removed.
                        if (helper.m_WindowOpenedDelegate != null && helper.m_WindowOpenedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // if we don't have any more subscriptions, release the connection point
                            if (nCount == 1)
                            {
                                // The count of 1 before removal means both window events now have
                                // no sinks. The next add calls Init again.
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
        /// One sink for each subscription, as with WindowOpened.
        /// </summary>
        public void add_WindowClosed(Interop.QuickBooks.Application.IWindowWatcherEvents_WindowClosedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);

            try
            {
                // Initialize the connection piint
                if (m_ConnectionPoint == null)
                {
                    // The connection point is shared with WindowOpened and looked up only when it
                    // is null.
                    Init();
                }

                // add the handler to it
                Interop.QuickBooks.Application.IWindowWatcherEvents_SinkHelper helper = new Interop.QuickBooks.Application.IWindowWatcherEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the closed delegate is set on this helper.
                helper.m_WindowClosedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_WindowClosed(Interop.QuickBooks.Application.IWindowWatcherEvents_WindowClosedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);
            try
            {
                // The call does nothing when nothing is subscribed.
                if (m_aEventSinkHelpers != null)
                {
                    // find the helper, unsubscribe it from the connection point and remove it from the list
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        Interop.QuickBooks.Application.IWindowWatcherEvents_SinkHelper helper = (Interop.QuickBooks.Application.IWindowWatcherEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Only the first matching helper is removed.
                        if (helper.m_WindowClosedDelegate != null && helper.m_WindowClosedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // if we don't have any more subscriptions, release the connection point
                            if (nCount == 1)
                            {
                                // Released only when this was the last window sink.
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
        public IWindowWatcherEvents_EventProvider(object ConnectionPointContainer)
        {
            // Keep a weak reference for the container
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)ConnectionPointContainer, false);
        }

        /// <summary>
        /// The finalizer of a generated event provider: unadvises the sinks still connected and
        /// releases the connection point. Dispose runs it directly.
        /// </summary>
        ~IWindowWatcherEvents_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
                EventProviderCleanup.Run(ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IWindowWatcherEvents_SinkHelper)h).m_dwCookie);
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
        event IWindowWatcherEvents_WindowOpenedEventHandler IWindowWatcherEvents_Event.WindowOpened { add { add_WindowOpened(value); } remove { remove_WindowOpened(value); } }
        event IWindowWatcherEvents_WindowClosedEventHandler IWindowWatcherEvents_Event.WindowClosed { add { add_WindowClosed(value); } remove { remove_WindowClosed(value); } }
    }
}
