// Added declarations (not in the slices): the coclass interfaces. Each joins the base
// list of its XClass and carries the IID of its default interface where that is known (only
// then can it be ComImport with CoClass).
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Together, ComImport and CoClass let callers write `new Account()`. The compiler turns that
    /// into creating an AccountClass and casting the result to Account. A cast to a ComImport
    /// interface queries the COM object for the interface's GUID. If that GUID is not an interface
    /// the object implements, the cast throws InvalidCastException.
    /// </summary>
    [ComImport]
    [Guid("9C22A211-0480-11D2-9DEC-0008C7A08EBA")]
    [CoClass(typeof(AccountClass))]
    public interface Account : IAccount, IAccountEvents_Event
    {
    }

    /// <summary>
    /// Listing IEnumerable lets `foreach` run directly over a variable typed as this interface,
    /// with no cast to the class first. Removing it from the base list breaks every such loop over
    /// Accounts.
    /// </summary>
    [ComImport]
    [Guid("B4E07380-4C13-11D2-9DF9-00104BD190D5")]
    [CoClass(typeof(AccountsClass))]
    public interface Accounts : IAccounts, System.Collections.IEnumerable
    {
    }

    [ComImport]
    [Guid("3C391281-0CB3-11D3-BA79-00105AAAFF94")]
    [CoClass(typeof(AddInGoodiesClass))]
    public interface AddInGoodies : IAddInGoodies
    {
    }

    [ComImport]
    [Guid("2D1A1FB1-F35B-11D2-9E5A-00104BD190D5")]
    [CoClass(typeof(AddressLinesClass))]
    public interface AddressLines : IAddressLines, System.Collections.IEnumerable
    {
    }

    [ComImport]
    [Guid("53F31A3D-BF84-11D2-9E39-00104BD190D5")]
    [CoClass(typeof(AmountClass))]
    public interface Amount : IAmount
    {
    }

    /// <summary>
    /// Amount8 carries the same GUID as Amount because both expose IAmount as their default
    /// interface. Casting to either one queries for that one IID. The two differ only in which
    /// class `new` creates, Amount8Class here. Changing this GUID alone would make casts to Amount8
    /// fail while casts to Amount still work.
    /// </summary>
    [ComImport]
    [Guid("53F31A3D-BF84-11D2-9E39-00104BD190D5")]
    [CoClass(typeof(Amount8Class))]
    public interface Amount8 : IAmount
    {
    }

    /// <summary>
    /// Both criteria interfaces are inherited, so a single AmountCriteria variable reaches members
    /// of IAmountCriteria and ISingleAmountCriteria without casting. Only IAmountCriteria's IID is
    /// used when casting to AmountCriteria itself.
    /// </summary>
    [ComImport]
    [Guid("4C318970-2CB5-11D2-9DE5-00104BD190D5")]
    [CoClass(typeof(AmountCriteriaClass))]
    public interface AmountCriteria : IAmountCriteria, ISingleAmountCriteria
    {
    }

    /// <summary>
    /// The _Event interface adds the events of the source interface, so handlers attach with `+=`
    /// on an Application8 variable. Callers need no separate cast to IApplicationEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("FAC93D43-FFC2-11D1-9DEB-0008C7A08EBA")]
    [CoClass(typeof(Application8Class))]
    public interface Application8 : IApplication, IApplicationEvents_Event
    {
    }

    /// <summary>
    /// Through ITransactionEvents_Event, CashSale exposes the same transaction events as Invoice,
    /// CreditMemo and GeneralJournalTransaction. A handler written against that interface therefore
    /// serves all four.
    /// </summary>
    [ComImport]
    [Guid("F12BA996-F73E-11D2-80B0-00104BD23D1B")]
    [CoClass(typeof(CashSaleClass))]
    public interface CashSale : ICashSale, ITransactionEvents_Event
    {
    }

    /// <summary>
    /// Without ComImport, Guid and CoClass, this interface has no class behind it, so `new
    /// CashSaleItemLineItem()` does not compile. The same holds for every other interface declared
    /// without those three attributes in this file. Adding only CoClass is not enough, because the
    /// compiler honours it only together with ComImport.
    /// </summary>
    public interface CashSaleItemLineItem : ICashSaleItemLineItem
    {
    }

    public interface CashSaleItemLineItems : ICashSaleItemLineItems, IEnumerable
    {
    }

    public interface CashSales : ICashSales
    {
    }

    public interface Class : IClass
    {
    }

    public interface Classes : IClasses, System.Collections.IEnumerable
    {
    }

    /// <summary>
    /// CompanyFile adds ICompanyFileEvents_Event, so its events attach through `+=` like those of
    /// Account. Because it has no CoClass, a CompanyFile can only come from casting an object
    /// returned elsewhere.
    /// </summary>
    public interface CompanyFile : ICompanyFile, ICompanyFileEvents_Event
    {
    }

    public interface CreditMemo : ICreditMemo, ITransactionEvents_Event
    {
    }

    public interface CreditMemoItemLineItem : ICreditMemoItemLineItem
    {
    }

    public interface CreditMemoItemLineItems : ICreditMemoItemLineItems, IEnumerable
    {
    }

    public interface CreditMemos : ICreditMemos
    {
    }

    public interface CustType : ICustType
    {
    }

    [ComImport]
    [Guid("C2382DB0-4C2E-11D2-9DF9-00104BD190D5")]
    [CoClass(typeof(CustTypesClass))]
    public interface CustTypes : ICustTypes, IEnumerable
    {
    }

    [ComImport]
    [Guid("5B148D10-2AF2-11D2-9DE3-00104BD190D5")]
    [CoClass(typeof(CustomerMessageClass))]
    public interface CustomerMessage : ICustomerMessage
    {
    }

    [ComImport]
    [Guid("45CF2AB0-4CCB-11D2-9DF9-00104BD190D5")]
    [CoClass(typeof(CustomerMessagesClass))]
    public interface CustomerMessages : ICustomerMessages, IEnumerable
    {
    }

    [ComImport]
    [Guid("39744841-8EEB-11D2-BA3F-00105A298E0D")]
    [CoClass(typeof(CustomersClass))]
    public interface Customers : ICustomers, IEnumerable
    {
    }

    [ComImport]
    [Guid("59527EB1-E07E-11D2-BA68-00105AAAFF94")]
    [CoClass(typeof(DataFileRecordClass))]
    public interface DataFileRecord : IDataFileRecord
    {
    }

    [ComImport]
    [Guid("59527EB4-E07E-11D2-BA68-00105AAAFF94")]
    [CoClass(typeof(DataFileRecordsClass))]
    public interface DataFileRecords : IDataFileRecords, IEnumerable
    {
    }

    [ComImport]
    [Guid("26EDA2D0-ABFC-11D2-9E15-00104BD19098")]
    [CoClass(typeof(EmbeddedBrowserClass))]
    public interface EmbeddedBrowser : IEmbeddedBrowser, IEmbeddedBrowserEvents_Event
    {
    }

    [ComImport]
    [Guid("31D97C50-7B2C-11D2-9E21-00805FCBE839")]
    [CoClass(typeof(EmployeeClass))]
    public interface Employee : IEmployee
    {
    }

    /// <summary>
    /// Unlike Customers and Vendors, Employees has no ComImport. `foreach` still compiles through
    /// IEnumerable, but `new Employees()` does not.
    /// </summary>
    public interface Employees : IEmployees, System.Collections.IEnumerable
    {
    }

    [ComImport]
    [Guid("8F172294-F114-11D2-9E5A-00104BD190D5")]
    [CoClass(typeof(GeneralJournalLineItemClass))]
    public interface GeneralJournalLineItem : IGeneralJournalLineItem
    {
    }

    [ComImport]
    [Guid("8F172292-F114-11D2-9E5A-00104BD190D5")]
    [CoClass(typeof(GeneralJournalLineItemsClass))]
    public interface GeneralJournalLineItems : IGeneralJournalLineItems, System.Collections.IEnumerable
    {
    }

    [ComImport]
    [Guid("8F172293-F114-11D2-9E5A-00104BD190D5")]
    [CoClass(typeof(GeneralJournalTransactionClass))]
    public interface GeneralJournalTransaction : IGeneralJournalTransaction, ITransactionEvents_Event
    {
    }

    [ComImport]
    [Guid("8F172291-F114-11D2-9E5A-00104BD190D5")]
    [CoClass(typeof(GeneralJournalTransactionsClass))]
    public interface GeneralJournalTransactions : IGeneralJournalTransactions
    {
    }

    [ComImport]
    [Guid("B71A3271-4F54-11D3-BA90-00105AAAFF94")]
    [CoClass(typeof(GraphFactoryClass))]
    public interface GraphFactory : IGraphFactory
    {
    }

    [ComImport]
    [Guid("4B746205-E211-11D2-9E55-00104BD190D5")]
    [CoClass(typeof(InvoiceClass))]
    public interface Invoice : IInvoice, ITransactionEvents_Event
    {
    }

    [ComImport]
    [Guid("676D77B3-E96E-11D2-9E56-00104BD190D5")]
    [CoClass(typeof(InvoiceItemLineItemClass))]
    public interface InvoiceItemLineItem : IInvoiceItemLineItem
    {
    }

    [ComImport]
    [Guid("777E6F41-F0FB-11D2-9E5A-00104BD190D5")]
    [CoClass(typeof(InvoiceItemLineItemsClass))]
    public interface InvoiceItemLineItems : IInvoiceItemLineItems, IEnumerable
    {
    }

    [ComImport]
    [Guid("2FC4A538-E64C-11D2-9E56-00104BD190D5")]
    [CoClass(typeof(InvoicePaymentClass))]
    public interface InvoicePayment : IInvoicePayment
    {
    }

    [ComImport]
    [Guid("2FC4A537-E64C-11D2-9E56-00104BD190D5")]
    [CoClass(typeof(InvoicePaymentsClass))]
    public interface InvoicePayments : IInvoicePayments, IEnumerable
    {
    }

    [ComImport]
    [Guid("E587C1B3-E2F4-11D2-9E55-00104BD190D5")]
    [CoClass(typeof(InvoicesClass))]
    public interface Invoices : IInvoices
    {
    }

    [ComImport]
    [Guid("B936B753-061F-11D2-9DEC-0008C7A08EBA")]
    [CoClass(typeof(ItemClass))]
    public interface Item : IItem
    {
    }

    [ComImport]
    [Guid("DB659A90-4C2E-11D2-9DF9-00104BD190D5")]
    [CoClass(typeof(ItemsClass))]
    public interface Items : IItems, IEnumerable
    {
    }

    [ComImport]
    [Guid("197B4FC0-F5FC-11D2-9E5E-00104BD190D5")]
    [CoClass(typeof(JobInfoClass))]
    public interface JobInfo : IJobInfo
    {
    }

    [ComImport]
    [Guid("3ED86D77-176C-11D2-9E01-006097E0FCE5")]
    [CoClass(typeof(JobTypeClass))]
    public interface JobType : IJobType
    {
    }

    [ComImport]
    [Guid("5BC1BF10-4C32-11D2-9DF9-00104BD190D5")]
    [CoClass(typeof(JobTypesClass))]
    public interface JobTypes : IJobTypes, IEnumerable
    {
    }

    [ComImport]
    [Guid("A7C156B9-D18F-11D2-BA65-00105AAAFF94")]
    [CoClass(typeof(LinkedTransactionsClass))]
    public interface LinkedTransactions : ILinkedTransactions, IEnumerable
    {
    }

    [ComImport]
    [Guid("A7C156B5-D18F-11D2-BA65-00105AAAFF94")]
    [CoClass(typeof(LinkedTxnLineItemClass))]
    public interface LinkedTxnLineItem : ILinkedTxnLineItem
    {
    }

    [ComImport]
    [Guid("A7C156B7-D18F-11D2-BA65-00105AAAFF94")]
    [CoClass(typeof(LinkedTxnLineItemsClass))]
    public interface LinkedTxnLineItems : ILinkedTxnLineItems, IEnumerable
    {
    }

    [ComImport]
    [Guid("ED4D4113-8E1E-11D2-BA3D-00105A298E0D")]
    [CoClass(typeof(ListElementUIClass))]
    public interface ListElementUI : IListElementUI
    {
    }

    [ComImport]
    [Guid("8F17229B-F114-11D2-9E5A-00104BD190D5")]
    [CoClass(typeof(ListsClass))]
    public interface Lists : ILists, IListsEvents_Event
    {
    }

    [ComImport]
    [Guid("ED4D4111-8E1E-11D2-BA3D-00105A298E0D")]
    [CoClass(typeof(ListsUIClass))]
    public interface ListsUI : IListsUI
    {
    }

    [ComImport]
    [Guid("5907E326-6D05-11D2-9E10-00104BD190D5")]
    [CoClass(typeof(MemTransactionClass))]
    public interface MemTransaction : IMemTransaction
    {
    }

    [ComImport]
    [Guid("5907E327-6D05-11D2-9E10-00104BD190D5")]
    [CoClass(typeof(MemTransactionsClass))]
    public interface MemTransactions : IMemTransactions, IEnumerable
    {
    }

    [ComImport]
    [Guid("A07855E3-3939-11D3-A2E0-00805FFD8640")]
    [CoClass(typeof(MenusClass))]
    public interface Menus : IMenus
    {
    }

    [ComImport]
    [Guid("B936B75A-061F-11D2-9DEC-0008C7A08EBA")]
    [CoClass(typeof(NameClass))]
    public interface Name : IName
    {
    }

    [ComImport]
    [Guid("D30D5A70-4C2E-11D2-9DF9-00104BD190D5")]
    [CoClass(typeof(PayrollItemsClass))]
    public interface PayrollItems : IPayrollItems, IEnumerable
    {
    }

    [ComImport]
    [Guid("69DA2AB1-D70A-11D2-BA66-00105AAAFF94")]
    [CoClass(typeof(PermissionsClass))]
    public interface Permissions : IPermissions
    {
    }

    [ComImport]
    [Guid("76B39D81-E2D1-11D2-BA68-00105AAAFF94")]
    [CoClass(typeof(QBPropertyBagClass))]
    public interface QBPropertyBag : IQBPropertyBag, IEnumerable
    {
    }

    [ComImport]
    [Guid("4358BC60-3D13-11D2-9DF0-00104BD190D5")]
    [CoClass(typeof(SalesRepClass))]
    public interface SalesRep : ISalesRep
    {
    }

    [ComImport]
    [Guid("63C77B10-4C32-11D2-9DF9-00104BD190D5")]
    [CoClass(typeof(SalesRepsClass))]
    public interface SalesReps : ISalesReps, IEnumerable
    {
    }

    [ComImport]
    [Guid("044A1E20-20AF-11D2-9E0D-006097E0FCE5")]
    [CoClass(typeof(SelectionClass))]
    public interface Selection : ISelection, IEnumerable
    {
    }

    [ComImport]
    [Guid("E32A5341-0C55-11D2-9DED-0008C7A08EBA")]
    [CoClass(typeof(ShipMethodClass))]
    public interface ShipMethod : IShipMethod
    {
    }

    [ComImport]
    [Guid("96E6EE00-4C2E-11D2-9DF9-00104BD190D5")]
    [CoClass(typeof(ShipMethodsClass))]
    public interface ShipMethods : IShipMethods, IEnumerable
    {
    }

    /// <summary>
    /// The GUID is taken exactly as it stands. It must match the IID that IState's object answers
    /// to, whatever its final digits.
    /// </summary>
    [ComImport]
    [Guid("2E6939A0-D0DE-11D2-82DA-000000000000")]
    [CoClass(typeof(StateClass))]
    public interface State : IState
    {
    }

    [ComImport]
    [Guid("3827E080-D0CD-11D2-82DA-000000000000")]
    [CoClass(typeof(StatesClass))]
    public interface States : IStates, IEnumerable
    {
    }

    [ComImport]
    [Guid("E3099E90-3D15-11D2-9DF0-00104BD190D5")]
    [CoClass(typeof(StyleClass))]
    public interface Style : IStyle
    {
    }

    [ComImport]
    [Guid("B1823E37-9A4A-11D2-857F-000000000000")]
    [CoClass(typeof(StyleFieldsListClass))]
    public interface StyleFieldsList : IStyleFieldsList, System.Collections.IEnumerable
    {
    }

    [ComImport]
    [Guid("D38CB311-ABB9-11D2-85A0-000000000000")]
    [CoClass(typeof(StyleTableRowsListClass))]
    public interface StyleTableRowsList : IStyleTableRowsList, System.Collections.IEnumerable
    {
    }

    [ComImport]
    [Guid("B1823E39-9A4A-11D2-857F-000000000000")]
    [CoClass(typeof(StyleTablesListClass))]
    public interface StyleTablesList : IStyleTablesList, System.Collections.IEnumerable
    {
    }

    [ComImport]
    [Guid("88E99B50-98BC-11D2-857B-000000000000")]
    [CoClass(typeof(StylesClass))]
    public interface Styles : IStyles, System.Collections.IEnumerable
    {
    }

    [ComImport]
    [Guid("F7599D63-15BB-11D2-9DFE-006097E0FCE5")]
    [CoClass(typeof(TermClass))]
    public interface Term : ITerm
    {
    }

    [ComImport]
    [Guid("B32A5ED0-4C2E-11D2-9DF9-00104BD190D5")]
    [CoClass(typeof(TermsClass))]
    public interface Terms : ITerms, System.Collections.IEnumerable
    {
    }

    /// <summary>
    /// TextCriteria has no ComImport, yet it combines two criteria interfaces. It can be used as a
    /// declared type, but it cannot be created with `new`.
    /// </summary>
    public interface TextCriteria : ITextCriteria, ITextRangeCriteria
    {
    }

    [ComImport]
    [Guid("8F17229D-F114-11D2-9E5A-00104BD190D5")]
    [CoClass(typeof(TimeActivitiesClass))]
    public interface TimeActivities : ITimeActivities
    {
    }

    [ComImport]
    [Guid("C2FDE5B1-20BF-11D2-9DF4-0008C7A08EBA")]
    [CoClass(typeof(TimeActivityClass))]
    public interface TimeActivity : ITimeActivity
    {
    }

    [ComImport]
    [Guid("973878D2-0C63-11D2-B417-00805F930757")]
    [CoClass(typeof(ToDoClass))]
    public interface ToDo : IToDo
    {
    }

    [ComImport]
    [Guid("BC957590-4C15-11D2-9DF9-00104BD190D5")]
    [CoClass(typeof(ToDosClass))]
    public interface ToDos : IToDos, System.Collections.IEnumerable
    {
    }

    [ComImport]
    [Guid("D70813F4-76A6-11D3-A2AD-00500420E024")]
    [CoClass(typeof(ToolbarElementClass))]
    public interface ToolbarElement : IToolbarElement, IToolbarElementEvents_Event
    {
    }

    [ComImport]
    [Guid("8F17229A-F114-11D2-9E5A-00104BD190D5")]
    [CoClass(typeof(TransactionsClass))]
    public interface Transactions : ITransactions, ITransactionsEvents_Event
    {
    }

    [ComImport]
    [Guid("087C4A63-2AFE-11D2-9DFC-0008C7A08EBA")]
    [CoClass(typeof(TxByAccountEntriesClass))]
    public interface TxByAccountEntries : ITxByAccountEntries, System.Collections.IEnumerable
    {
    }

    [ComImport]
    [Guid("7EC219C2-1CCD-11D2-9E06-006097E0FCE5")]
    [CoClass(typeof(TxnLineItemFilterClass))]
    public interface TxnLineItemFilter : ITxnLineItemFilter
    {
    }

    [ComImport]
    [Guid("8B3389B0-62C4-11D2-9E06-00104BD190D5")]
    [CoClass(typeof(TxnLineItemReportClass))]
    public interface TxnLineItemReport : ITxnLineItemReport, ITxnLineItemReportEvents_Event
    {
    }

    [ComImport]
    [Guid("3ED86D73-176C-11D2-9E01-006097E0FCE5")]
    [CoClass(typeof(VendorTypeClass))]
    public interface VendorType : IVendorType
    {
    }

    [ComImport]
    [Guid("CA2EA1D0-4C2E-11D2-9DF9-00104BD190D5")]
    [CoClass(typeof(VendorTypesClass))]
    public interface VendorTypes : IVendorTypes, System.Collections.IEnumerable
    {
    }

    [ComImport]
    [Guid("39744843-8EEB-11D2-BA3F-00105A298E0D")]
    [CoClass(typeof(VendorsClass))]
    public interface Vendors : IVendors, System.Collections.IEnumerable
    {
    }

    [ComImport]
    [Guid("5B511291-F288-11D2-9E10-00105A08D378")]
    [CoClass(typeof(YTDItemClass))]
    public interface YTDItem : IYTDItem
    {
    }

    [ComImport]
    [Guid("5B511290-F288-11D2-9E10-00105A08D378")]
    [CoClass(typeof(YTDItemsClass))]
    public interface YTDItems : IYTDItems, System.Collections.IEnumerable
    {
    }

    /// <summary>
    /// The lowercase name is used as it stands. Its class, linkedTransactionClass, matches that
    /// spelling, and renaming either one breaks the CoClass link.
    /// </summary>
    [ComImport]
    [Guid("A7C156BC-D18F-11D2-BA65-00105AAAFF94")]
    [CoClass(typeof(linkedTransactionClass))]
    public interface linkedTransaction : ILinkedTransaction
    {
    }

    /// <summary>
    /// Application and Application8 share one GUID and the same base list. A cast to either one is
    /// the same query. `new Application()` creates ApplicationClass, while `new Application8()`
    /// creates Application8Class. Keep both GUIDs equal to the IApplication IID.
    /// </summary>
    [ComImport]
    [Guid("FAC93D43-FFC2-11D1-9DEB-0008C7A08EBA")]
    [CoClass(typeof(ApplicationClass))]
    public interface Application : IApplication, IApplicationEvents_Event
    {
    }
}
