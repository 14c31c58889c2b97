/*
 * Receives list callbacks for one subscription and passes pListType and Id on to a delegate. The
 * event provider makes one helper per add_ call, advises it on the connection point, stores the
 * returned cookie in m_dwCookie and sets just one of the three delegate fields. Later, remove_
 * finds the helper by that delegate and unadvises it with the cookie.
 */
namespace Interop.QuickBooks.Application
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// This class handles the call backs from the QuickBooks
    /// and forwards it to the appropriate event delegates
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IListsEvents_SinkHelper : Interop.QuickBooks.Application.IListsEvents
    {
        /// <summary>
        /// Cookie from Advise; remove_ and cleanup pass it to Unadvise, so it must keep the value
        /// the provider set.
        /// </summary>
        public int m_dwCookie;
        public Interop.QuickBooks.Application.IListsEvents_ListElementAddedEventHandler m_ListElementAddedDelegate;
        public Interop.QuickBooks.Application.IListsEvents_ListElementDeletedEventHandler m_ListElementDeletedDelegate;
        public Interop.QuickBooks.Application.IListsEvents_ListElementChangedEventHandler m_ListElementChangedDelegate;

        public void ListElementAdded(QBListType pListType, int Id)
        {
            // Every advised helper gets every callback, but only the delegate its add_ call set is
            // non-null, so the other two callbacks do nothing here.
            if (m_ListElementAddedDelegate != null)
            {
                m_ListElementAddedDelegate(pListType, Id);
            }
        }

        public void ListElementDeleted(QBListType pListType, int Id)
        {
            if (m_ListElementDeletedDelegate != null)
            {
                m_ListElementDeletedDelegate(pListType, Id);
            }
        }

        public void ListElementChanged(QBListType pListType, int Id)
        {
            if (m_ListElementChangedDelegate != null)
            {
                m_ListElementChangedDelegate(pListType, Id);
            }
        }

        /// <summary>
        /// The constructor, doesn't do much
        /// </summary>
        internal IListsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ListElementAddedDelegate = null;
            m_ListElementDeletedDelegate = null;
            m_ListElementChangedDelegate = null;
        }
    }
}
