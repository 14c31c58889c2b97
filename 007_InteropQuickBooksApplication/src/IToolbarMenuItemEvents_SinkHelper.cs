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
    public sealed class IToolbarMenuItemEvents_SinkHelper : Interop.QuickBooks.Application.IToolbarMenuItemEvents
    {
        public int m_dwCookie;
        public Interop.QuickBooks.Application.IToolbarMenuItemEvents_ClickedEventHandler m_ClickedDelegate;

        /// <summary>
        /// Forwards the click only when a delegate has been assigned. Otherwise the call is
        /// ignored.
        /// </summary>
        public void Clicked(object pToolbarElement)
        {
            if (m_ClickedDelegate != null)
            {
                m_ClickedDelegate(pToolbarElement);
            }
        }

        /// <summary>
        /// The constructor, doesn't do much
        /// </summary>
        internal IToolbarMenuItemEvents_SinkHelper()
        {
            // The cookie is 0 until it is set after Advise.
            m_dwCookie = 0;
            m_ClickedDelegate = null;
        }
    }
}
