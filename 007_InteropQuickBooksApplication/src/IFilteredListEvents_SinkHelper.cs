// Added (not in the slices): the sink helper IFilteredListEvents_EventProvider advises, in the
// pattern of the other sink helpers.
namespace Interop.QuickBooks.Application
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden hides the class from type library browsers, and ClassInterfaceType.None means COM
    /// sees only the IFilteredListEvents methods.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IFilteredListEvents_SinkHelper : IFilteredListEvents
    {
        /// <summary>
        /// Public so the code that advises this sink can keep the connection cookie here for the
        /// later unadvise; it starts at 0.
        /// </summary>
        public int m_dwCookie;
        public IFilteredListEvents_AllListElementsRemovedEventHandler m_AllListElementsRemovedDelegate;
        public IFilteredListEvents_ListElementInsertedEventHandler m_ListElementInsertedDelegate;
        public IFilteredListEvents_ListElementRemovedEventHandler m_ListElementRemovedDelegate;
        public IFilteredListEvents_ListElementChangedEventHandler m_ListElementChangedDelegate;
        public IFilteredListEvents_BeginGroupChangesEventHandler m_BeginGroupChangesDelegate;
        public IFilteredListEvents_EndGroupChangesEventHandler m_EndGroupChangesDelegate;

        /// <summary>
        /// Internal, so only this assembly creates sinks; the explicit zero and nulls equal the
        /// field defaults.
        /// </summary>
        internal IFilteredListEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_AllListElementsRemovedDelegate = null;
            m_ListElementInsertedDelegate = null;
            m_ListElementRemovedDelegate = null;
            m_ListElementChangedDelegate = null;
            m_BeginGroupChangesDelegate = null;
            m_EndGroupChangesDelegate = null;
        }

        /// <summary>
        /// Every method checks its delegate first, because a sink may have only some handlers set;
        /// an event with no handler is dropped without error.
        /// </summary>
        public void AllListElementsRemoved()
        {
            if (m_AllListElementsRemovedDelegate != null)
            {
                m_AllListElementsRemovedDelegate();
            }
        }

        public void ListElementInserted(int newIndex, object newElement)
        {
            if (m_ListElementInsertedDelegate != null)
            {
                m_ListElementInsertedDelegate(newIndex, newElement);
            }
        }

        public void ListElementRemoved(int oldIndex, object oldElement)
        {
            if (m_ListElementRemovedDelegate != null)
            {
                m_ListElementRemovedDelegate(oldIndex, oldElement);
            }
        }

        public void ListElementChanged(int oldIndex, object oldElement, int newIndex, object newElement)
        {
            if (m_ListElementChangedDelegate != null)
            {
                m_ListElementChangedDelegate(oldIndex, oldElement, newIndex, newElement);
            }
        }

        public void BeginGroupChanges()
        {
            if (m_BeginGroupChangesDelegate != null)
            {
                m_BeginGroupChangesDelegate();
            }
        }

        public void EndGroupChanges()
        {
            if (m_EndGroupChangesDelegate != null)
            {
                m_EndGroupChangesDelegate();
            }
        }
    }
}
