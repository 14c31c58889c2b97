/*
 * Receives four transaction callbacks, each carrying one int, and passes that int unchanged to the
 * delegate stored for that callback, doing nothing when the delegate is null.
 */
namespace Interop.QuickBooks.Application
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ITransactionsEvents_SinkHelper : ITransactionsEvents
    {
        /// <summary>
        /// Public so the code that creates this sink can assign them after construction; all start
        /// null.
        /// </summary>
        public ITransactionsEvents_TransactionAddedEventHandler m_TransactionAddedDelegate;
        public ITransactionsEvents_TransactionDeletedEventHandler m_TransactionDeletedDelegate;
        public ITransactionsEvents_TransactionChangedEventHandler m_TransactionChangedDelegate;
        public ITransactionsEvents_TransactionLinkChangedEventHandler m_TransactionLinkChangedDelegate;

        /// <summary>
        /// Holds the connection cookie once it is assigned; 0 until then.
        /// </summary>
        public int m_dwCookie;


        public void TransactionAdded(int pDLAccountID)
        {
            // Example: a TransactionAdded(42) callback invokes the stored handler with 42; with no
            // handler set, it returns at once.
            if (m_TransactionAddedDelegate != null)
                m_TransactionAddedDelegate(pDLAccountID);
            else
                return;
        }

        public void TransactionDeleted(int pDLAccountID)
        {
            if (m_TransactionDeletedDelegate != null)
                m_TransactionDeletedDelegate(pDLAccountID);
            else
                return;
        }

        public void TransactionChanged(int pDLAccountID)
        {
            if (m_TransactionChangedDelegate != null)
                m_TransactionChangedDelegate(pDLAccountID);
            else
                return;
        }

        /// <summary>
        /// This callback carries pTransactionID instead of pDLAccountID; the value is forwarded the
        /// same way.
        /// </summary>
        public void TransactionLinkChanged(int pTransactionID)
        {
            if (m_TransactionLinkChangedDelegate != null)
                m_TransactionLinkChangedDelegate(pTransactionID);
            else
                return;
        }

        //Constructor

        internal ITransactionsEvents_SinkHelper()
        {
            // Every field already defaults to 0 or null; these assignments only make the start
            // state explicit.
            m_dwCookie = 0;

            m_TransactionAddedDelegate = null;
            m_TransactionDeletedDelegate = null;
            m_TransactionChangedDelegate = null;
            m_TransactionLinkChangedDelegate = null;

        }
    }

}
