// Stand-in for the host accounting program (no COM): the company's transactions. Saving,
// deleting or printing a transaction raises ITransactionEvents on the transaction (a general
// journal transaction here), ITransactionsEvents on the collection, and
// ITxnLineItemReportEvents on the report over them.
namespace HostAccounting
{
    using System;
    using System.Collections.Generic;
    using Interop.QuickBooks.Application;

    public sealed class HostTransactions : ConnectionPointContainer, Transactions
    {
        private readonly Dictionary<int, HostTransaction> m_Transactions = new Dictionary<int, HostTransaction>();
        private readonly HostReport m_Report = new HostReport();
        private int m_NextId = 1;

        internal HostTransactions() : base(typeof(ITransactionsEvents))
        {
        }

        /// <summary>A report over the transaction lines of the company.</summary>
        public HostReport Report
        {
            get { return m_Report; }
        }

        public int Count
        {
            get { return m_Transactions.Count; }
        }

        /// <summary>A new transaction; it is recorded when it is saved.</summary>
        public HostTransaction Add(decimal amount)
        {
            return new HostTransaction(this) { Amount = amount };
        }

        public ReadOnlyTransaction ReadTransaction(int transactionID)
        {
            HostTransaction txn;
            if (!m_Transactions.TryGetValue(transactionID, out txn))
                throw new ArgumentException("No transaction " + transactionID + ".", "transactionID");
            return txn;
        }

        public TxnLineItemFilter TxnLineItemFilter()
        {
            throw new NotSupportedException("The stand-in host has no line item filters.");
        }

        public TxByAccountEntries CreateAccountSummary(TxnLineItemFilter Filter, AccountingBasisType basis)
        {
            throw new NotSupportedException("The stand-in host has no account summaries.");
        }

        internal void Saved(HostTransaction txn, bool isNew)
        {
            if (isNew)
            {
                txn.Id = m_NextId++;
                m_Transactions.Add(txn.Id, txn);
                Raise<ITransactionsEvents>(s => s.TransactionAdded(txn.Id));
            }
            else
            {
                Raise<ITransactionsEvents>(s => s.TransactionChanged(txn.Id));
            }
            m_Report.DataChanged();
        }

        internal void Deleted(HostTransaction txn)
        {
            m_Transactions.Remove(txn.Id);
            Raise<ITransactionsEvents>(s => s.TransactionDeleted(txn.Id));
            m_Report.DataChanged();
        }

        public event ITransactionsEvents_TransactionAddedEventHandler TransactionAdded
        {
            add { Events<ITransactionsEvents_Event>().TransactionAdded += value; }
            remove { Events<ITransactionsEvents_Event>().TransactionAdded -= value; }
        }

        public event ITransactionsEvents_TransactionDeletedEventHandler TransactionDeleted
        {
            add { Events<ITransactionsEvents_Event>().TransactionDeleted += value; }
            remove { Events<ITransactionsEvents_Event>().TransactionDeleted -= value; }
        }

        public event ITransactionsEvents_TransactionChangedEventHandler TransactionChanged
        {
            add { Events<ITransactionsEvents_Event>().TransactionChanged += value; }
            remove { Events<ITransactionsEvents_Event>().TransactionChanged -= value; }
        }

        public event ITransactionsEvents_TransactionLinkChangedEventHandler TransactionLinkChanged
        {
            add { Events<ITransactionsEvents_Event>().TransactionLinkChanged += value; }
            remove { Events<ITransactionsEvents_Event>().TransactionLinkChanged -= value; }
        }
    }

    public sealed class HostTransaction : ConnectionPointContainer, ReadOnlyTransaction, GeneralJournalTransaction
    {
        private readonly HostTransactions m_Transactions;

        internal HostTransaction(HostTransactions transactions) : base(typeof(ITransactionEvents))
        {
            m_Transactions = transactions;
        }

