namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Wraps the IConnectionPoint interface of a source interface
    /// </summary>
    internal sealed class IToolbarElementEvents_EventProvider : Interop.QuickBooks.Application.IToolbarElementEvents_Event, IDisposable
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
            System.Guid IID_IToolbarElementEvents = new System.Guid(0xd70813f9u, 0x76a6, 0x11d3, 0xa2, 0xad, 0, 0x50, 4, 0x20, 0xe0, 0x24);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_IToolbarElementEvents, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call advises a new sink with its own cookie. A repeated handler fires once for
        /// each subscription.
        /// </summary>
        public void add_Clicked(Interop.QuickBooks.Application.IToolbarElementEvents_ClickedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);

            // Subscribing and unsubscribing lock on this provider.
            try
            {
                // Initialize the connection piint
                if (m_ConnectionPoint == null)
                {
                    // The toolbar connection point is looked up on first use or after the last
                    // subscription released it.
                    Init();
                }

                // add the handler to it
                Interop.QuickBooks.Application.IToolbarElementEvents_SinkHelper helper = new Interop.QuickBooks.Application.IToolbarElementEvents_SinkHelper();
                int cookie = 0;

                // If Advise throws, nothing is added to the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the click delegate is set, so this helper ignores BuildMenu callbacks.
                helper.m_ClickedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_Clicked(Interop.QuickBooks.Application.IToolbarElementEvents_ClickedEventHandler handler)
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
                        Interop.QuickBooks.Application.IToolbarElementEvents_SinkHelper helper = (Interop.QuickBooks.Application.IToolbarElementEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Only the first matching helper is removed on each call.
                        if (helper.m_ClickedDelegate != null && helper.m_ClickedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // if we don't have any more subscriptions, release the connection point
                            if (nCount == 1)
                            {
                                // The count was 1 before removal, so no Clicked or BuildMenu sink
                                // remains. The next add calls Init again.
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
        /// One sink for each subscription, as with Clicked.
        /// </summary>
        public void add_BuildMenu(Interop.QuickBooks.Application.IToolbarElementEvents_BuildMenuEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);

            try
            {
                // Initialize the connection piint
                if (m_ConnectionPoint == null)
                {
                    // The connection point is shared with Clicked and looked up only when it is
                    // null.
                    Init();
                }

                // add the handler to it
                Interop.QuickBooks.Application.IToolbarElementEvents_SinkHelper helper = new Interop.QuickBooks.Application.IToolbarElementEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the BuildMenu delegate is set.
                helper.m_BuildMenuDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_BuildMenu(Interop.QuickBooks.Application.IToolbarElementEvents_BuildMenuEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means there is nothing to remove.
                if (m_aEventSinkHelpers != null)
                {
                    // find the helper, unsubscribe it from the connection point and remove it from the list
                    int nCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        Interop.QuickBooks.Application.IToolbarElementEvents_SinkHelper helper = (Interop.QuickBooks.Application.IToolbarElementEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Only the first matching helper is removed.
                        if (helper.m_BuildMenuDelegate != null && helper.m_BuildMenuDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // if we don't have any more subscriptions, release the connection point
                            if (nCount == 1)
                            {
                                // Released only when this helper was the last sink in the list.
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
        public IToolbarElementEvents_EventProvider(object ConnectionPointContainer)
        {
            // Keep a weak reference for the container
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)ConnectionPointContainer, false);
        }

        /// <summary>
        /// The finalizer of a generated event provider: unadvises the sinks still connected and
        /// releases the connection point. Dispose runs it directly.
        /// </summary>
        ~IToolbarElementEvents_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
                EventProviderCleanup.Run(ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IToolbarElementEvents_SinkHelper)h).m_dwCookie);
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
        event IToolbarElementEvents_ClickedEventHandler IToolbarElementEvents_Event.Clicked { add { add_Clicked(value); } remove { remove_Clicked(value); } }
        event IToolbarElementEvents_BuildMenuEventHandler IToolbarElementEvents_Event.BuildMenu { add { add_BuildMenu(value); } remove { remove_BuildMenu(value); } }
    }
}
