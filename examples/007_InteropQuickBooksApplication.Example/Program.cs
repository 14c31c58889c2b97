// Example: the interop library's events against the stand-in host (stubs/HostAccounting). It
// opens a company, and for each of the 9 event sources, typed as its coclass interface, adds a
// handler with +=, changes the source, removes the handler with -= and changes the source again.
// The source hands each handler to the event provider its event interface names.
namespace InteropExample
{
    using System;
    using HostAccounting;
    using Interop.QuickBooks.Application;

    public static class Program
    {
        /// <summary>
        /// Counts handler calls; Show resets it before each change.
        /// </summary>
        private static int s_Calls;

        public static int Main()
        {
            HostApplication app = new HostApplication();
            HostCompanyFile company = (HostCompanyFile)app.OpenCompany("Sample Company.company", "Admin", "", FileOpenMode.FileModeSU);
            Console.WriteLine("Opened " + company.FileName);

            Lists lists = company.Lists;
            HostList customers = (HostList)lists.GetList(QBListType.qbListCustomers);
            // The same list typed as its coclass interface, so += and -= go through that
            // interface's event.
            FilteredList customerView = customers;
            HostTransactions transactions = company.Transactions;
            Transactions transactionSource = transactions;
            HostTransaction entry = transactions.Add(120m);
            entry.Save();
            GeneralJournalTransaction entrySource = entry;
            TxnLineItemReport report = transactions.Report;
            ToolbarElement toolbar = app.Toolbar;
            ToolbarMenuItem menuItem = toolbar.AppendMenuItem("Export", false, false);
            WindowWatcher watcher = app.WatchWindow();
            EmbeddedBrowser browser = app.OpenBrowser();

            int failures = 0;
            IListsEvents_ListElementAddedEventHandler onAdded = (type, id) => Called("ListElementAdded(" + type + ", " + id + ")");
            failures += Show("Lists.ListElementAdded", () => lists.ListElementAdded += onAdded, () => lists.ListElementAdded -= onAdded,
                () => AddCustomer(customers));
            IFilteredListEvents_ListElementInsertedEventHandler onInserted = (index, element) => Called("ListElementInserted(" + index + ", " + ((HostListElement)element).Name + ")");
            failures += Show("FilteredList.ListElementInserted", () => customerView.ListElementInserted += onInserted, () => customerView.ListElementInserted -= onInserted,
                () => AddCustomer(customers));
            ITransactionsEvents_TransactionAddedEventHandler onTxnAdded = id => Called("TransactionAdded(" + id + ")");
            failures += Show("Transactions.TransactionAdded", () => transactionSource.TransactionAdded += onTxnAdded, () => transactionSource.TransactionAdded -= onTxnAdded,
                () => transactions.Add(75m).Save());
            ITransactionEvents_TransactionChangedEventHandler onTxnChanged = () => Called("TransactionChanged() on transaction " + entry.Id + ", amount now " + entry.Amount);
            failures += Show("GeneralJournalTransaction.TransactionChanged", () => entrySource.TransactionChanged += onTxnChanged, () => entrySource.TransactionChanged -= onTxnChanged,
                () => { entry.Amount += 10m; entry.Save(); });
            ITxnLineItemReportEvents_ReportDataChangedEventHandler onReport = () => Called("ReportDataChanged()");
            failures += Show("TxnLineItemReport.ReportDataChanged", () => report.ReportDataChanged += onReport, () => report.ReportDataChanged -= onReport,
                () => transactions.Add(30m).Save());
            IToolbarElementEvents_ClickedEventHandler onToolbar = window => Called("toolbar Clicked(" + window + ")");
            failures += Show("ToolbarElement.Clicked", () => toolbar.Clicked += onToolbar, () => toolbar.Clicked -= onToolbar,
                () => app.Toolbar.Click("Home"));
            IToolbarMenuItemEvents_ClickedEventHandler onMenuItem = window => Called("menu item " + ((HostToolbarMenuItem)menuItem).Name + " Clicked(" + window + ")");
            failures += Show("ToolbarMenuItem.Clicked", () => menuItem.Clicked += onMenuItem, () => menuItem.Clicked -= onMenuItem,
                () => ((HostToolbarMenuItem)menuItem).Click("Home"));
            IWindowWatcherEvents_WindowOpenedEventHandler onOpened = window => Called("WindowOpened(" + window + ")");
            failures += Show("WindowWatcher.WindowOpened", () => watcher.WindowOpened += onOpened, () => watcher.WindowOpened -= onOpened,
                () => app.WatchWindow().Open("Create Invoices"));
            // The DocumentComplete delegate takes its argument by ref, so the lambda must declare
            // ref object url.
            IEmbeddedBrowserEvents_DocumentCompleteEventHandler onComplete = (ref object url) => Called("DocumentComplete(" + url + ")");
            failures += Show("EmbeddedBrowser.DocumentComplete", () => browser.DocumentComplete += onComplete, () => browser.DocumentComplete -= onComplete,
                () => browser.NavigateTo("http://localhost/addin/start.html"));

            // failures grows by at most one per Show call, so it counts failed sources out of the
            // 9.
            Console.WriteLine(failures == 0 ? "All 9 event sources: handler called, and not called after removal." : failures + " event source(s) failed.");
            return failures == 0 ? 0 : 1;
        }

        private static void Called(string what)
        {
            s_Calls++;
            Console.WriteLine("    handler called: " + what);
        }

        private static void AddCustomer(HostList customers)
        {
            HostListElement e = (HostListElement)customers.Add();
            e.Name = "Customer " + (customers.Count + 1);
            e.Save();
        }

        /// <summary>
        /// Adds the handler with +=, changes the source, removes the handler with -= and changes
        /// the source again.
        /// </summary>
        private static int Show(string eventName, Action add, Action remove, Action change)
        {
            Console.WriteLine(eventName + ":");
            add();
            // Reset after adding the handler, so only calls raised by the change are counted.
            s_Calls = 0;
            change();
            int withHandler = s_Calls;

            remove();
            // Reset again, so any call counted now comes from a handler that should be gone.
            s_Calls = 0;
            change();
            int afterRemoval = s_Calls;
            Console.WriteLine("    after removal: " + (afterRemoval == 0 ? "not called" : "called " + afterRemoval + " time(s)"));
            // Passes only when the handler ran exactly once with it attached and never after
            // removal. A handler attached twice also fails.
            return withHandler == 1 && afterRemoval == 0 ? 0 : 1;
        }
    }
}
