// Example: the interop library's event plumbing against the stand-in host (stubs/HostAccounting).
// It opens a company, and for each event provider adds a handler, changes the source, removes
// the handler and changes the source again.
namespace InteropExample
{
    using System;
    using System.Runtime.InteropServices;
    using HostAccounting;
    using Interop.QuickBooks.Application;

    public static class Program
    {
        private static int s_Calls;

        public static int Main()
        {
            HostApplication app = new HostApplication();
            HostCompanyFile company = (HostCompanyFile)app.OpenCompany("Sample Company.company", "Admin", "", FileOpenMode.FileModeSU);
            Console.WriteLine("Opened " + company.FileName);

            HostLists lists = company.Lists;
            HostList customers = (HostList)lists.GetList(QBListType.qbListCustomers);
            HostTransactions transactions = company.Transactions;
            HostTransaction invoice = transactions.Add(120m);
            invoice.Save();
            HostToolbarMenuItem menuItem = app.Toolbar.AppendMenuItem("Export");
            HostEmbeddedBrowser browser = app.OpenBrowser();

            int failures = 0;
            failures += Show(typeof(IListsEvents_Event), lists, "ListElementAdded",
                new IListsEvents_ListElementAddedEventHandler((type, id) => Called("ListElementAdded(" + type + ", " + id + ")")),
                () => { HostListElement e = (HostListElement)customers.Add(); e.Name = "Customer " + (customers.Count + 1); e.Save(); });
            failures += Show(typeof(IFilteredListEvents_Event), customers, "ListElementInserted",
                new IFilteredListEvents_ListElementInsertedEventHandler((index, element) => Called("ListElementInserted(" + index + ", " + ((HostListElement)element).Name + ")")),
                () => { HostListElement e = (HostListElement)customers.Add(); e.Name = "Customer " + (customers.Count + 1); e.Save(); });
            failures += Show(typeof(ITransactionsEvents_Event), transactions, "TransactionAdded",
                new ITransactionsEvents_TransactionAddedEventHandler(id => Called("TransactionAdded(" + id + ")")),
                () => transactions.Add(75m).Save());
            failures += Show(typeof(ITransactionEvents_Event), invoice, "TransactionChanged",
                new ITransactionEvents_TransactionChangedEventHandler(() => Called("TransactionChanged() on transaction " + invoice.Id)),
                () => { invoice.Amount += 10m; invoice.Save(); });
            failures += Show(typeof(ITxnLineItemReportEvents_Event), transactions.Report, "ReportDataChanged",
                new ITxnLineItemReportEvents_ReportDataChangedEventHandler(() => Called("ReportDataChanged()")),
                () => transactions.Add(30m).Save());
            failures += Show(typeof(IToolbarElementEvents_Event), app.Toolbar, "Clicked",
                new IToolbarElementEvents_ClickedEventHandler(window => Called("toolbar Clicked(" + window + ")")),
                () => app.Toolbar.Click("Home"));
            failures += Show(typeof(IToolbarMenuItemEvents_Event), menuItem, "Clicked",
                new IToolbarMenuItemEvents_ClickedEventHandler(window => Called("menu item " + menuItem.Name + " Clicked(" + window + ")")),
                () => menuItem.Click("Home"));
            failures += Show(typeof(IWindowWatcherEvents_Event), app.WatchWindow(), "WindowOpened",
                new IWindowWatcherEvents_WindowOpenedEventHandler(window => Called("WindowOpened(" + window + ")")),
                () => app.WatchWindow().Open("Create Invoices"));
            failures += Show(typeof(IEmbeddedBrowserEvents_Event), browser, "DocumentComplete",
                new IEmbeddedBrowserEvents_DocumentCompleteEventHandler((ref object url) => Called("DocumentComplete(" + url + ")")),
                () => browser.NavigateTo("http://localhost/addin/start.html"));

            Console.WriteLine(failures == 0 ? "All 9 providers: handler called, and not called after removal." : failures + " provider(s) failed.");
            return failures == 0 ? 0 : 1;
        }

        private static void Called(string what)
        {
            s_Calls++;
            Console.WriteLine("    handler called: " + what);
        }

        /// <summary>
        /// Creates the provider the event interface names, as the runtime does when a handler is
        /// added to a coclass event, then adds the handler, changes the source, removes the
        /// handler and changes the source again.
        /// </summary>
        private static int Show(Type eventInterface, object source, string eventName, Delegate handler, Action change)
        {
            ComEventInterfaceAttribute attr = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute));
            object provider = Activator.CreateInstance(attr.EventProvider, source);
            Console.WriteLine(attr.EventProvider.Name + "." + eventName + ":");

            provider.GetType().GetMethod("add_" + eventName).Invoke(provider, new object[] { handler });
            s_Calls = 0;
            change();
            int withHandler = s_Calls;

            provider.GetType().GetMethod("remove_" + eventName).Invoke(provider, new object[] { handler });
            s_Calls = 0;
            change();
            int afterRemoval = s_Calls;
            Console.WriteLine("    after removal: " + (afterRemoval == 0 ? "not called" : "called " + afterRemoval + " time(s)"));

            ((IDisposable)provider).Dispose();
            return withHandler == 1 && afterRemoval == 0 ? 0 : 1;
        }
    }
}
