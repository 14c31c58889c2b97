/*
 * Receives window open and close callbacks and forwards the object argument to whichever of the
 * two delegates the event provider set. A helper made for WindowOpened leaves
 * m_WindowClosedDelegate null, so it ignores close callbacks.
 */
namespace Interop.QuickBooks.Application
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// This class handles the call backs from the QuickBooks
    /// and forwards it to the appropriate event delegates
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IWindowWatcherEvents_SinkHelper : Interop.QuickBooks.Application.IWindowWatcherEvents
    {
        public int m_dwCookie;
        public Interop.QuickBooks.Application.IWindowWatcherEvents_WindowOpenedEventHandler m_WindowOpenedDelegate;
        public Interop.QuickBooks.Application.IWindowWatcherEvents_WindowClosedEventHandler m_WindowClosedDelegate;

        public void WindowOpened(object pToolbarElement)
        {
            if (m_WindowOpenedDelegate != null)
            {
                m_WindowOpenedDelegate(pToolbarElement);
            }
        }

        public void WindowClosed(object pToolbarElement)
        {
            if (m_WindowClosedDelegate != null)
            {
                m_WindowClosedDelegate(pToolbarElement);
            }
        }

        /// <summary>
        /// The constructor, doesn't do much
        /// </summary>
        internal IWindowWatcherEvents_SinkHelper()
        {
            // Starts at zero; the provider overwrites it with the cookie from Advise right after
            // advising, and only then sets the delegate.
            m_dwCookie = 0;
            m_WindowOpenedDelegate = null;
            m_WindowClosedDelegate = null;
        }
    }
}
