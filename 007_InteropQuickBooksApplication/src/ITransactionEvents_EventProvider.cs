/*
 * Bridges the COM transaction event interface to .NET delegates: handlers attached through
 * ITransactionEvents_Event become sink helpers advised on a connection point found lazily through
 * a weakly held container. One shared list records every advised helper, whichever of the four
 * events it serves, and its size before a removal decides when the connection point is released
 * and both fields return to null. The add_/remove_ pairs and Dispose all lock the provider, so
 * Init, Advise, Unadvise and list changes never overlap.
 */
namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// Each instance serves one container; the explicit events at the end route += and -= to the
    /// add_ and remove_ methods.
    /// </summary>
    internal sealed class ITransactionEvents_EventProvider : ITransactionEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak so the provider does not extend the COM container's lifetime; read only in Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds ITransactionEvents_SinkHelper objects, cast back on every lookup; null whenever no
        /// connection is held.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null once Init has run, until the last listed helper is removed; add_ methods test
        /// it to decide on Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the caller's lock; both fields are set together, so the calling add_ finds a
        /// connection point and a list to add to.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The event interface's ID in 16-byte form, passed by ref to FindConnectionPoint.
            System.Guid IID_ITransactionEvents = new System.Guid(new byte[] { 33, 234, 66, 221, 239, 248, 210, 17, 158, 98, 0, 16, 75, 209, 144, 213 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_ITransactionEvents, out pCP);
            // Assigned only after FindConnectionPoint returns; if it throws, the field stays null
            // and Init runs again on the next add_.
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Creates a sink just for this delegate and advises it, keeping the returned cookie on the
        /// sink so that remove_TransactionDeleted can disconnect exactly this one.
        /// </summary>
        public void add_TransactionDeleted(ITransactionEvents_TransactionDeletedEventHandler eventDelegate)
        {
            lock (this)
            {
                ITransactionEvents_SinkHelper eventSinkHelper;

                if (m_ConnectionPoint == null)
                    Init();

                eventSinkHelper = new ITransactionEvents_SinkHelper();

                int dwCookie = 0;
                // If Advise throws, the helper is never listed, and a connection point that was
                // already open stays as it was.
                m_ConnectionPoint.Advise((object)eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_TransactionDeletedDelegate = eventDelegate;
                //remember the sink we just added, it will be needed later for removing it.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Linear scan over the shared list; a delegate added twice loses one copy per call, the
        /// earliest first.
        /// </summary>
        public void remove_TransactionDeleted(ITransactionEvents_TransactionDeletedEventHandler eventDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count before removal serves as the loop bound and the last-helper test;
                    // reusing it is sound because the loop stops after one removal.
                    int numListeners = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numListeners; i++)
                    {
                        ITransactionEvents_SinkHelper eventSinkHelper = (ITransactionEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_TransactionDeletedDelegate != null && eventSinkHelper.m_TransactionDeletedDelegate.Equals(eventDelegate))
                        {
                            //if the _EventDelegate is the one to be removed, remove it from the list
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Disconnects this sink by its own cookie; helpers for the other three
                            // events stay advised.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // Example: with three helpers listed, numListeners is 3 and the
                            // connection stays; with one listed it is 1, the list is now empty,
                            // and the connection point is released.
                            if (numListeners <= 1)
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
        }

        /// <summary>
        /// Same steps for TransactionChanged; helpers of every event share one list and one
        /// connection point.
        /// </summary>
        public void add_TransactionChanged(ITransactionEvents_TransactionChangedEventHandler eventDelegate)
        {
            lock (this)
            {
                ITransactionEvents_SinkHelper eventSinkHelper;

                if (m_ConnectionPoint == null)
                    Init();

                eventSinkHelper = new ITransactionEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise((object)eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_TransactionChangedDelegate = eventDelegate;
                //remember the sink we just added, it will be needed later for removing it.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Only the TransactionChanged field is compared; other delegate fields of a helper are
        /// ignored.
        /// </summary>
        public void remove_TransactionChanged(ITransactionEvents_TransactionChangedEventHandler eventDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numListeners = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numListeners; i++)
                    {
                        ITransactionEvents_SinkHelper eventSinkHelper = (ITransactionEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_TransactionChangedDelegate != null && eventSinkHelper.m_TransactionChangedDelegate.Equals(eventDelegate))
                        {
                            //if the _EventDelegate is the one to be removed, remove it from the list
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (numListeners <= 1)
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
        }

        /// <summary>
        /// If this is the first helper since construction or since the list last emptied, Init
        /// finds the connection point again.
        /// </summary>
        public void add_TransactionLinkChanged(ITransactionEvents_TransactionLinkChangedEventHandler eventDelegate)
        {
            lock (this)
            {
                ITransactionEvents_SinkHelper eventSinkHelper;

                if (m_ConnectionPoint == null)
                    Init();

                eventSinkHelper = new ITransactionEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise((object)eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_TransactionLinkChangedDelegate = eventDelegate;
                //remember the sink we just added, it will be needed later for removing it.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// A delegate that is not listed leaves the list and the connection untouched.
        /// </summary>
        public void remove_TransactionLinkChanged(ITransactionEvents_TransactionLinkChangedEventHandler eventDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numListeners = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numListeners; i++)
                    {
                        ITransactionEvents_SinkHelper eventSinkHelper = (ITransactionEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_TransactionLinkChangedDelegate != null && eventSinkHelper.m_TransactionLinkChangedDelegate.Equals(eventDelegate))
                        {
                            //if the _EventDelegate is the one to be removed, remove it from the list
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (numListeners <= 1)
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
        }

        /// <summary>
        /// Each add_ call gives this provider one more live COM connection until it is removed or
        /// disposed.
        /// </summary>
        public void add_TransactionPrinted(ITransactionEvents_TransactionPrintedEventHandler eventDelegate)
        {
            lock (this)
            {
                ITransactionEvents_SinkHelper eventSinkHelper;

                if (m_ConnectionPoint == null)
                    Init();

                eventSinkHelper = new ITransactionEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise((object)eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_TransactionPrintedDelegate = eventDelegate;
                //remember the sink we just added, it will be needed later for removing it.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Once the fields are null again, the provider is reusable: a later add_ starts over from
        /// Init.
        /// </summary>
        public void remove_TransactionPrinted(ITransactionEvents_TransactionPrintedEventHandler eventDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numListeners = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numListeners; i++)
                    {
                        ITransactionEvents_SinkHelper eventSinkHelper = (ITransactionEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_TransactionPrintedDelegate != null && eventSinkHelper.m_TransactionPrintedDelegate.Equals(eventDelegate))
                        {
                            //if the _EventDelegate is the one to be removed, remove it from the list
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            if (numListeners <= 1)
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
        }

        /// <summary>
        /// The cast checks the container's type now; the connection point itself is not looked up
        /// until a handler is added.
        /// </summary>
        public ITransactionEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        /// <summary>
        /// Unadvises every sink still connected, releases the connection point and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            // Passes both fields by ref with a lambda that reads each helper's cookie, so the
            // cleanup can unadvise untyped list entries and act on the fields themselves under the
            // lock.
            lock (this)
                EventProviderCleanup.Run(ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((ITransactionEvents_SinkHelper)h).m_dwCookie);
            System.GC.SuppressFinalize(this);
        }

        // The event interface's events: each is kept by its add_/remove_ method.
        event ITransactionEvents_TransactionDeletedEventHandler ITransactionEvents_Event.TransactionDeleted { add { add_TransactionDeleted(value); } remove { remove_TransactionDeleted(value); } }
        event ITransactionEvents_TransactionChangedEventHandler ITransactionEvents_Event.TransactionChanged { add { add_TransactionChanged(value); } remove { remove_TransactionChanged(value); } }
        event ITransactionEvents_TransactionLinkChangedEventHandler ITransactionEvents_Event.TransactionLinkChanged { add { add_TransactionLinkChanged(value); } remove { remove_TransactionLinkChanged(value); } }
        event ITransactionEvents_TransactionPrintedEventHandler ITransactionEvents_Event.TransactionPrinted { add { add_TransactionPrinted(value); } remove { remove_TransactionPrinted(value); } }
    }

}
