/*
 * Declares the COM interop contracts for an embedded browser window and for employee records with
 * their payroll sub-entries. IEmbeddedBrowser is a dual interface that navigates, writes HTML and
 * gets or sets window rectangles and resize limits. IEmbeddedBrowserEvents is the dispatch-only
 * callback interface that the window raises, and one delegate type is declared for each event.
 * IEmployee extends IListElement with record calls and with add, get-nth and delete methods that
 * return IEmployeePayrollItem, ILocalTax or IDirectDeposit entries. Late-bound calls select
 * members by DispId, while vtable calls on the dual interfaces depend on declaration order, so
 * members must not be reordered.
 */
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM type, so the GUID, the
    /// member order and the DispIds must match that type's own definition.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("26EDA2D0-ABFC-11D2-9E15-00104BD19098")]
    public interface IEmbeddedBrowser
    {
        [DispId(3)]
        void NavigateTo([In, MarshalAs(UnmanagedType.BStr)] string url);
        [DispId(5)]
        void OpenPage([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.BStr)] string title);
        /// <summary>
        /// appendCR is a bool on a COM interface, so the interop marshaller passes it as
        /// VARIANT_BOOL by default.
        /// </summary>
        [DispId(6)]
        void Write([In, MarshalAs(UnmanagedType.BStr)] string htmlText, [In] bool appendCR);
        [DispId(7)]
        void ClosePage();
        [DispId(11)]
        void BringToFront();
        /// <summary>
        /// The four out ints come back in left, top, right, bottom order, and SetClientRect takes
        /// that same order; a left of 10 and a right of 410 give a width of 400.
        /// </summary>
        [DispId(13)]
        void GetClientRect(out int pLeft, out int pTop, out int pRight, out int pBottom);
        [DispId(14)]
        void SetClientRect([In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom);
        [DispId(15)]
        void GetContentRect(out int pLeft, out int pTop, out int pRight, out int pBottom);
        [DispId(16)]
        void SetContentRect([In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom);
        /// <summary>
        /// Each resize limit is a horizontal and vertical pair, with matching getters that use out
        /// parameters and setters that use in parameters.
        /// </summary>
        [DispId(17)]
        void GetMinResizeConstraints(out int horz, out int vert);
        [DispId(18)]
        void SetMinResizeConstraints([In] int horz, [In] int vert);
        [DispId(19)]
        void GetMaxResizeConstraints(out int horz, out int vert);
        [DispId(20)]
        void SetMaxResizeConstraints([In] int horz, [In] int vert);
        [DispId(21)]
        void CloseBrowserWindow();
    }
    /// <summary>
    /// The source raises these through IDispatch::Invoke, so a managed sink's methods are matched
    /// by DispId, not by name or vtable position.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("F0302CE0-B222-11D2-9E17-00104BD19098")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IEmbeddedBrowserEvents
    {
        /// <summary>
        /// pURL is a VARIANT passed by reference, so it arrives as a boxed object whose runtime
        /// type must be checked before use.
        /// </summary>
        [DispId(1)]
        void DocumentComplete([In, MarshalAs(UnmanagedType.Struct)] ref object pURL);
        [DispId(2)]
        void BrowserClosing();
        /// <summary>
        /// The browser reads the command string back from the ref BSTR after the call returns.
        /// </summary>
        [DispId(3)]
        void GetSaveDesktopCommand([MarshalAs(UnmanagedType.BStr)] ref string commandString);
        /// <summary>
        /// Callback that returns its answer through the ref parameter; a sink that does not set it
        /// leaves the caller's value.
        /// </summary>
        [DispId(4)]
        void CanCreateShortcut(ref bool retVal);
        [DispId(5)]
        void GetShortcutCommand([MarshalAs(UnmanagedType.BStr)] ref string commandString);
        [DispId(6)]
        void WindowResized();
        [DispId(7)]
        void RefreshWindow();
        [DispId(8)]
        void SettingChanged([In] int systemParameterInfo);
    }
    /// <summary>
    /// The three delegates that answer the browser use out where the interface uses ref, so C#
    /// requires each handler to assign that value before returning.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEmbeddedBrowserEvents_BrowserClosingEventHandler();
    [ComVisible(false)]
    public delegate void IEmbeddedBrowserEvents_CanCreateShortcutEventHandler(out bool retVal);
    [ComVisible(false)]
    public delegate void IEmbeddedBrowserEvents_DocumentCompleteEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object pURL);
    [ComVisible(false)]
    public delegate void IEmbeddedBrowserEvents_GetSaveDesktopCommandEventHandler([MarshalAs(UnmanagedType.BStr)] out string commandString);
    [ComVisible(false)]
    public delegate void IEmbeddedBrowserEvents_GetShortcutCommandEventHandler([MarshalAs(UnmanagedType.BStr)] out string commandString);
    [ComVisible(false)]
    public delegate void IEmbeddedBrowserEvents_RefreshWindowEventHandler();
    [ComVisible(false)]
    public delegate void IEmbeddedBrowserEvents_SettingChangedEventHandler([In] int systemParameterInfo);
    [ComVisible(false)]
    public delegate void IEmbeddedBrowserEvents_WindowResizedEventHandler();
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("31D97C50-7B2C-11D2-9E21-00805FCBE839")]
    public interface IEmployee : IListElement
    {
        [DispId(9)]
        void Edit();
        [DispId(10)]
        void Delete();
        [DispId(11)]
        void Abort();
        [DispId(12)]
        void Save();
        [DispId(13)]
        void Validate();
        [DispId(14)]
        void Clear();
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [DispId(60)]
        void SetAddress([In, MarshalAs(UnmanagedType.BStr)] string street1, [In, MarshalAs(UnmanagedType.BStr)] string street2, [In, MarshalAs(UnmanagedType.BStr)] string City, [In] QBState StateID, [In, MarshalAs(UnmanagedType.BStr)] string zip);
        /// <summary>
        /// Class is a get_/set_ method pair on one DispId rather than a C# property, because the
        /// getter returns the Class interface while the setter takes a VARIANT object, and a C#
        /// property can have only one type.
        /// </summary>
        [DispId(75)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Class get_Class();
        [DispId(75)]
        void set_Class([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// The year is passed as a 16-bit short.
        /// </summary>
        [DispId(81)]
        [return: MarshalAs(UnmanagedType.Interface)]
        YTDItems GetYTDItemsForYear([In] short year);
        /// <summary>
        /// Earnings, custom items, local taxes and direct deposits all follow the same pattern: Add
        /// returns an entry interface, GetNth fetches one by a short index, and Delete takes that
        /// same kind of index.
        /// </summary>
        [DispId(92)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEmployeePayrollItem AddEarnings();
        [DispId(93)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEmployeePayrollItem GetNthEarnings([In] short i);
        [DispId(94)]
        void DeleteEarnings([In] short i);
        [DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEmployeePayrollItem AddCustomItem();
        [DispId(103)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEmployeePayrollItem GetNthCustomItem([In] short i);
        [DispId(104)]
        void DeleteCustomItem([In] short i);
        [DispId(112)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILocalTax AddLocalTax();
        [DispId(113)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILocalTax GetNthLocalTax([In] short i);
        [DispId(114)]
        void DeleteLocalTax([In] short i);
        [DispId(122)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDirectDeposit AddDirDep();
        [DispId(123)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDirectDeposit GetNthDirDep([In] short i);
        [DispId(124)]
        void DeleteDirDep([In] short i);
    }
    /// <summary>
    /// DispId appears on each property and on each of its accessors, so the get and put calls map
    /// to the same dispatch id.
    /// </summary>
    [ComImport]
    [Guid("8DB217B0-809E-11D2-9E22-00805FCBE839")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDirectDeposit
    {
        [DispId(1)]
        string BankName
        {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(2)]
        string RoutingNumber
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(3)]
        string AccountNumber
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(3)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(4)]
        short AccountType
        {
            [DispId(4)]
            get;
            [DispId(4)]
            [param: In]
            set;
        }
        /// <summary>
        /// Amount uses the same get_/set_ split as IEmployee.get_Class: the getter yields IAmount,
        /// and the setter accepts any VARIANT-compatible object.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAmount get_Amount();
        [DispId(5)]
        void set_Amount([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("B60E3360-80A4-11D2-9E22-00805FCBE839")]
    public interface IEmployeePayrollItem
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PayrollItem get_PayrollItem();
        [DispId(1)]
        void set_PayrollItem([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAmount get_Amount();
        [DispId(2)]
        void set_Amount([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// Amount and Limit both pair an IAmount getter with a VARIANT setter; DispIds 1 to 3 here
        /// apply only within this interface.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAmount get_Limit();
        [DispId(3)]
        void set_Limit([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }
}
