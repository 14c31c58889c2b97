/*
 * Connects managed handlers for the toolbar menu item's Clicked event to a COM connection point,
 * and declares managed wrappers for several of the application's COM classes plus one enum. The
 * event provider holds the event source only weakly. The first add_Clicked looks up the connection
 * point, and each handler gets its own sink helper advised on it, whose cookie is kept in a shared
 * list so remove_Clicked can unadvise it. Dispose and the finalizer hand that state to a shared
 * cleanup helper, and add, remove and cleanup all run under a lock on the provider. The classes
 * after it have no managed bodies: each extern member is forwarded by the runtime to the COM
 * object under its dispatch id.
 */
#pragma warning disable 1591

namespace Interop.QuickBooks.Application
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class IToolbarMenuItemEvents_EventProvider : IToolbarMenuItemEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Held weakly so the provider does not keep the event source alive; Init reads Target, so
        /// the source must still exist when the first handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One sink helper per added handler, in add order; null before the first add and again
        /// after the last remove, which is how remove_Clicked tells there is nothing to unadvise.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected, either not yet or no longer; add_Clicked checks it to decide
        /// whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from add_Clicked with the lock held, so two first adds on different threads
        /// cannot both look up the connection point and each create a list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The event interface's IID built from 16 bytes in the layout the Guid(byte[])
            // constructor takes; FindConnectionPoint matches the source's connection point by it.
            Guid IID_IToolbarMenuItemEvents = new Guid(new byte[] { 1, 28, 205, 208, 54, 124, 211, 17, 162, 178, 0, 80, 4, 32, 224, 36 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID_IToolbarMenuItemEvents, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A fresh list also replaces the null that remove_Clicked leaves after the last
            // handler goes, so adding again after everything was removed starts from an empty
            // list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call advises a new sink, even for a delegate already added, so adding the same
        /// handler twice leaves two sinks advised on the connection point.
        /// </summary>
        public void add_Clicked(IToolbarMenuItemEvents_ClickedEventHandler handler)
        {
            IToolbarMenuItemEvents_SinkHelper _SinkHelper;
            int _dwCookie;
            bool __GuardTaken = false;
            try
            {
                // Locks on the provider itself, the same object Cleanup locks, so adds, removes
                // and cleanup never interleave; the ref flag lets the finally release only a lock
                // that was actually taken.
                System.Threading.Monitor.Enter(this, ref __GuardTaken);
                if ((this.m_ConnectionPoint == null))
                {
                    Init();
                }
                _SinkHelper = new IToolbarMenuItemEvents_SinkHelper();
                _dwCookie = 0;
                // Advise runs before the helper is recorded, so if it throws, the list gets no
                // entry for a sink that was never connected.
                this.m_ConnectionPoint.Advise(_SinkHelper, out _dwCookie);
                // The cookie identifies this one advise on the connection point; Unadvise needs it
                // later to disconnect exactly this sink.
                _SinkHelper.m_dwCookie = _dwCookie;
                _SinkHelper.m_ClickedDelegate = handler;
                this.m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                if (__GuardTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes only the first sink whose delegate equals the handler; delegate equality
        /// compares target and method, so a separately created delegate for the same method still
        /// matches. A handler never added, or a call before any add, changes nothing.
        /// </summary>
        public void remove_Clicked(IToolbarMenuItemEvents_ClickedEventHandler handler)
        {
            int _cnt;
            int _step;
            IToolbarMenuItemEvents_SinkHelper _SinkHelper;
            bool __GuardTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref __GuardTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    _cnt = this.m_aEventSinkHelpers.Count;
                    // _cnt is read once, but the loop breaks right after its only RemoveAt, so the
                    // shifted indices after the removal are never visited.
                    for (_step = 0; (_step < _cnt); _step = (_step + 1))
                    {
                        _SinkHelper = ((IToolbarMenuItemEvents_SinkHelper)(this.m_aEventSinkHelpers[_step]));
                        if (((_SinkHelper.m_ClickedDelegate != null) 
                                    && _SinkHelper.m_ClickedDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(_step);
                            this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                            // With other sinks left, the connection stays open. Example: with two
                            // handlers added, removing the first sees _cnt 2, unadvises only its
                            // sink and breaks; removing the second later sees _cnt 1 and falls
                            // through to the release below.
                            if ((_cnt > 1))
                            {
                                break;
                            }
                            // ReleaseComObject accepts only runtime-callable wrappers, hence the
                            // IsComObject check; both fields then go back to null, so the next
                            // add_Clicked runs Init again.
                            if (System.Runtime.InteropServices.Marshal.IsComObject(this.m_ConnectionPoint)) System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (__GuardTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast throws here if the container does not implement IConnectionPointContainer;
        /// nothing is connected until a handler is added. The false flag makes this a short weak
        /// reference, which does not track resurrection.
        /// </summary>
        public IToolbarMenuItemEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// The finalizer of a generated event provider: unadvises the sinks still connected and
        /// releases the connection point. Dispose runs it directly.
        /// </summary>
        ~IToolbarMenuItemEvents_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Passes the connection point, the sink list and a way to read each helper's cookie to the
        /// shared cleanup helper, under the same lock as add and remove; the fields go by ref, so
        /// that helper can change the provider's own fields.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
                EventProviderCleanup.Run(ref m_ConnectionPoint, ref m_aEventSinkHelpers, h => ((IToolbarMenuItemEvents_SinkHelper)h).m_dwCookie);
        }

        public void Dispose()
        {
            // Cleanup runs first; suppressing finalization afterwards keeps the finalizer from
            // running Cleanup a second time on the same object.
            this.Cleanup();
            GC.SuppressFinalize(this);
        }

        // The event interface's events: each is kept by its add_/remove_ method.
        event IToolbarMenuItemEvents_ClickedEventHandler IToolbarMenuItemEvents_Event.Clicked { add { add_Clicked(value); } remove { remove_Clicked(value); } }
    }
    
    /// <summary>
    /// A COM class wrapper bound to the class id in Guid; ComSourceInterfaces takes a
    /// null-separated list of event interface names ended by a double null, here naming one
    /// interface, which the class exposes through IAccountEvents_Event.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("Interop.QuickBooks.Application.IAccountEvents\0\0")]
    [Guid("9C22A212-0480-11D2-9DEC-0008C7A08EBA")]
    public class AccountClass : IAccount, Account, IAccountEvents_Event
    {
        
        /// <summary>
        /// No extern member here has a managed body: InternalCall on a ComImport class makes the
        /// runtime forward each call to the COM object, matched by the dispatch id beside it.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Edit();
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetProperties([In()] [MarshalAs(UnmanagedType.BStr)] string propString);
        
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetPropertyTitles([In()] [MarshalAs(UnmanagedType.BStr)] string propString);
        
        /// <summary>
        /// A getter and setter sharing dispatch id 59 form one COM property; the setter takes
        /// object marshalled as a VARIANT, while the getter hands back an Account interface.
        /// </summary>
        [DispId(59)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern Account get_ReimbIncomeAccount();
        
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_ReimbIncomeAccount([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// The same getter and setter pattern as ReimbIncomeAccount, on dispatch id 73.
        /// </summary>
        [DispId(73)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern Account get_ParentAccount();
        
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_ParentAccount([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
    }
    
    /// <summary>
    /// The values follow declaration order: basisACCRUAL is 0 and basisCASH is 1, so reordering the
    /// members changes their numeric values.
    /// </summary>
    public enum AccountingBasisType
    {
        
        basisACCRUAL,
        
        basisCASH,
    }
    
    /// <summary>
    /// DefaultMember("Item") makes Item the default member, so late-bound callers that index the
    /// collection directly reach Item.
    /// </summary>
    [ComImport()]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("2F3B6F00-4C2F-11D2-9DF9-00104BD190D5")]
    public class AccountsClass : IAccounts, Accounts, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Dispatch id 0 is the COM default-member id, matching DefaultMember above; the index
        /// travels as a VARIANT, so it is declared as object.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Item([In()] [MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Dispatch id -4 is the standard new-enumerator id; the custom marshaler wraps the
        /// returned COM enumerator as an IEnumerator, which lets foreach walk the collection
        /// through IEnumerable.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Exists([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Add();
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Edit([In()] [MarshalAs(UnmanagedType.Struct)] object index);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In()] [MarshalAs(UnmanagedType.Struct)] object index);
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Find([In()] [MarshalAs(UnmanagedType.Struct)] object recNum);
        
        /// <summary>
        /// Gives its result through the bool return and two out parameters, which the marshaler
        /// copies back after the COM call; the found string comes back as a BSTR.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QuickFill([In()] [MarshalAs(UnmanagedType.BStr)] string searchKey, [In()] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Locate([In()] [MarshalAs(UnmanagedType.BStr)] string searchKey);
        
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IListFilter GenericFilter();
        
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ListsUI UI();
        
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetPropertyTitles([In()] [MarshalAs(UnmanagedType.BStr)] string propString);
        
        /// <summary>
        /// The special account type is passed by value with a bool flag; the result comes back as a
        /// VARIANT typed as object, so callers must cast it themselves.
        /// </summary>
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object FindSpecial([In()] QBSpecialAccountType specialType, [In()] bool create);
    }
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3C391282-0CB3-11D3-BA79-00105AAAFF94")]
    public class AddInGoodiesClass : IAddInGoodies, AddInGoodies
    {
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern CompanyFile AttachToCurrentCompany();
        
        /// <summary>
        /// The callback is passed as a COM interface pointer; a managed implementation reaches the
        /// COM side through the COM-callable wrapper the runtime creates for it.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterAddInCallback([In()] [MarshalAs(UnmanagedType.Interface)] IAddInCallback iCallback);
        
        /// <summary>
        /// Takes the callback as an interface pointer in the same way as RegisterAddInCallback.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterAddInCallback([In()] [MarshalAs(UnmanagedType.Interface)] IAddInCallback iCallback);
        
        /// <summary>
        /// Both the input and the result cross as BSTRs, so they are converted to and from managed
        /// strings on each call.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string MorphURL([In()] [MarshalAs(UnmanagedType.BStr)] string origURL);
    }
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2D1A1FB2-F35B-11D2-9E5A-00104BD190D5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AddressLinesClass : IAddressLines, AddressLines, System.Collections.IEnumerable
    {
        
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// A parameterised property: getter and setter share dispatch id 10 and take a 16-bit
        /// index, so callers pass the line number as a short.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern string get_StreetLine([In()] short index);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_StreetLine([In()] short index, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// Only a getter is declared under dispatch id 12, so ComposedAddressLine is read-only
        /// through this class.
        /// </summary>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern string get_ComposedAddressLine([In()] short index);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Parse();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Compose();
    }
    
    /// <summary>
    /// DefaultMember("Amount") names Amount as the default member that late-bound callers reach
    /// when they use the object without a member name.
    /// </summary>
    [ComImport()]
    [Guid("53F31A3E-BF84-11D2-9E39-00104BD190D5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Amount")]
    public class AmountClass : IAmount, Amount
    {
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetNegative([In()] bool newVal);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPositive([In()] bool newVal);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPercent([In()] bool newVal);
        
        /// <summary>
        /// Unlike its neighbours, SetQuantity's parameter has no [In] attribute; a by-value
        /// parameter is marshalled in only anyway, so the call behaves the same.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetQuantity(bool newVal);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBlank([In()] bool newVal);
        
        /// <summary>
        /// The arithmetic methods take the other operand as an IAmount interface pointer and return
        /// nothing.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] IAmount pVal);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Subtract([MarshalAs(UnmanagedType.Interface)] IAmount pVal);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Divide([MarshalAs(UnmanagedType.Interface)] IAmount pVal);
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Multiply([MarshalAs(UnmanagedType.Interface)] IAmount pVal);
        
        /// <summary>
        /// Copy hands back a new IAmount interface pointer from the COM object.
        /// </summary>
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IAmount Copy();
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Zero();
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }
    
    /// <summary>
    /// Declares the same dispatch ids and signatures as AmountClass and also implements IAmount, so
    /// code written against IAmount can use either; the class id and the second interface differ.
    /// </summary>
    [ComImport()]
    [Guid("7D1BB332-4941-11D3-BA8E-00105AAAFF94")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("Amount")]
    public class Amount8Class : IAmount, Amount8
    {
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetNegative([In()] bool newVal);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPositive([In()] bool newVal);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPercent([In()] bool newVal);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetQuantity(bool newVal);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBlank([In()] bool newVal);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] IAmount pVal);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Subtract([MarshalAs(UnmanagedType.Interface)] IAmount pVal);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Divide([MarshalAs(UnmanagedType.Interface)] IAmount pVal);
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Multiply([MarshalAs(UnmanagedType.Interface)] IAmount pVal);
        
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IAmount Copy();
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Zero();
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
    }
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("34C02B70-2CBC-11D2-9DE5-00104BD190D5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AmountCriteriaClass : IAmountCriteria, AmountCriteria, ISingleAmountCriteria
    {
        
        /// <summary>
        /// Amount1 and Amount2 are each a getter and setter pair on dispatch ids 1 and 2; the
        /// getters return IAmount while the setters take a VARIANT.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern IAmount get_Amount1();
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_Amount1([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern IAmount get_Amount2();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_Amount2([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// get_Amount and set_Amount carry no DispId attribute, unlike the pairs above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        public virtual extern IAmount get_Amount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_Amount([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// Comparison is implemented explicitly, so it can be reached only through an
        /// ISingleAmountCriteria reference; both accessors are extern and the setter's value is
        /// marked In.
        /// </summary>
        extern QBSignType ISingleAmountCriteria.Comparison
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
    }
}
