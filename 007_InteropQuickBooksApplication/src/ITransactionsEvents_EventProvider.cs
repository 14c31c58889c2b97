namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Wraps the IConnectionPoint interface of a source interface
    /// </summary>
    internal sealed class ITransactionsEvents_EventProvider : Interop.QuickBooks.Application.ITransactionsEvents_Event, IDisposable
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
            System.Guid IID_ITransactionsEvents = new System.Guid(0x6b74e162u, 0xf399, 0x11d2, 0x9e, 0x5a, 0, 0x10, 0x4b, 0xd1, 0x90, 0xd5);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_ITransactionsEvents, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call advises a new sink. The cookie returned is kept in the helper for the
        /// matching remove.
        /// </summary>
        public void add_TransactionAdded(Interop.QuickBooks.Application.ITransactionsEvents_TransactionAddedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);

            // Subscribing and unsubscribing lock on this provider.
            try
            {
                // Initialize the connection piint
                if (m_ConnectionPoint == null)
                {
                    // Init runs on first use or after the last subscription was removed. It looks
                    // up the transaction connection point and starts an empty helper list.
                    Init();
                }

                // add the handler to it
                Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper helper = new Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper();
                int cookie = 0;

                // If Advise throws, nothing is recorded and the list stays as it was.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this delegate is set. The helper drops the other transaction callbacks it
                // receives.
                helper.m_TransactionAddedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_TransactionAdded(Interop.QuickBooks.Application.ITransactionsEvents_TransactionAddedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null when nothing is subscribed. Removing then does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // find the helper, unsubscribe it from the connection point and remove it from the list
                    int nCount = m_aEventSinkHelpers.Count;
                    // nCount is fixed before removal. The break after the single removal keeps the
                    // loop from reading an index that has shifted.
                    for (int i = 0; i < nCount; i++)
                    {
                        Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper helper = (Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Equality compares delegate target and method. Duplicates are removed one
                        // per call, first match first.
                        if (helper.m_TransactionAddedDelegate != null && helper.m_TransactionAddedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie comes from the helper being removed, so only that sink's
                            // connection ends.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // if we don't have any more subscriptions, release the connection point
                            if (nCount == 1)
                            {
                                // A count of 1 before removal means no sink is left for any of the
                                // four transaction events. The next add looks up the connection
                                // point again.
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
        /// Same scheme as TransactionAdded: one sink and one cookie for each subscription.
        /// </summary>
        public void add_TransactionDeleted(Interop.QuickBooks.Application.ITransactionsEvents_TransactionDeletedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);

            try
            {
                // Initialize the connection piint
                if (m_ConnectionPoint == null)
                {
                    // The connection point is shared by all four transaction events and is looked
                    // up only when none is held.
                    Init();
                }

                // add the handler to it
                Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper helper = new Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the deleted delegate is set on this helper.
                helper.m_TransactionDeletedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_TransactionDeleted(Interop.QuickBooks.Application.ITransactionsEvents_TransactionDeletedEventHandler handler)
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
                        Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper helper = (Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Only the first helper whose deleted delegate matches is removed.
                        if (helper.m_TransactionDeletedDelegate != null && helper.m_TransactionDeletedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // if we don't have any more subscriptions, release the connection point
                            if (nCount == 1)
                            {
                                // This was the last transaction sink, so the connection point and
                                // the list are dropped together.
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
        /// One sink for each call. Subscribing the same handler twice makes it run twice for each
        /// event.
        /// </summary>
        public void add_TransactionChanged(Interop.QuickBooks.Application.ITransactionsEvents_TransactionChangedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);

            try
            {
                // Initialize the connection piint
                if (m_ConnectionPoint == null)
                {
                    // The connection point is looked up only when it is null.
                    Init();
                }

                // add the handler to it
                Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper helper = new Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the changed delegate is set on this helper.
                helper.m_TransactionChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_TransactionChanged(Interop.QuickBooks.Application.ITransactionsEvents_TransactionChangedEventHandler handler)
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
                        Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper helper = (Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Only the first matching helper is removed.
                        if (helper.m_TransactionChangedDelegate != null && helper.m_TransactionChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // if we don't have any more subscriptions, release the connection point
                            if (nCount == 1)
                            {
                                // Released only when this helper was the last one in the list.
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
        /// One sink and one cookie for each subscription to link changes.
        /// </summary>
        public void add_TransactionLinkChanged(Interop.QuickBooks.Application.ITransactionsEvents_TransactionLinkChangedEventHandler handler)
        {
            // lock the connection point so noone don't disturb
            System.Threading.Monitor.Enter(this);

            try
            {
                // Initialize the connection piint
                if (m_ConnectionPoint == null)
                {
                    // The connection point is looked up on first use or after a full release.
                    Init();
                }

                // add the handler to it
                Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper helper = new Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper();
                int cookie = 0;

                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the link-changed delegate is set.
                helper.m_TransactionLinkChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Unlock
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_TransactionLinkChanged(Interop.QuickBooks.Application.ITransactionsEvents_TransactionLinkChangedEventHandler handler)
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
                        Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper helper = (Interop.QuickBooks.Application.ITransactionsEvents_SinkHelper)m_aEventSinkHelpers[i];

                        // Only the first matching helper is removed on each call.
                        if (helper.m_TransactionLinkChangedDelegate != null && helper.m_TransactionLinkChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // if we don't have any more subscriptions, release the connection point
                            if (nCount == 1)
                            {
                                // The list held only this helper, so the connection point is
                                // released and both fields are reset.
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
        public ITransactionsEvents_EventProvider(object ConnectionPointContainer)
        {
            // Keep a weak reference for the container
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)ConnectionPointContainer, false);
        }

        /// <summary>
        /// The finalizer of a generated event provider: unadvises the sinks still connected and
        /// releases the connection point. Dispose runs it directly.
        /// </summary>
        ~ITransactionsEvents_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
                EventProviderCleanup.Run(ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((ITransactionsEvents_SinkHelper)h).m_dwCookie);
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
        event ITransactionsEvents_TransactionAddedEventHandler ITransactionsEvents_Event.TransactionAdded { add { add_TransactionAdded(value); } remove { remove_TransactionAdded(value); } }
        event ITransactionsEvents_TransactionDeletedEventHandler ITransactionsEvents_Event.TransactionDeleted { add { add_TransactionDeleted(value); } remove { remove_TransactionDeleted(value); } }
        event ITransactionsEvents_TransactionChangedEventHandler ITransactionsEvents_Event.TransactionChanged { add { add_TransactionChanged(value); } remove { remove_TransactionChanged(value); } }
        event ITransactionsEvents_TransactionLinkChangedEventHandler ITransactionsEvents_Event.TransactionLinkChanged { add { add_TransactionLinkChanged(value); } remove { remove_TransactionLinkChanged(value); } }
    }
}
