namespace InteropQuickBooksApplication.Tests
{
    using System;
    using HostAccounting;
    using Interop.QuickBooks.Application;
    using Xunit;

    /// <summary>
    /// A caller subscribes with += on a stand-in source typed as its coclass interface; the
    /// source hands the handler to the provider its event interface names, which advises a sink
    /// helper on the source's connection point.
    /// </summary>
    public class EventProviderTests
    {
        /// <summary>
        /// A new host per test makes m_Calls and the connection-point counts start at zero.
        /// </summary>
        private readonly HostApplication m_App = new HostApplication();
        private readonly HostCompanyFile m_Company;
        private int m_Calls;

        public EventProviderTests()
        {
            // The cast to the host type reaches members such as ConnectionPointOf that the coclass
            // interface lacks.
            m_Company = (HostCompanyFile)m_App.OpenCompany("test.company", "Admin", "", FileOpenMode.FileModeSU);
        }

        /// <summary>Adds the handler, changes the source, removes it, changes the source again.</summary>
        private void AssertReachesHandlerUntilRemoved(Action add, Action remove, Action change)
        {
            add();
            change();
            // One call shows the add reached the sink. The same count after the second change
            // shows the removal stopped forwarding.
            Assert.Equal(1, m_Calls);
            remove();
            change();
            Assert.Equal(1, m_Calls);
        }

        private static HostListElement AddCustomer(IList customers, string name)
        {
            HostListElement e = (HostListElement)customers.Add();
            e.Name = name;
            e.Save();
            return e;
        }

        [Fact]
        public void ListsEvents()
        {
            Lists lists = m_Company.Lists;
            IList customers = lists.GetList(QBListType.qbListCustomers);
            QBListType seenType = QBListType.qbListAccounts;
            int seenId = 0;
            // The handler records its arguments to show they pass through the sink unchanged.
            IListsEvents_ListElementAddedEventHandler onAdded = (type, id) => { seenType = type; seenId = id; m_Calls++; };

            lists.ListElementAdded += onAdded;
            HostListElement added = AddCustomer(customers, "A");
            Assert.Equal(1, m_Calls);
            Assert.Equal(QBListType.qbListCustomers, seenType);
            Assert.Equal(added.Id, seenId);

            lists.ListElementAdded -= onAdded;
            AddCustomer(customers, "B");
            Assert.Equal(1, m_Calls);
        }

        [Fact]
        public void FilteredListEvents()
        {
            FilteredList customers = (FilteredList)m_Company.Lists.GetList(QBListType.qbListCustomers);
            // The index must already point at the new element when the event arrives.
            IFilteredListEvents_ListElementInsertedEventHandler onInserted = (index, element) => { Assert.Same(customers.Item(index), element); m_Calls++; };
            // The name uses m_Calls, so the two customers are "C0" and "C1".
            AssertReachesHandlerUntilRemoved(() => customers.ListElementInserted += onInserted, () => customers.ListElementInserted -= onInserted,
                () => AddCustomer((IList)customers, "C" + m_Calls));
        }

        [Fact]
        public void TransactionsEvents()
        {
            HostTransactions transactions = m_Company.Transactions;
            // The handler is subscribed through the coclass interface, which is the path that goes
            // through the event provider.
            Transactions source = transactions;
            // The new id is expected to equal the count after the add.
            ITransactionsEvents_TransactionAddedEventHandler onAdded = id => { Assert.Equal(transactions.Count, id); m_Calls++; };
            AssertReachesHandlerUntilRemoved(() => source.TransactionAdded += onAdded, () => source.TransactionAdded -= onAdded,
                () => transactions.Add(10m).Save());
        }

        [Fact]
        public void TransactionEvents()
        {
            HostTransaction txn = m_Company.Transactions.Add(10m);
            // The transaction is saved before the handler is added, so only Print can reach it.
            txn.Save();
            GeneralJournalTransaction source = txn;
            ITransactionEvents_TransactionPrintedEventHandler onPrinted = () => m_Calls++;
            AssertReachesHandlerUntilRemoved(() => source.TransactionPrinted += onPrinted, () => source.TransactionPrinted -= onPrinted,
                () => txn.Print());
        }

