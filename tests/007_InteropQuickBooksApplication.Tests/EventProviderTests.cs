namespace InteropQuickBooksApplication.Tests
{
    using System;
    using System.Runtime.InteropServices;
    using HostAccounting;
    using Interop.QuickBooks.Application;
    using Xunit;

    public class EventProviderTests
    {
        private readonly HostApplication m_App = new HostApplication();
        private readonly HostCompanyFile m_Company;
        private int m_Calls;

        public EventProviderTests()
        {
            m_Company = (HostCompanyFile)m_App.OpenCompany("test.company", "Admin", "", FileOpenMode.FileModeSU);
        }

        /// <summary>The provider the event interface names, created over the source as the runtime does.</summary>
        private static object Provider(Type eventInterface, object source)
        {
            ComEventInterfaceAttribute attr = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute));
            return Activator.CreateInstance(attr.EventProvider, source);
        }

        private static void Add(object provider, string eventName, Delegate handler)
        {
            provider.GetType().GetMethod("add_" + eventName).Invoke(provider, new object[] { handler });
        }

        private static void Remove(object provider, string eventName, Delegate handler)
        {
            provider.GetType().GetMethod("remove_" + eventName).Invoke(provider, new object[] { handler });
        }

        /// <summary>Adds the handler, changes the source, removes it, changes the source again.</summary>
        private void AssertReachesHandlerUntilRemoved(Type eventInterface, object source, string eventName, Delegate handler, Action change)
        {
            object provider = Provider(eventInterface, source);
            Add(provider, eventName, handler);
            change();
            Assert.Equal(1, m_Calls);
            Remove(provider, eventName, handler);
            change();
            Assert.Equal(1, m_Calls);
        }

        private void AddCustomer(HostList customers, string name)
        {
            HostListElement e = (HostListElement)customers.Add();
            e.Name = name;
            e.Save();
        }

        [Fact]
        public void ListsEvents()
        {
            HostList customers = (HostList)m_Company.Lists.GetList(QBListType.qbListCustomers);
            AssertReachesHandlerUntilRemoved(typeof(IListsEvents_Event), m_Company.Lists, "ListElementAdded",
                new IListsEvents_ListElementAddedEventHandler((type, id) => { Assert.Equal(QBListType.qbListCustomers, type); m_Calls++; }),
                () => AddCustomer(customers, "C" + customers.Count));
        }

        [Fact]
        public void FilteredListEvents()
        {
            HostList customers = (HostList)m_Company.Lists.GetList(QBListType.qbListCustomers);
            AssertReachesHandlerUntilRemoved(typeof(IFilteredListEvents_Event), customers, "ListElementInserted",
                new IFilteredListEvents_ListElementInsertedEventHandler((index, element) => { Assert.Same(customers.Item(index), element); m_Calls++; }),
                () => AddCustomer(customers, "C" + customers.Count));
        }

        [Fact]
        public void TransactionsEvents()
        {
            HostTransactions transactions = m_Company.Transactions;
            AssertReachesHandlerUntilRemoved(typeof(ITransactionsEvents_Event), transactions, "TransactionAdded",
                new ITransactionsEvents_TransactionAddedEventHandler(id => { Assert.Equal(transactions.Count, id); m_Calls++; }),
                () => transactions.Add(10m).Save());
        }

        [Fact]
        public void TransactionEvents()
        {
            HostTransaction invoice = m_Company.Transactions.Add(10m);
            invoice.Save();
            AssertReachesHandlerUntilRemoved(typeof(ITransactionEvents_Event), invoice, "TransactionPrinted",
                new ITransactionEvents_TransactionPrintedEventHandler(() => m_Calls++),
                () => invoice.Print());
        }

        [Fact]
        public void TxnLineItemReportEvents()
        {
            HostTransactions transactions = m_Company.Transactions;
            AssertReachesHandlerUntilRemoved(typeof(ITxnLineItemReportEvents_Event), transactions.Report, "ReportDataChanged",
                new ITxnLineItemReportEvents_ReportDataChangedEventHandler(() => m_Calls++),
                () => transactions.Add(10m).Save());
        }

        [Fact]
        public void ToolbarElementEvents()
        {
            AssertReachesHandlerUntilRemoved(typeof(IToolbarElementEvents_Event), m_App.Toolbar, "BuildMenu",
                new IToolbarElementEvents_BuildMenuEventHandler(() => m_Calls++),
                () => m_App.Toolbar.OpenMenu());
        }

        [Fact]
        public void ToolbarMenuItemEvents()
        {
            HostToolbarMenuItem item = m_App.Toolbar.AppendMenuItem("Export");
            AssertReachesHandlerUntilRemoved(typeof(IToolbarMenuItemEvents_Event), item, "Clicked",
                new IToolbarMenuItemEvents_ClickedEventHandler(window => { Assert.Equal("Home", window); m_Calls++; }),
                () => item.Click("Home"));
        }

        [Fact]
        public void WindowWatcherEvents()
        {
            HostWindowWatcher watcher = m_App.WatchWindow();
            AssertReachesHandlerUntilRemoved(typeof(IWindowWatcherEvents_Event), watcher, "WindowClosed",
                new IWindowWatcherEvents_WindowClosedEventHandler(window => { Assert.Equal("Invoice", window); m_Calls++; }),
                () => watcher.Close("Invoice"));
        }

        [Fact]
        public void EmbeddedBrowserEvents()
        {
            HostEmbeddedBrowser browser = m_App.OpenBrowser();
            AssertReachesHandlerUntilRemoved(typeof(IEmbeddedBrowserEvents_Event), browser, "DocumentComplete",
                new IEmbeddedBrowserEvents_DocumentCompleteEventHandler((ref object url) => { Assert.Equal("http://localhost/a.html", url); m_Calls++; }),
                () => browser.NavigateTo("http://localhost/a.html"));
        }

        [Fact]
        public void EachSinkForwardsOnlyItsOwnEventAndRemovalLeavesTheOthers()
        {
            HostList customers = (HostList)m_Company.Lists.GetList(QBListType.qbListCustomers);
            object provider = Provider(typeof(IListsEvents_Event), m_Company.Lists);
            int added = 0, deleted = 0;
            IListsEvents_ListElementAddedEventHandler onAdded = (type, id) => added++;
            IListsEvents_ListElementDeletedEventHandler onDeleted = (type, id) => deleted++;
            Add(provider, "ListElementAdded", onAdded);
            Add(provider, "ListElementDeleted", onDeleted);

            AddCustomer(customers, "A");
            Assert.Equal(1, added);
            Assert.Equal(0, deleted);

            Remove(provider, "ListElementAdded", onAdded);
            customers.Delete("A");
            AddCustomer(customers, "B");
            Assert.Equal(1, added);
            Assert.Equal(1, deleted);
            Assert.Equal(1, m_Company.Lists.ConnectionPointOf(typeof(IListsEvents)).Count);
        }

        [Fact]
        public void HandlerAddedAgainAfterTheLastRemovalIsCalled()
        {
            HostToolbarMenuItem item = m_App.Toolbar.AppendMenuItem("Export");
            object provider = Provider(typeof(IToolbarMenuItemEvents_Event), item);
            IToolbarMenuItemEvents_ClickedEventHandler onClicked = window => m_Calls++;
            Add(provider, "Clicked", onClicked);
            Remove(provider, "Clicked", onClicked);
            Add(provider, "Clicked", onClicked);
            item.Click("Home");
            Assert.Equal(1, m_Calls);
        }

        [Fact]
        public void DisposeUnadvisesTheSinksLeft()
        {
            HostTransactions transactions = m_Company.Transactions;
            object provider = Provider(typeof(ITransactionsEvents_Event), transactions);
            Add(provider, "TransactionAdded", new ITransactionsEvents_TransactionAddedEventHandler(id => m_Calls++));
            Add(provider, "TransactionDeleted", new ITransactionsEvents_TransactionDeletedEventHandler(id => m_Calls++));
            ((IDisposable)provider).Dispose();
            Assert.Equal(0, transactions.ConnectionPointOf(typeof(ITransactionsEvents)).Count);
            transactions.Add(10m).Save();
            Assert.Equal(0, m_Calls);
        }

        [Fact]
        public void BrowserAnswersComeFromTheHandlerOrStayAsTheHostSetThem()
        {
            HostEmbeddedBrowser browser = m_App.OpenBrowser();
            object provider = Provider(typeof(IEmbeddedBrowserEvents_Event), browser);
            Add(provider, "WindowResized", new IEmbeddedBrowserEvents_WindowResizedEventHandler(() => { }));
            Assert.False(browser.CanCreateShortcut());
            Assert.Null(browser.GetShortcutCommand());

            Add(provider, "CanCreateShortcut", new IEmbeddedBrowserEvents_CanCreateShortcutEventHandler((out bool ok) => ok = true));
            Add(provider, "GetShortcutCommand", new IEmbeddedBrowserEvents_GetShortcutCommandEventHandler((out string cmd) => cmd = "open:start"));
            Assert.True(browser.CanCreateShortcut());
            Assert.Equal("open:start", browser.GetShortcutCommand());
        }
    }
}
