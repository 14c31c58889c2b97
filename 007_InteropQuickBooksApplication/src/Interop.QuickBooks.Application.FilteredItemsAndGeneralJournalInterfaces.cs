/*
 * Declares managed views of COM interfaces from a type library so .NET code can call into the
 * native application: filtered collections of time activities and transaction lines, general
 * journal lines and transactions, a graph factory and invoices. Every method is an InternalCall
 * stub with no managed body, and the runtime forwards each call to the COM object. Dual interfaces
 * bind through the vtable in declaration order, while the two event interfaces are called through
 * IDispatch::Invoke by DispId. The filtered collections share one shape: Item at DispId 0 as
 * default member, and GetEnumerator at DispId -4 wrapped by a custom marshaler so foreach works.
 * Each delegate repeats the parameter list of one event method, including its IDispatch
 * marshaling.
 */
namespace Interop.QuickBooks.Application {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Declares only lookup and enumeration, with no member that adds or removes activities. With
    /// no InterfaceType attribute the runtime treats the interface as dual and maps members to
    /// vtable slots by declaration order, so reordering them would call a different native method.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("C2FDE5B3-20BF-11D2-9DF4-0008C7A08EBA")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("Item")]
    public interface IFilteredTimeActivities : System.Collections.IEnumerable {
        /// <summary>
        /// DispId 0 makes Item the default value member. The index crosses as a VARIANT
        /// (UnmanagedType.Struct on object), so the COM side decides which kinds of key it accepts;
        /// a rejected key comes back as a failing HRESULT, which the runtime raises as an
        /// exception.
        /// </summary>
        [DispIdAttribute(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        TimeActivity Item([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DispId -4 is the standard enumerator id. The native method returns IEnumVARIANT, which
        /// EnumeratorToEnumVariantMarshaler wraps as IEnumerator; new hides
        /// IEnumerable.GetEnumerator so foreach on this interface uses the marshaled version.
        /// Elements arrive as object and need a cast, for example to TimeActivity.
        /// </summary>
        [DispIdAttribute(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    ///Event interface for filtered time activities
    ///</summary>
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("A0286B32-4805-11D2-9E08-0008C7A08EBA")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IFilteredTimeActivitiesEvents {
        
        /// <summary>
        /// As an IDispatch-only interface, its members are reached by DispId, not declaration
        /// order, so DispIds 1 to 3 must match the type library. The inserted object is typed only
        /// as IDispatch and needs a cast before its members can be used.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ElementInserted([In()] int newIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object NewTimeActivity);
        
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ElementRemoved([In()] int oldIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object oldTimeActivity);
        
        /// <summary>
        /// Reports both the old and new index and both objects in a single call, so a handler
        /// receives the whole change at once instead of as separate removal and insertion events.
        /// </summary>
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ElementChanged([In()] int oldIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object oldTimeActivity, [In()] int newIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object NewTimeActivity);
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegate out of any type library exported from this assembly.
    /// Its parameters match ElementChanged exactly, so a method bound to it has the event's
    /// signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFilteredTimeActivitiesEvents_ElementChangedEventHandler([In()] int oldIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object oldTimeActivity, [In()] int newIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object NewTimeActivity);
    
    /// <summary>
    /// Matches ElementInserted: the new index, then the new object as IDispatch.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFilteredTimeActivitiesEvents_ElementInsertedEventHandler([In()] int newIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object NewTimeActivity);
    
    /// <summary>
    /// Matches ElementRemoved: the old index, then the removed object as IDispatch.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFilteredTimeActivitiesEvents_ElementRemovedEventHandler([In()] int oldIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object oldTimeActivity);
    
    /// <summary>
    /// Same collection shape as IFilteredTimeActivities, but its elements are ReadOnlyTxnLineItem
    /// and it adds Sum.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("5715F062-0A11-11D2-9DED-0008C7A08EBA")]
    [DefaultMemberAttribute("Item")]
    [ComImport()]
    public interface IFilteredTxnLineItems : System.Collections.IEnumerable {
        
        /// <summary>
        /// The index is a VARIANT, handled as in IFilteredTimeActivities.Item.
        /// </summary>
        [DispIdAttribute(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        ReadOnlyTxnLineItem Item([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Same enumerator marshaling as the time activity collection; elements need a cast to
        /// ReadOnlyTxnLineItem.
        /// </summary>
        [DispIdAttribute(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The total comes back as an IAmount interface, not a number, so its value is read through
        /// IAmount members.
        /// </summary>
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IAmount Sum();
    }
    
    /// <summary>
    ///Event interface for filtered lines
    ///</summary>
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [GuidAttribute("A785BC31-475F-11D2-9E08-0008C7A08EBA")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IFilteredTxnLineItemsEvents {
        
        /// <summary>
        /// Regenerate carries no index or object, unlike the per-line events, so a handler learns
        /// nothing about what changed and must read the collection again through Item or
        /// GetEnumerator.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Regenerate();
        
        /// <summary>
        /// The new line arrives with its index, typed as IDispatch.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TxnLineItemInserted([In()] int newIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object newReadOnlyTxnLineItem);
        
        /// <summary>
        /// The removed line arrives with the index it had, typed as IDispatch.
        /// </summary>
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TxnLineItemRemoved([In()] int oldIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object oldReadOnlyTxnLineItem);
        
        /// <summary>
        /// Old and new index and old and new line arrive together in one call.
        /// </summary>
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TxnLineItemChanged([In()] int oldIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object oldReadOnlyTxnLineItem, [In()] int newIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object newReadOnlyTxnLineItem);
    }
    
    /// <summary>
    /// Takes no parameters, matching Regenerate; ComVisible(false) keeps these delegates out of an
    /// exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFilteredTxnLineItemsEvents_RegenerateEventHandler();
    
    /// <summary>
    /// Parameters repeat TxnLineItemChanged, including IDispatch marshaling of both line objects.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFilteredTxnLineItemsEvents_TxnLineItemChangedEventHandler([In()] int oldIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object oldReadOnlyTxnLineItem, [In()] int newIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object newReadOnlyTxnLineItem);
    
    /// <summary>
    /// Parameters repeat TxnLineItemInserted.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFilteredTxnLineItemsEvents_TxnLineItemInsertedEventHandler([In()] int newIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object newReadOnlyTxnLineItem);
    
    /// <summary>
    /// Parameters repeat TxnLineItemRemoved.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFilteredTxnLineItemsEvents_TxnLineItemRemovedEventHandler([In()] int oldIndex, [In()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object oldReadOnlyTxnLineItem);
    
    /// <summary>
    /// Each of the four values is a get_/set_ pair sharing one DispId, and SpecialName marks the
    /// methods as accessors. No C# property is declared, so callers invoke get_Account, set_Account
    /// and so on as ordinary methods.
    /// </summary>
    [GuidAttribute("8F172294-F114-11D2-9E5A-00104BD190D5")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImportAttribute()]
    public interface IGeneralJournalLineItem {
        
        /// <summary>
        /// DispId 1 is shared with set_Account below, which is how the getter and setter of one COM
        /// property are paired.
        /// </summary>
        [DispIdAttribute(1)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Account get_Account();
        
        /// <summary>
        /// pVal crosses as a VARIANT, so any object compiles here; a value the COM side rejects
        /// fails only at the native call.
        /// </summary>
        [DispIdAttribute(1)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_Account([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// Returns an IAmount interface rather than a number; set_Amount takes any object as a
        /// VARIANT.
        /// </summary>
        [DispIdAttribute(2)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IAmount get_Amount();
        
        [DispIdAttribute(2)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_Amount([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// The getter returns Name, while set_Name under the same DispId takes an object.
        /// </summary>
        [DispIdAttribute(4)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Name get_Name();
        
        [DispIdAttribute(4)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_Name([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// DispId 5 pairs this getter with set_Class; the getter returns Class.
        /// </summary>
        [DispIdAttribute(5)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Class get_Class();
        
        [DispIdAttribute(5)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_Class([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
    }
    
    /// <summary>
    /// Unlike the filtered collections it declares Add, Insert and Delete, and its indexes are
    /// short rather than VARIANT, so only numeric positions from -32768 to 32767 can be passed.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMemberAttribute("Item")]
    [GuidAttribute("8F172292-F114-11D2-9E5A-00104BD190D5")]
    [ComImport()]
    public interface IGeneralJournalLineItems : System.Collections.IEnumerable {
        
        /// <summary>
        /// The short index is the only key form this Item accepts, unlike the VARIANT index of the
        /// filtered collections.
        /// </summary>
        [DispIdAttribute(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        GeneralJournalLineItem Item([In()] short index);
        
        /// <summary>
        /// Enumeration is marshaled the same way as in the filtered collections; elements need a
        /// cast to GeneralJournalLineItem.
        /// </summary>
        [DispIdAttribute(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Add takes no arguments and returns the new line, so its fields are set through the
        /// returned object.
        /// </summary>
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        GeneralJournalLineItem Add();
        
        /// <summary>
        /// Insert takes a short position and returns the inserted line.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        GeneralJournalLineItem Insert([In()] short index);
        
        /// <summary>
        /// Delete returns nothing, so an unaccepted index shows up only as an exception from the
        /// failing HRESULT.
        /// </summary>
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delete([In()] short index);
    }
    
    /// <summary>
    /// All five operations return void, so their outcome reaches the caller only as an HRESULT,
    /// which the runtime turns into an exception on failure.
    /// </summary>
    [GuidAttribute("8F172293-F114-11D2-9E5A-00104BD190D5")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImportAttribute()]
    public interface IGeneralJournalTransaction {
        
        /// <summary>
        /// recNum is a 32-bit int, wider than the short line positions of IGeneralJournalLineItems.
        /// </summary>
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Read([In()] int recNum);
        
        /// <summary>
        /// Edit, Save, Void and Abort take no arguments, so they act on this transaction object
        /// itself.
        /// </summary>
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Edit();
        
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Save();
        
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Void();
        
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Abort();
    }
    
    /// <summary>
    /// Unlike the other collections, this interface neither inherits IEnumerable nor declares a
    /// DispId -4 member, so foreach cannot be used on it directly; its members take their index as
    /// a VARIANT.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("8F172291-F114-11D2-9E5A-00104BD190D5")]
    [DefaultMemberAttribute("Item")]
    [ComImportAttribute()]
    public interface IGeneralJournalTransactions {
        
        /// <summary>
        /// DispId 0 makes Item the default member; the VARIANT index lets the COM side decide which
        /// key kinds it accepts.
        /// </summary>
        [DispIdAttribute(0)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        GeneralJournalTransaction Item([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Add is the only member here without an index; it returns the new transaction.
        /// </summary>
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        GeneralJournalTransaction Add();
        
        /// <summary>
        /// Edit takes a VARIANT index and returns a transaction, unlike the argument-free Edit on
        /// IGeneralJournalTransaction.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        GeneralJournalTransaction Edit([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Delete returns nothing; failure surfaces only as an exception.
        /// </summary>
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delete([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Next and Prev each take a VARIANT index and return a GeneralJournalTransaction.
        /// </summary>
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        GeneralJournalTransaction Next([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object index);
        
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        GeneralJournalTransaction Prev([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Void here takes an index, while IGeneralJournalTransaction.Void acts on its own object
        /// with no argument.
        /// </summary>
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Void([In()] [MarshalAsAttribute(UnmanagedType.Struct)] object index);
    }
    
    /// <summary>
    /// Declares only Generate, which has no arguments and no result.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("B71A3271-4F54-11D3-BA90-00105AAAFF94")]
    [ComImportAttribute()]
    public interface IGraphFactory {
        
        /// <summary>
        /// Nothing comes back from Generate except a possible exception from its HRESULT.
        /// </summary>
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Generate();
    }
    
    /// <summary>
    /// Combines the record operations of IGeneralJournalTransaction, with the same DispIds 3 to 7,
    /// with header values that are get_/set_ pairs sharing one DispId each.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("4B746205-E211-11D2-9E55-00104BD190D5")]
    [ComImportAttribute()]
    public interface IInvoice {
        
        /// <summary>
        /// recNum is a 32-bit int, as in IGeneralJournalTransaction.Read.
        /// </summary>
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Read([In()] int recNum);
        
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Edit();
        
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Save();
        
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Void();
        
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Abort();
        
        /// <summary>
        /// Each getter returns a typed interface while its setter takes an object as a VARIANT; for
        /// example get_Customer returns Name but set_Customer accepts any object.
        /// </summary>
        [DispIdAttribute(16)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Account get_Account();
        
        /// <summary>
        /// DispId 16 pairs this setter with get_Account.
        /// </summary>
        [DispIdAttribute(16)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_Account([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
        
        [DispIdAttribute(19)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Name get_Customer();
        
        [DispIdAttribute(19)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_Customer([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
        
        [DispIdAttribute(22)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Class get_Class();
        
        [DispIdAttribute(22)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_Class([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// get_Terms returns Term; set_Terms below shares DispId 23.
        /// </summary>
        [DispIdAttribute(23)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Term get_Terms();
        
        [DispIdAttribute(23)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_Terms([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
        
        [DispIdAttribute(26)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        SalesRep get_SalesRep();
        
        [DispIdAttribute(26)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_SalesRep([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
        
        [DispIdAttribute(30)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        ShipMethod get_ShipMethod();
        
        [DispIdAttribute(30)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_ShipMethod([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
        
        [DispIdAttribute(32)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        CustomerMessage get_CustomerMessage();
        
        [DispIdAttribute(32)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_CustomerMessage([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
        
        [DispIdAttribute(34)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Style get_CustomStyle();
        
        [DispIdAttribute(34)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_CustomStyle([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// Item here is the return type of get_TxnSalesTaxItem, not the Item member of the
        /// collection interfaces above.
        /// </summary>
        [DispIdAttribute(36)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        Item get_TxnSalesTaxItem();
        
        /// <summary>
        /// Takes the sales tax item as a VARIANT under the same DispId 36 as the getter.
        /// </summary>
        [DispIdAttribute(36)]
        [SpecialNameAttribute()]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_TxnSalesTaxItem([In()][MarshalAsAttribute(UnmanagedType.Struct)] object pVal);
    }
}