        [Fact]
        public void TxnLineItemReportEvents()
        {
            HostTransactions transactions = m_Company.Transactions;
            TxnLineItemReport report = transactions.Report;
            ITxnLineItemReportEvents_ReportDataChangedEventHandler onChanged = () => m_Calls++;
            AssertReachesHandlerUntilRemoved(() => report.ReportDataChanged += onChanged, () => report.ReportDataChanged -= onChanged,
                () => transactions.Add(10m).Save());
        }

        [Fact]
        public void ToolbarElementEvents()
        {
            ToolbarElement toolbar = m_App.Toolbar;
            IToolbarElementEvents_BuildMenuEventHandler onBuildMenu = () => m_Calls++;
            AssertReachesHandlerUntilRemoved(() => toolbar.BuildMenu += onBuildMenu, () => toolbar.BuildMenu -= onBuildMenu,
                () => m_App.Toolbar.OpenMenu());
        }

        [Fact]
        public void ToolbarMenuItemEvents()
        {
            ToolbarMenuItem item = m_App.Toolbar.AppendMenuItem("Export", false, false);
            IToolbarMenuItemEvents_ClickedEventHandler onClicked = window => { Assert.Equal("Home", window); m_Calls++; };
            AssertReachesHandlerUntilRemoved(() => item.Clicked += onClicked, () => item.Clicked -= onClicked,
                () => ((HostToolbarMenuItem)item).Click("Home"));
        }

        [Fact]
        public void WindowWatcherEvents()
        {
            HostWindowWatcher watcher = m_App.WatchWindow();
            WindowWatcher source = watcher;
            IWindowWatcherEvents_WindowClosedEventHandler onClosed = window => { Assert.Equal("Invoice", window); m_Calls++; };
            AssertReachesHandlerUntilRemoved(() => source.WindowClosed += onClosed, () => source.WindowClosed -= onClosed,
                () => watcher.Close("Invoice"));
        }

        [Fact]
        public void EmbeddedBrowserEvents()
        {
            EmbeddedBrowser browser = m_App.OpenBrowser();
            // The url arrives by ref as an object.
            IEmbeddedBrowserEvents_DocumentCompleteEventHandler onComplete = (ref object url) => { Assert.Equal("http://localhost/a.html", url); m_Calls++; };
            AssertReachesHandlerUntilRemoved(() => browser.DocumentComplete += onComplete, () => browser.DocumentComplete -= onComplete,
                () => browser.NavigateTo("http://localhost/a.html"));
        }

        [Fact]
        public void ProviderOverASourceThatIsNoConnectionPointContainerFailsAtConstruction()
        {
            // The provider casts its source to a connection-point container when it is
            // constructed, so a plain object fails there and not at the first +=.
            Assert.Throws<InvalidCastException>(() => new IListsEvents_EventProvider(new object()));
        }

        [Fact]
        public void RemovingAHandlerNeverAddedDoesNothing()
        {
            Lists lists = m_Company.Lists;
            IList customers = lists.GetList(QBListType.qbListCustomers);
            IListsEvents_ListElementAddedEventHandler onAdded = (type, id) => m_Calls++;
            IListsEvents_ListElementAddedEventHandler never = (type, id) => { };

            // Removing a handler that was never added does nothing, both before any add and after
            // one.
            lists.ListElementAdded -= never;
            lists.ListElementAdded += onAdded;
            lists.ListElementAdded -= never;
            AddCustomer(customers, "A");
            Assert.Equal(1, m_Calls);
            // One advised sink remains, the one for onAdded.
            Assert.Equal(1, m_Company.Lists.ConnectionPointOf(typeof(IListsEvents)).Count);
        }

        [Fact]
        public void HandlerAddedTwiceNeedsTwoRemovals()
        {
            HostWindowWatcher watcher = m_App.WatchWindow();
            WindowWatcher source = watcher;
            IWindowWatcherEvents_WindowOpenedEventHandler onOpened = window => m_Calls++;
            // Each += adds its own sink, so one event reaches the handler twice, and each -= takes
            // away one of them.
            source.WindowOpened += onOpened;
            source.WindowOpened += onOpened;
            watcher.Open("Invoice");
            Assert.Equal(2, m_Calls);

            source.WindowOpened -= onOpened;
            watcher.Open("Invoice");
            Assert.Equal(3, m_Calls);

            source.WindowOpened -= onOpened;
            watcher.Open("Invoice");
            Assert.Equal(3, m_Calls);
        }

