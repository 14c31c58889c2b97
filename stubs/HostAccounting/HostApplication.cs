// Stand-in for the host accounting program (no COM): its application object and the company
// file it opens. The program itself is not rebuilt; a company file here is an empty set of
// lists and transactions kept in memory, whose changes raise the host's events.
namespace HostAccounting
{
    using System;
    using Interop.QuickBooks.Application;

    public sealed class HostApplication : IApplication
    {
        private readonly HostToolbarElement m_Toolbar = new HostToolbarElement();
        private readonly HostWindowWatcher m_WindowWatcher = new HostWindowWatcher();

        /// <summary>The company file open now, or null.</summary>
        public HostCompanyFile Company { get; private set; }

        public CompanyFile OpenCompany(string FileName, string userName, string password, FileOpenMode FileMode)
        {
            if (string.IsNullOrEmpty(FileName))
                throw new ArgumentException("No company file named.", "FileName");
            Company = new HostCompanyFile(FileName, FileMode);
            return Company;
        }

        public CompanyFile CreateCompany(string FileName)
        {
            return OpenCompany(FileName, null, null, FileOpenMode.FileModeSU);
        }

        public void CancelActivity()
        {
        }

        public void InvokeHelp(int helpTopicID)
        {
            throw new NotSupportedException("The stand-in host has no help.");
        }

        /// <summary>The add-in's toolbar button.</summary>
        public HostToolbarElement Toolbar
        {
            get { return m_Toolbar; }
        }

        /// <summary>Watches the host's windows opening and closing.</summary>
        public HostWindowWatcher WatchWindow()
        {
            return m_WindowWatcher;
        }

        /// <summary>Opens an embedded browser window.</summary>
        public HostEmbeddedBrowser OpenBrowser()
        {
            return new HostEmbeddedBrowser();
        }
    }

    public sealed class HostCompanyFile : CompanyFile
    {
        internal HostCompanyFile(string fileName, FileOpenMode mode)
        {
            FileName = fileName;
            Mode = mode;
            Lists = new HostLists();
            Transactions = new HostTransactions();
        }

        public string FileName { get; private set; }

        public FileOpenMode Mode { get; private set; }

        /// <summary>The company's lists (accounts, customers, items ...).</summary>
        public HostLists Lists { get; private set; }

        /// <summary>The company's transactions.</summary>
        public HostTransactions Transactions { get; private set; }

        public DataFileRecords get_DataFileRecords(string recordID)
        {
            throw new NotSupportedException("The stand-in host keeps no data file records.");
        }
    }
}
