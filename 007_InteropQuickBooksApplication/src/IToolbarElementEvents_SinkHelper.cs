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
    public sealed class IToolbarElementEvents_SinkHelper : Interop.QuickBooks.Application.IToolbarElementEvents
    {
        public int m_dwCookie;
        public Interop.QuickBooks.Application.IToolbarElementEvents_ClickedEventHandler m_ClickedDelegate;
        public Interop.QuickBooks.Application.IToolbarElementEvents_BuildMenuEventHandler m_BuildMenuDelegate;

        /// <summary>
        /// Both toolbar callbacks reach every advised sink. Each helper forwards only the one whose
        /// delegate was set.
        /// </summary>
        public void Clicked(object pToolbarElement)
        {
            if (m_ClickedDelegate != null)
            {
                m_ClickedDelegate(pToolbarElement);
            }
        }

        /// <summary>
        /// BuildMenu takes no arguments, so the handler gets no toolbar element.
        /// </summary>
        public void BuildMenu()
        {
            if (m_BuildMenuDelegate != null)
            {
                m_BuildMenuDelegate();
            }
        }

        /// <summary>
        /// The constructor, doesn't do much
        /// </summary>
        internal IToolbarElementEvents_SinkHelper()
        {
            // The cookie stays 0 until Advise returns one.
            m_dwCookie = 0;
            m_ClickedDelegate = null;
            m_BuildMenuDelegate = null;
        }
    }
}