        [Fact]
        public void EachSinkForwardsOnlyItsOwnEventAndRemovalLeavesTheOthers()
        {
            Lists lists = m_Company.Lists;
            IList customers = lists.GetList(QBListType.qbListCustomers);
            // Each event has its own sink, so removing the ListElementAdded handler leaves the
            // ListElementDeleted handler advised.
            int added = 0, deleted = 0;
            IListsEvents_ListElementAddedEventHandler onAdded = (type, id) => added++;
            IListsEvents_ListElementDeletedEventHandler onDeleted = (type, id) => deleted++;
            lists.ListElementAdded += onAdded;
            lists.ListElementDeleted += onDeleted;

            AddCustomer(customers, "A");
            Assert.Equal(1, added);
            Assert.Equal(0, deleted);

            lists.ListElementAdded -= onAdded;
            customers.Delete("A");
            AddCustomer(customers, "B");
            Assert.Equal(1, added);
            Assert.Equal(1, deleted);
            Assert.Equal(1, m_Company.Lists.ConnectionPointOf(typeof(IListsEvents)).Count);
        }

        [Fact]
        public void HandlerAddedAgainAfterTheLastRemovalIsCalled()
        {
            HostToolbarMenuItem item = (HostToolbarMenuItem)m_App.Toolbar.AppendMenuItem("Export", false, false);
            ToolbarMenuItem source = item;
            IToolbarMenuItemEvents_ClickedEventHandler onClicked = window => m_Calls++;
            source.Clicked += onClicked;
            // Removing the last handler and adding it again must advise a working sink again.
            source.Clicked -= onClicked;
            source.Clicked += onClicked;
            item.Click("Home");
            Assert.Equal(1, m_Calls);
        }

        [Fact]
        public void DisposeUnadvisesTheSinksLeft()
        {
            HostTransactions transactions = m_Company.Transactions;
            // The provider is built directly here so that Dispose can be called on it; the
            // connection point must then be empty.
            ITransactionsEvents_EventProvider provider = new ITransactionsEvents_EventProvider(transactions);
            ITransactionsEvents_Event events = provider;
            events.TransactionAdded += id => m_Calls++;
            events.TransactionDeleted += id => m_Calls++;
            provider.Dispose();
            Assert.Equal(0, transactions.ConnectionPointOf(typeof(ITransactionsEvents)).Count);
            transactions.Add(10m).Save();
            Assert.Equal(0, m_Calls);
        }

        [Fact]
        public void DisposeUnadvisesTheBrowserSinksLeft()
        {
            HostEmbeddedBrowser browser = m_App.OpenBrowser();
            IEmbeddedBrowserEvents_EventProvider provider = new IEmbeddedBrowserEvents_EventProvider(browser);
            IEmbeddedBrowserEvents_Event events = provider;
            events.DocumentComplete += (ref object url) => m_Calls++;
            events.WindowResized += () => m_Calls++;
            provider.Dispose();
            Assert.Equal(0, browser.ConnectionPointOf(typeof(IEmbeddedBrowserEvents)).Count);
            browser.NavigateTo("http://localhost/a.html");
            Assert.Equal(0, m_Calls);
        }

        [Fact]
        public void BrowserAnswersComeFromTheHandlerOrStayAsTheHostSetThem()
        {
            HostEmbeddedBrowser browser = m_App.OpenBrowser();
            EmbeddedBrowser source = browser;
            // A handler for an unrelated event does not set the out answers, so the host's
            // defaults, false and null, remain.
            source.WindowResized += () => { };
            Assert.False(browser.CanCreateShortcut());
            Assert.Null(browser.GetShortcutCommand());

            // Values the handlers assign to their out parameters are what the host gets back.
            source.CanCreateShortcut += (out bool ok) => ok = true;
            source.GetShortcutCommand += (out string cmd) => cmd = "open:start";
            Assert.True(browser.CanCreateShortcut());
            Assert.Equal("open:start", browser.GetShortcutCommand());
        }
    }
}
