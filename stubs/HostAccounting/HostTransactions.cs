// Stand-in for the host accounting program (no COM): the company's transactions. Saving,
// deleting, linking or printing a transaction raises ITransactionEvents on the transaction,
// ITransactionsEvents on the collection, and ITxnLineItemReportEvents on the report over them.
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
    }

    public sealed class HostTransaction : ConnectionPointContainer, ReadOnlyTransaction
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
    }

    public sealed class HostReport : ConnectionPointContainer
    {
        internal HostReport() : base(typeof(ITxnLineItemReportEvents))
        {
        }

        internal void DataChanged()
        {
            Raise<ITxnLineItemReportEvents>(s => s.ReportDataChanged());
        }
    }
}