        /// <summary>Transaction number; 0 until the transaction is first saved.</summary>
        public int Id { get; internal set; }

        public decimal Amount { get; set; }

        public void Save()
        {
            bool isNew = Id == 0;
            m_Transactions.Saved(this, isNew);
            if (!isNew)
                Raise<ITransactionEvents>(s => s.TransactionChanged());
        }

        public void Delete()
        {
            if (Id == 0)
                throw new InvalidOperationException("The transaction was never saved.");
            Raise<ITransactionEvents>(s => s.TransactionDeleted());
            m_Transactions.Deleted(this);
        }

        public void Print()
        {
            Raise<ITransactionEvents>(s => s.TransactionPrinted());
        }

        public void Read(int recNum) { throw new NotSupportedException("The stand-in host reads transactions through ReadTransaction."); }

        public void Edit() { throw new NotSupportedException("The stand-in host edits a transaction by setting it and saving."); }

        public void Void() { throw new NotSupportedException("The stand-in host does not void transactions."); }

        public void Abort() { throw new NotSupportedException("The stand-in host has no pending edits to abort."); }

        public event ITransactionEvents_TransactionDeletedEventHandler TransactionDeleted
        {
            add { Events<ITransactionEvents_Event>().TransactionDeleted += value; }
            remove { Events<ITransactionEvents_Event>().TransactionDeleted -= value; }
        }

        public event ITransactionEvents_TransactionChangedEventHandler TransactionChanged
        {
            add { Events<ITransactionEvents_Event>().TransactionChanged += value; }
            remove { Events<ITransactionEvents_Event>().TransactionChanged -= value; }
        }

        public event ITransactionEvents_TransactionLinkChangedEventHandler TransactionLinkChanged
        {
            add { Events<ITransactionEvents_Event>().TransactionLinkChanged += value; }
            remove { Events<ITransactionEvents_Event>().TransactionLinkChanged -= value; }
        }

        public event ITransactionEvents_TransactionPrintedEventHandler TransactionPrinted
        {
            add { Events<ITransactionEvents_Event>().TransactionPrinted += value; }
            remove { Events<ITransactionEvents_Event>().TransactionPrinted -= value; }
        }
    }

    public sealed class HostReport : ConnectionPointContainer, TxnLineItemReport
    {
        internal HostReport() : base(typeof(ITxnLineItemReportEvents))
        {
        }

        internal void DataChanged()
        {
            Raise<ITxnLineItemReportEvents>(s => s.ReportDataChanged());
        }

        // The stand-in report tells of changes to its data only; it lays out no rows or columns.
        public void Generate(ReportVisibleType Visible) { throw NoLayout(); }
        public QBColIDType get_ColID(short col) { throw NoLayout(); }
        public QBColType get_ColType(short col) { throw NoLayout(); }
        public string get_ColTitle(short titleRow, short col) { throw NoLayout(); }
        public QBReportRowType get_RowType(int row) { throw NoLayout(); }
        public object get_RowData(int row) { throw NoLayout(); }
        public bool get_HasRowData(int row) { throw NoLayout(); }
        public int get_FooterRow(int row) { throw NoLayout(); }
        public int get_DetailRow(int row) { throw NoLayout(); }
        public bool get_IsDetailRow(int row) { throw NoLayout(); }
        public void Close() { throw NoLayout(); }
        public bool get_IsTotalRowCell(int row, int col) { throw NoLayout(); }
        public bool get_IsTotalColCell(int row, int col) { throw NoLayout(); }

        private static NotSupportedException NoLayout()
        {
            return new NotSupportedException("The stand-in report lays out no rows or columns.");
        }

        public event ITxnLineItemReportEvents_ReportDataChangedEventHandler ReportDataChanged
        {
            add { Events<ITxnLineItemReportEvents_Event>().ReportDataChanged += value; }
            remove { Events<ITxnLineItemReportEvents_Event>().ReportDataChanged -= value; }
        }
    }
}
