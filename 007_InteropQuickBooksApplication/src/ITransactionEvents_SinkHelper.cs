/*
 * Receives transaction callbacks from the COM source as an advised sink and forwards each one to
 * the delegate stored for it, doing nothing when that delegate is null.
 */
namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this sink only
    /// through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class ITransactionEvents_SinkHelper : ITransactionEvents
    {
        public ITransactionEvents_TransactionDeletedEventHandler m_TransactionDeletedDelegate;
        public ITransactionEvents_TransactionChangedEventHandler m_TransactionChangedDelegate;
        public ITransactionEvents_TransactionLinkChangedEventHandler m_TransactionLinkChangedDelegate;
        public ITransactionEvents_TransactionPrintedEventHandler m_TransactionPrintedDelegate;

        /// <summary>
        /// Set by the provider from Advise after construction; the provider passes it to Unadvise
        /// to end this sink's connection.
        /// </summary>
        public int m_dwCookie;


        public void TransactionDeleted()
        {
            // The provider fills in one delegate field per sink, so callbacks for the other three
            // events reach this sink and return without effect.
            if (m_TransactionDeletedDelegate != null)
                m_TransactionDeletedDelegate();
            else
                return;
        }

        public void TransactionChanged()
        {
            if (m_TransactionChangedDelegate != null)
                m_TransactionChangedDelegate();
            else
                return;
        }

        public void TransactionLinkChanged()
        {
            if (m_TransactionLinkChangedDelegate != null)
                m_TransactionLinkChangedDelegate();
            else
                return;
        }

        public void TransactionPrinted()
        {
            if (m_TransactionPrintedDelegate != null)
                m_TransactionPrintedDelegate();
            else
                return;
        }

        //Constructor

        internal ITransactionEvents_SinkHelper()
        {
            m_dwCookie = 0;

            m_TransactionDeletedDelegate = null;
            m_TransactionChangedDelegate = null;
            m_TransactionLinkChangedDelegate = null;
            m_TransactionPrintedDelegate = null;

        }
    }

}
