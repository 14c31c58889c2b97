namespace Interop.QuickBooks.Application {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using System;

    /// <summary>
    /// The enumeration TransactionTypeID.
    /// </summary>
    public enum TransactionTypeID {

        /// <summary>
        /// Dispatch identifier for ttANY.
        /// </summary>
        ttANY = 0,

        /// <summary>
        /// Dispatch identifier for ttCREDITCARD.
        /// </summary>
        ttCREDITCARD = 1,

        /// <summary>
        /// Dispatch identifier for ttDEPOSIT.
        /// </summary>
        ttDEPOSIT = 2,

        /// <summary>
        /// Dispatch identifier for ttCHECK.
        /// </summary>
        ttCHECK = 3,

        /// <summary>
        /// Dispatch identifier for ttINVOICE.
        /// </summary>
        ttINVOICE = 4,

        /// <summary>
        /// Dispatch identifier for ttCASHSALE.
        /// </summary>
        ttCASHSALE = 5,

        /// <summary>
        /// Dispatch identifier for ttCREDITMEMO.
        /// </summary>
        ttCREDITMEMO = 6,

        /// <summary>
        /// Dispatch identifier for ttRECEIVEDPAYMENT.
        /// </summary>
        ttRECEIVEDPAYMENT = 7,

        /// <summary>
        /// Dispatch identifier for ttGENERALJOURNAL.
        /// </summary>
        ttGENERALJOURNAL = 8,

        /// <summary>
        /// Dispatch identifier for ttBILL.
        /// </summary>
        ttBILL = 9,

        /// <summary>
        /// Dispatch identifier for ttCREDITCARDREFUND.
        /// </summary>
        ttCREDITCARDREFUND = 11,

        /// <summary>
        /// Dispatch identifier for ttBILLREFUND.
        /// </summary>
        ttBILLREFUND = 12,

        /// <summary>
        /// Dispatch identifier for ttBILLCHECK.
        /// </summary>
        ttBILLCHECK = 14,

        /// <summary>
        /// Dispatch identifier for ttBILLCREDITCARD.
        /// </summary>
        ttBILLCREDITCARD = 15,

        /// <summary>
        /// Dispatch identifier for ttPAYSALESTAX.
        /// </summary>
        ttPAYSALESTAX = 16,

        /// <summary>
        /// Dispatch identifier for ttPURCHASEORDER.
        /// </summary>
        ttPURCHASEORDER = 17,

        /// <summary>
        /// Dispatch identifier for ttITEMADJUSTMENT.
        /// </summary>
        ttITEMADJUSTMENT = 18,

        /// <summary>
        /// Dispatch identifier for ttITEMRECEIPT.
        /// </summary>
        ttITEMRECEIPT = 19,

        /// <summary>
        /// Dispatch identifier for ttPAYCHECK.
        /// </summary>
        ttPAYCHECK = 20,

        /// <summary>
        /// Dispatch identifier for ttLIABCHECK.
        /// </summary>
        ttLIABCHECK = 21,

        /// <summary>
        /// Dispatch identifier for ttBEGINBALCHECK.
        /// </summary>
        ttBEGINBALCHECK = 22,

        /// <summary>
        /// Dispatch identifier for ttLIABILITYADJUSTMENT.
        /// </summary>
        ttLIABILITYADJUSTMENT = 23,

        /// <summary>
        /// Dispatch identifier for ttESTIMATE.
        /// </summary>
        ttESTIMATE = 24,

        /// <summary>
        /// Dispatch identifier for ttSTATEMENTCHARGE.
        /// </summary>
        ttSTATEMENTCHARGE = 25,

        /// <summary>
        /// Dispatch identifier for ttTRANSFER.
        /// </summary>
        ttTRANSFER = 26,
    }
    /// <summary>
    /// The CoClass ToDoClass.
    /// </summary>
    [GuidAttribute("973878D3-0C63-11D2-B417-00805F930757")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComImportAttribute()]
    public class ToDoClass : IToDo, ToDo {

        /// <summary>
        /// Calls DISPID 9 on the underlying COM object. InternalCall with extern means the runtime
        /// marshals the call across the COM interface. Because these methods are not PreserveSig, a
        /// failing HRESULT is thrown as an exception instead of being returned.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void Edit();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void Delete();

        /// <summary>
        /// Abort, Save, Validate and Clear take DISPIDs 11 to 14. Late-bound callers reach them by
        /// these numbers, so changing a DispId stops calls from reaching the intended COM method.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern void Abort();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern void Save();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern void Validate();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void Clear();

        /// <summary>
        /// The request string goes in as a BSTR and the reply comes back as a BSTR that becomes a
        /// managed string. The syntax of propString is defined by the COM server, not by this
        /// declaration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProperties([In()][MarshalAs(UnmanagedType.BStr)] string propString);

        /// <summary>
        /// Marshals exactly like GetProperties, but at DISPID 17. VendorTypeClass declares the same
        /// pair at 16 and 17.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In()][MarshalAs(UnmanagedType.BStr)] string propString);
    }

    /// <summary>
    /// The CoClass ToDosClass.
    /// </summary>
    [GuidAttribute("F4E59770-4C17-11D2-9DF9-00104BD190D5")]
    [DefaultMemberAttribute("Item")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComImportAttribute()]
    public class ToDosClass : IToDos, ToDos, System.Collections.IEnumerable {

        /// <summary>
        /// DISPID 0 is the dispatch default member, and DefaultMemberAttribute("Item") matches it,
        /// so late-bound indexing of the collection lands here. The index travels as a VARIANT, so
        /// a number or a string can be passed. The item comes back as an untyped object that the
        /// caller must cast.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In()][MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// DISPID -4 is the standard new-enum identifier. The custom marshaler wraps the COM
        /// IEnumVARIANT in an IEnumerator, which is what lets foreach run over the class through
        /// its IEnumerable declaration. The marshaler is loaded by the assembly-qualified name in
        /// the attribute, so that name must resolve at run time.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The name goes in as a BSTR. The bool result uses the default COM interop marshaling for
        /// bool, which is VARIANT_BOOL.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern bool Exists([In()][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Takes no arguments and returns the new item as a VARIANT unwrapped to object. Like Item,
        /// the result needs a cast before typed use.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add();

        /// <summary>
        /// Uses the same VARIANT index convention as Item and Delete, so one index value can be
        /// passed to all three.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Edit([In()][MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void Delete([In()][MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// The argument is named recNum, not index, but it is marshaled the same way, as a VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Find([In()][MarshalAs(UnmanagedType.Struct)] object recNum);

        /// <summary>
        /// Only searchKey and offset are inputs. foundString is a [Out] BSTR allocated by the
        /// server and converted to a managed string, and qfStartsAt is an out int passed as a
        /// pointer. Callers must supply both out variables even when they need only the bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern bool QuickFill([In()][MarshalAs(UnmanagedType.BStr)] string searchKey, [In()] int offset, [Out()][MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);

        /// <summary>
        /// Returns a plain 32-bit int from the server. This declaration attaches no sentinel
        /// meaning to any value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern int Locate([In()][MarshalAs(UnmanagedType.BStr)] string searchKey);

        /// <summary>
        /// Returns an interface pointer that the runtime wraps in a runtime-callable wrapper typed
        /// as IListFilter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IListFilter GenericFilter();

        /// <summary>
        /// Returns an interface pointer wrapped as ListsUI. It is not a VARIANT, so no cast is
        /// needed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListsUI UI();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In()][MarshalAs(UnmanagedType.BStr)] string propString);
    }

    /// <summary>
    /// The CoClass ToolbarElementClass.
    /// </summary>
    [GuidAttribute("D70813F8-76A6-11D3-A2AD-00500420E024")]
    [ComSourceInterfacesAttribute("Interop.QuickBooks.Application.IToolbarElementEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComImportAttribute()]
    public class ToolbarElementClass : IToolbarElement, ToolbarElement, IToolbarElementEvents_Event {

        /// <summary>
        /// menuItemName is marshaled as a BSTR and the two flags as VARIANT_BOOL. The new menu item
        /// comes back typed as the ToolbarMenuItem interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ToolbarMenuItem AppendMenuItem([In()][MarshalAs(UnmanagedType.BStr)] string menuItemName, [In()] bool Checkable, [In()] bool SubMenu);

        /// <summary>
        /// Takes no arguments and returns nothing. Its only effect is whatever the COM server does
        /// at DISPID 9.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void AppendMenuSeparator();

        /// <summary>
        /// Event members are extern as well. Subscribing goes through the IToolbarElementEvents
        /// source interface that ComSourceInterfacesAttribute names on this class. Handlers run
        /// when the COM object fires the event, not when managed code calls anything here.
        /// </summary>
        public virtual extern event IToolbarElementEvents_ClickedEventHandler Clicked;
        /// <summary>
        /// BuildMenu comes from the same source interface as Clicked, so both events share one COM
        /// event connection.
        /// </summary>
        public virtual extern event IToolbarElementEvents_BuildMenuEventHandler BuildMenu;
    }

    /// <summary>
    /// The CoClass TransactionsClass.
    /// </summary>
    [GuidAttribute("8F17229E-F114-11D2-9E5A-00104BD190D5")]
    [ComSourceInterfacesAttribute("Interop.QuickBooks.Application.ITransactionsEvents\0\0")]
    [DefaultMemberAttribute("ReadTransaction")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComImportAttribute()]
    public class TransactionsClass : ITransactions, Transactions, ITransactionsEvents_Event {

        /// <summary>
        /// DISPID 0 and DefaultMemberAttribute("ReadTransaction") make this the default member. The
        /// transaction ID is passed as a plain int by value, and the result is typed as
        /// ReadOnlyTransaction.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReadOnlyTransaction ReadTransaction([In()] int transactionID);

        /// <summary>
        /// The method has the same name as the interface it returns. The TxnLineItemFilter it
        /// yields is the type that CreateAccountSummary accepts as its Filter argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TxnLineItemFilter TxnLineItemFilter();

        /// <summary>
        /// The filter is passed as an interface pointer and basis as an enum value. The result is a
        /// TxByAccountEntries collection, the type that TxByAccountEntriesClass implements, so its
        /// entries can be indexed or enumerated.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TxByAccountEntries CreateAccountSummary([In()][MarshalAs(UnmanagedType.Interface)] TxnLineItemFilter Filter, [In()] AccountingBasisType basis);
        /// <summary>
        /// TransactionAdded, TransactionDeleted, TransactionChanged and TransactionLinkChanged all
        /// come from the ITransactionsEvents source interface. They fire only when the COM object
        /// raises them.
        /// </summary>
        public virtual extern event ITransactionsEvents_TransactionAddedEventHandler TransactionAdded;
        public virtual extern event ITransactionsEvents_TransactionDeletedEventHandler TransactionDeleted;
        public virtual extern event ITransactionsEvents_TransactionChangedEventHandler TransactionChanged;
        public virtual extern event ITransactionsEvents_TransactionLinkChangedEventHandler TransactionLinkChanged;
    }

    /// <summary>
    /// The CoClass TxByAccountEntriesClass.
    /// </summary>
    [GuidAttribute("087C4A64-2AFE-11D2-9DFC-0008C7A08EBA")]
    [DefaultMemberAttribute("Item")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComImportAttribute()]
    public class TxByAccountEntriesClass : ITxByAccountEntries, TxByAccountEntries, System.Collections.IEnumerable {

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TxByAccountEntry Item([In()][MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// Uses the same DISPID -4 and custom marshaler as the other collections, so foreach over
        /// this class yields the objects the COM enumerator produces.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// The CoClass TxnLineItemFilterClass.
    /// </summary>
    [GuidAttribute("7EC219C3-1CCD-11D2-9E06-006097E0FCE5")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComImportAttribute()]
    public class TxnLineItemFilterClass : ITxnLineItemFilter, TxnLineItemFilter {

        /// <summary>
        /// Returns another TxnLineItemFilter through DISPID 50. The result can be passed to
        /// CreateAccountSummary like any other filter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(50)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TxnLineItemFilter Clone();
    }

    /// <summary>
    /// The CoClass TxnLineItemReportClass.
    /// </summary>
    [GuidAttribute("171F2BE0-62C5-11D2-9E06-00104BD190D5")]
    [ComSourceInterfacesAttribute("Interop.QuickBooks.Application.ITxnLineItemReportEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComImportAttribute()]
    public class TxnLineItemReportClass : ITxnLineItemReport, TxnLineItemReport, ITxnLineItemReportEvents_Event {

        /// <summary>
        /// The visibility option is passed by value as a ReportVisibleType enum. The call returns
        /// nothing, so any report output is read back through the accessors below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void Generate([In()] ReportVisibleType Visible);

        /// <summary>
        /// SpecialName marks these get_ methods as accessors of parameterized COM properties.
        /// Column indexes here are short, so columns above 32767 cannot be addressed through
        /// get_ColID, get_ColType or get_ColTitle.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(5)]
        public virtual extern QBColIDType get_ColID([In()] short col);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(6)]
        public virtual extern QBColType get_ColType([In()] short col);

        /// <summary>
        /// Both titleRow and col are 16-bit values. The title comes back as a BSTR converted to a
        /// managed string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ColTitle([In()] short titleRow, [In()] short col);

        /// <summary>
        /// Row accessors take int row, while column accessors take short col. A row number that
        /// does not fit in a short is still valid to pass here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(12)]
        public virtual extern QBReportRowType get_RowType([In()] int row);

        /// <summary>
        /// The row data is returned as an IDispatch pointer exposed as object. The caller must cast
        /// it to a known interface or use late binding to read it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(13)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_RowData([In()] int row);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(14)]
        public virtual extern bool get_HasRowData([In()] int row);

        /// <summary>
        /// get_FooterRow and get_DetailRow each take a row and return another int row number. Their
        /// results can therefore be fed back into the other row accessors.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(15)]
        public virtual extern int get_FooterRow([In()] int row);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(16)]
        public virtual extern int get_DetailRow([In()] int row);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(17)]
        public virtual extern bool get_IsDetailRow([In()] int row);

        /// <summary>
        /// Close is a plain method, with no SpecialName, at DISPID 19. The DISPIDs of the
        /// surrounding accessors step over 18, so the numbers are not contiguous.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        public virtual extern void Close();

        /// <summary>
        /// These two cell checks take int col, unlike the short col of get_ColID and get_ColType. A
        /// column value above short.MaxValue compiles here but cannot be passed to those accessors.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(20)]
        public virtual extern bool get_IsTotalRowCell([In()] int row, [In()] int col);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(21)]
        public virtual extern bool get_IsTotalColCell([In()] int row, [In()] int col);

        /// <summary>
        /// ReportDataChanged comes from the ITxnLineItemReportEvents source interface named in
        /// ComSourceInterfacesAttribute on this class.
        /// </summary>
        public virtual extern event ITxnLineItemReportEvents_ReportDataChangedEventHandler ReportDataChanged;
        }

    /// <summary>
    /// The CoClass VendorTypeClass.
    /// </summary>
    [GuidAttribute("3ED86D76-176C-11D2-9E01-006097E0FCE5")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComImportAttribute()]
    public class VendorTypeClass : IVendorType, VendorType {

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void Edit();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void Delete();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern void Abort();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern void Save();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern void Validate();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void Clear();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProperties([In()][MarshalAs(UnmanagedType.BStr)] string propString);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In()][MarshalAs(UnmanagedType.BStr)] string propString);

        /// <summary>
        /// get_ParentVendorType and set_ParentVendorType share DISPID 50, as a COM property getter
        /// and putter do. The getter returns a typed VendorType interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(50)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VendorType get_ParentVendorType();

        /// <summary>
        /// The setter takes a VARIANT object rather than a VendorType. Any value that can be
        /// marshaled to a VARIANT compiles, and the COM server decides what it accepts, so reading
        /// the property back may not return the type that was assigned.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(50)]
        public virtual extern void set_ParentVendorType([In()][MarshalAs(UnmanagedType.Struct)] object pVal);

    }

    /// <summary>
    /// The CoClass VendorTypesClass.
    /// </summary>
    [GuidAttribute("B8852F80-4C2F-11D2-9DF9-00104BD190D5")]
    [DefaultMemberAttribute("Item")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComImportAttribute()]
    public class VendorTypesClass : IVendorTypes, VendorTypes, System.Collections.IEnumerable {

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In()][MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// Enumeration goes through DISPID -4 and the same custom marshaler as the other
        /// collections, which lets foreach work over this class.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern bool Exists([In()][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Edit([In()][MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void Delete([In()][MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Find([In()][MarshalAs(UnmanagedType.Struct)] object recNum);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern bool QuickFill([In()][MarshalAs(UnmanagedType.BStr)] string searchKey, [In()] int offset, [Out()][MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern int Locate([In()][MarshalAs(UnmanagedType.BStr)] string searchKey);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IListFilter GenericFilter();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListsUI UI();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In()][MarshalAs(UnmanagedType.BStr)] string propString);

        }
}
