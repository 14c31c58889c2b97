/*
 * Connects .NET event handlers to a COM object's connection point for the embedded-browser event
 * interface. The constructor holds the connection-point container only through a weak reference.
 * The first add_ call runs Init, which looks up the connection point and creates the shared helper
 * list. Each add_ call wraps one delegate in a new sink helper, advises it and keeps it, so the
 * matching remove_ call can unadvise it by its cookie. Removing the last helper in the list,
 * whatever its event, releases the connection point and sets both fields back to null, so a later
 * add_ runs Init again.
 */
namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// Implements the event interface through explicit events that forward to the add_/remove_
    /// methods below, and IDisposable so a caller can cut every remaining COM connection at once.
    /// </summary>
    internal sealed class IEmbeddedBrowserEvents_EventProvider : IEmbeddedBrowserEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Held weakly so this provider does not keep the COM container alive; Init casts Target
        /// and calls it, so the container must still be reachable when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One list for the helpers of all eight events; null before the first add_ and again after
        /// the last remove_, and its Count decides when the connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection is held; the add_ methods test this field, not the list, to
        /// decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the caller's lock, from an add_ method that found m_ConnectionPoint
        /// null; it sets the connection point and a fresh empty list together so the add_ that
        /// called it can use both.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The interface ID is built from its 16-byte form and passed by ref, as
            // FindConnectionPoint requires.
            System.Guid IID_IEmbeddedBrowserEvents = new System.Guid(new byte[] { 224, 44, 48, 240, 34, 178, 210, 17, 158, 23, 0, 16, 75, 209, 144, 152 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref IID_IEmbeddedBrowserEvents, out pCP);
            // Assigned only after FindConnectionPoint returns; if that call throws, the field
            // stays null and the next add_ tries Init again.
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call creates its own sink and its own COM connection, so adding the same delegate
        /// twice gives two sinks, two cookies and two callbacks per event; each remove_ call then
        /// takes away one of them.
        /// </summary>
        public void add_DocumentComplete(IEmbeddedBrowserEvents_DocumentCompleteEventHandler eventDelegate)
        {
            // Locking the provider keeps add_, remove_ and Dispose from interleaving, so the null
            // test, Init, Advise and the list update happen as one step.
            lock (this)
            {
                IEmbeddedBrowserEvents_SinkHelper eventSinkHelper;

                // True for the first handler of any event, or the first one after the last helper
                // was removed.
                if (m_ConnectionPoint == null)
                    Init();

                // The new sink holds only this one delegate; its other delegate fields are left
                // unset by this method.
                eventSinkHelper = new IEmbeddedBrowserEvents_SinkHelper();

                int dwCookie = 0;
                // Advise registers the sink with the COM source and returns the cookie that
                // Unadvise needs later. If Advise throws, the helper is never added to the list,
                // so the list holds only sinks that were accepted.
                m_ConnectionPoint.Advise((object)eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_DocumentCompleteDelegate = eventDelegate;
                //remember the sink we just added, it will be needed later for removing it.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Finds the first listed helper whose DocumentComplete delegate equals the given one,
        /// removes it and unadvises its cookie. A delegate that was never added, or a call made
        /// before any add_, changes nothing.
        /// </summary>
        public void remove_DocumentComplete(IEmbeddedBrowserEvents_DocumentCompleteEventHandler eventDelegate)
        {
            lock (this)
            {
                // Null before the first add_ and after the last helper was removed, when there is
                // nothing to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read before any removal; the loop breaks right after its one
                    // RemoveAt, so shifted indices are never read.
                    int numListeners = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numListeners; i++)
                    {
                        IEmbeddedBrowserEvents_SinkHelper eventSinkHelper = (IEmbeddedBrowserEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers made for other events are skipped here when their
                        // DocumentComplete field is null.
                        if (eventSinkHelper.m_DocumentCompleteDelegate != null && eventSinkHelper.m_DocumentCompleteDelegate.Equals(eventDelegate))
                        {
                            //if the _EventDelegate is the one to be removed, remove it from the list
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie from Advise identifies exactly this sink's connection;
                            // other sinks on the same connection point stay advised.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);

                            // numListeners is the count before removal, so 1 means the list is now
                            // empty. Example: with one DocumentComplete and one WindowResized
                            // helper, removing one leaves Count 1 and the connection stays;
                            // removing the other takes this branch.
                            if (numListeners <= 1)
                            {
                                // Releases the runtime wrapper's reference when the connection
                                // point is a COM object; the null fields that follow make the next
                                // add_ call Init.
                                if (System.Runtime.InteropServices.Marshal.IsComObject(m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;

                            }
                            // One helper is removed per call, matching one add_ call.
                            break;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Same steps as add_DocumentComplete, with the delegate stored in the sink's
        /// BrowserClosing field; its helper joins the shared list and counts toward keeping the
        /// connection open.
        /// </summary>
        public void add_BrowserClosing(IEmbeddedBrowserEvents_BrowserClosingEventHandler eventDelegate)
        {
            lock (this)
            {
                IEmbeddedBrowserEvents_SinkHelper eventSinkHelper;

                if (m_ConnectionPoint == null)
                    Init();

                eventSinkHelper = new IEmbeddedBrowserEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise((object)eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_BrowserClosingDelegate = eventDelegate;
                //remember the sink we just added, it will be needed later for removing it.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Only the BrowserClosing field is compared, so a DocumentComplete helper holding the same
        /// delegate object is not considered.
        /// </summary>
        public void remove_BrowserClosing(IEmbeddedBrowserEvents_BrowserClosingEventHandler eventDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numListeners = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numListeners; i++)
                    {
                        IEmbeddedBrowserEvents_SinkHelper eventSinkHelper = (IEmbeddedBrowserEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_BrowserClosingDelegate != null && eventSinkHelper.m_BrowserClosingDelegate.Equals(eventDelegate))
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
        /// Follows the same order as the other add_ methods: Init if needed, new sink, Advise,
        /// cookie, delegate, list.
        /// </summary>
        public void add_GetSaveDesktopCommand(IEmbeddedBrowserEvents_GetSaveDesktopCommandEventHandler eventDelegate)
        {
            lock (this)
            {
                IEmbeddedBrowserEvents_SinkHelper eventSinkHelper;

                if (m_ConnectionPoint == null)
                    Init();

                eventSinkHelper = new IEmbeddedBrowserEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise((object)eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_GetSaveDesktopCommandDelegate = eventDelegate;
                //remember the sink we just added, it will be needed later for removing it.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Releasing the connection depends on the whole list, not on this event: removing the only
        /// GetSaveDesktopCommand helper keeps the connection while helpers of other events remain.
        /// </summary>
        public void remove_GetSaveDesktopCommand(IEmbeddedBrowserEvents_GetSaveDesktopCommandEventHandler eventDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numListeners = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numListeners; i++)
                    {
                        IEmbeddedBrowserEvents_SinkHelper eventSinkHelper = (IEmbeddedBrowserEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_GetSaveDesktopCommandDelegate != null && eventSinkHelper.m_GetSaveDesktopCommandDelegate.Equals(eventDelegate))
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
        /// The sink keeps its own cookie, so the list needs no separate map from delegate to
        /// cookie.
        /// </summary>
        public void add_CanCreateShortcut(IEmbeddedBrowserEvents_CanCreateShortcutEventHandler eventDelegate)
        {
            lock (this)
            {
                IEmbeddedBrowserEvents_SinkHelper eventSinkHelper;

                if (m_ConnectionPoint == null)
                    Init();

                eventSinkHelper = new IEmbeddedBrowserEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise((object)eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_CanCreateShortcutDelegate = eventDelegate;
                //remember the sink we just added, it will be needed later for removing it.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Matching uses Equals, so a separately built delegate with the same target and method
        /// also matches the stored one.
        /// </summary>
        public void remove_CanCreateShortcut(IEmbeddedBrowserEvents_CanCreateShortcutEventHandler eventDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numListeners = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numListeners; i++)
                    {
                        IEmbeddedBrowserEvents_SinkHelper eventSinkHelper = (IEmbeddedBrowserEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_CanCreateShortcutDelegate != null && eventSinkHelper.m_CanCreateShortcutDelegate.Equals(eventDelegate))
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
        /// Holding the lock across Init and Advise means a concurrent remove_ cannot release the
        /// connection point between them.
        /// </summary>
        public void add_GetShortcutCommand(IEmbeddedBrowserEvents_GetShortcutCommandEventHandler eventDelegate)
        {
            lock (this)
            {
                IEmbeddedBrowserEvents_SinkHelper eventSinkHelper;

                if (m_ConnectionPoint == null)
                    Init();

                eventSinkHelper = new IEmbeddedBrowserEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise((object)eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_GetShortcutCommandDelegate = eventDelegate;
                //remember the sink we just added, it will be needed later for removing it.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// After the last helper goes, both fields are null, so a further remove_ call stops at the
        /// null test without touching COM.
        /// </summary>
        public void remove_GetShortcutCommand(IEmbeddedBrowserEvents_GetShortcutCommandEventHandler eventDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numListeners = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numListeners; i++)
                    {
                        IEmbeddedBrowserEvents_SinkHelper eventSinkHelper = (IEmbeddedBrowserEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_GetShortcutCommandDelegate != null && eventSinkHelper.m_GetShortcutCommandDelegate.Equals(eventDelegate))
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
        /// A sink advised here stays connected until its remove_ call or Dispose, because the list
        /// keeps a reference to it.
        /// </summary>
        public void add_WindowResized(IEmbeddedBrowserEvents_WindowResizedEventHandler eventDelegate)
        {
            lock (this)
            {
                IEmbeddedBrowserEvents_SinkHelper eventSinkHelper;

                if (m_ConnectionPoint == null)
                    Init();

                eventSinkHelper = new IEmbeddedBrowserEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise((object)eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_WindowResizedDelegate = eventDelegate;
                //remember the sink we just added, it will be needed later for removing it.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Only the WindowResized field is examined; since each helper from an add_ method carries
        /// one delegate, that is enough to find the right sink.
        /// </summary>
        public void remove_WindowResized(IEmbeddedBrowserEvents_WindowResizedEventHandler eventDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numListeners = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numListeners; i++)
                    {
                        IEmbeddedBrowserEvents_SinkHelper eventSinkHelper = (IEmbeddedBrowserEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_WindowResizedDelegate != null && eventSinkHelper.m_WindowResizedDelegate.Equals(eventDelegate))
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

        public void add_RefreshWindow(IEmbeddedBrowserEvents_RefreshWindowEventHandler eventDelegate)
        {
            lock (this)
            {
                IEmbeddedBrowserEvents_SinkHelper eventSinkHelper;

                // Init runs only inside this branch, so an open connection point is reused by
                // every later add_ of any event.
                if (m_ConnectionPoint == null)
                    Init();

                eventSinkHelper = new IEmbeddedBrowserEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise((object)eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_RefreshWindowDelegate = eventDelegate;
                //remember the sink we just added, it will be needed later for removing it.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// A null argument never matches, because helpers whose field is null are skipped before
        /// Equals is called.
        /// </summary>
        public void remove_RefreshWindow(IEmbeddedBrowserEvents_RefreshWindowEventHandler eventDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numListeners = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numListeners; i++)
                    {
                        IEmbeddedBrowserEvents_SinkHelper eventSinkHelper = (IEmbeddedBrowserEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_RefreshWindowDelegate != null && eventSinkHelper.m_RefreshWindowDelegate.Equals(eventDelegate))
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
        /// Last of the eight add_ methods; all of them feed the same m_aEventSinkHelpers list.
        /// </summary>
        public void add_SettingChanged(IEmbeddedBrowserEvents_SettingChangedEventHandler eventDelegate)
        {
            lock (this)
            {
                IEmbeddedBrowserEvents_SinkHelper eventSinkHelper;

                if (m_ConnectionPoint == null)
                    Init();

                eventSinkHelper = new IEmbeddedBrowserEvents_SinkHelper();

                int dwCookie = 0;
                m_ConnectionPoint.Advise((object)eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_SettingChangedDelegate = eventDelegate;
                //remember the sink we just added, it will be needed later for removing it.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }

        /// <summary>
        /// Ends with the same last-helper release as the other seven remove_ methods, keeping the
        /// connection point and the list null together.
        /// </summary>
        public void remove_SettingChanged(IEmbeddedBrowserEvents_SettingChangedEventHandler eventDelegate)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int numListeners = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < numListeners; i++)
                    {
                        IEmbeddedBrowserEvents_SinkHelper eventSinkHelper = (IEmbeddedBrowserEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (eventSinkHelper.m_SettingChangedDelegate != null && eventSinkHelper.m_SettingChangedDelegate.Equals(eventDelegate))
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
        /// The cast runs here, so an object that does not implement IConnectionPointContainer fails
        /// at construction rather than at the first add_; no connection is made until a handler is
        /// added.
        /// </summary>
        public IEmbeddedBrowserEvents_EventProvider(object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        /// <summary>
        /// Unadvises every sink still connected, releases the connection point and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            // The lambda gives the cleanup each helper's cookie, since the list holds untyped
            // objects; both fields go by ref, so the cleanup works on the fields themselves,
            // inside the same lock the add_ and remove_ methods take.
            lock (this)
                EventProviderCleanup.Run(ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IEmbeddedBrowserEvents_SinkHelper)h).m_dwCookie);
            // Called after the lock is released; it tells the runtime not to run a finalizer for
            // this object.
            System.GC.SuppressFinalize(this);
        }

        // The event interface's events: each is kept by its add_/remove_ method.
        event IEmbeddedBrowserEvents_DocumentCompleteEventHandler IEmbeddedBrowserEvents_Event.DocumentComplete { add { add_DocumentComplete(value); } remove { remove_DocumentComplete(value); } }
        /// <summary>
        /// Explicit implementations: these events are reachable only through an
        /// IEmbeddedBrowserEvents_Event reference, where += and -= reach the matching method.
        /// </summary>
        event IEmbeddedBrowserEvents_BrowserClosingEventHandler IEmbeddedBrowserEvents_Event.BrowserClosing { add { add_BrowserClosing(value); } remove { remove_BrowserClosing(value); } }
        event IEmbeddedBrowserEvents_GetSaveDesktopCommandEventHandler IEmbeddedBrowserEvents_Event.GetSaveDesktopCommand { add { add_GetSaveDesktopCommand(value); } remove { remove_GetSaveDesktopCommand(value); } }
        event IEmbeddedBrowserEvents_CanCreateShortcutEventHandler IEmbeddedBrowserEvents_Event.CanCreateShortcut { add { add_CanCreateShortcut(value); } remove { remove_CanCreateShortcut(value); } }
        event IEmbeddedBrowserEvents_GetShortcutCommandEventHandler IEmbeddedBrowserEvents_Event.GetShortcutCommand { add { add_GetShortcutCommand(value); } remove { remove_GetShortcutCommand(value); } }
        event IEmbeddedBrowserEvents_WindowResizedEventHandler IEmbeddedBrowserEvents_Event.WindowResized { add { add_WindowResized(value); } remove { remove_WindowResized(value); } }
        event IEmbeddedBrowserEvents_RefreshWindowEventHandler IEmbeddedBrowserEvents_Event.RefreshWindow { add { add_RefreshWindow(value); } remove { remove_RefreshWindow(value); } }
        event IEmbeddedBrowserEvents_SettingChangedEventHandler IEmbeddedBrowserEvents_Event.SettingChanged { add { add_SettingChanged(value); } remove { remove_SettingChanged(value); } }
    }

}
