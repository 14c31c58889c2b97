/*
 * Wraps COM coclasses so managed code can create them and call into them. Each class is matched to
 * its COM class by the Guid attribute, and ComImport with FCanCreate lets `new` activate it. No
 * method has a managed body: every method is an extern InternalCall stub, so the runtime forwards
 * each call to the COM object through the interface the class implements, using the member's
 * DispId. Strings cross as BSTRs and object parameters as VARIANTs. A failing HRESULT comes back
 * to the caller as an exception. This code imposes no order on calls; any required order is up to
 * the COM object.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None means the runtime builds no class interface for this type, so the
    /// members are reached only through IMenus and Menus. The Guid is the CLSID used when
    /// activating the COM object.
    /// </summary>
    [ComImport, Guid("A07855E4-3939-11D3-A2E0-00805FFD8640"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MenusClass : IMenus, Menus
    {
        /// <summary>
        /// Returns an int, and the other methods here take sections as int too, so results and
        /// arguments are type-compatible. What a given value means is decided by the COM object,
        /// not by this wrapper.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddSection([In, MarshalAs(UnmanagedType.BStr)] string sectionName, [In] int toThisSection, [In] QBMenusSectionPosition position);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern int AddMenuItem([In, MarshalAs(UnmanagedType.BStr)] string menuItemName, [In, MarshalAs(UnmanagedType.BStr)] string qbCommand, [In] int toThisSection, [In] QBMenusSectionPosition position);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern int FindSection([In, MarshalAs(UnmanagedType.BStr)] string sectionName);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindSectionByCommand([In, MarshalAs(UnmanagedType.BStr)] string commandName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindSectionByWellKnownID([In] QBMenusWellKnownID wellKnownID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern int FindPartialSection([In, MarshalAs(UnmanagedType.BStr)] string sectionName, [In] int afterThisSection);
        /// <summary>
        /// The BSTR returned by the COM call is turned into a new managed string. A null BSTR
        /// arrives as null, and an empty one arrives as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string sectionName([In] int section);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SectionDisplayName([In] int section);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SectionCommandName([In] int section);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern QBMenusWellKnownID SectionWellKnownID([In] int section);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSectionAMenuItem([In] int section);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CrushSectionName([In, MarshalAs(UnmanagedType.BStr)] string menuName);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EnableSection([In] int section, [In] bool benable);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ShowSection([In] int section, [In] bool Visible);
        /// <summary>
        /// Every parameter is marked [In], so values flow only to the COM object and the only
        /// result the caller gets back is the bool.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetConstrictor([In] int section, [In] QBMenusConstrictor constrictor, [In] QBMenusConstrictorSense sense, [In] QBMenusConstrictorDomain domain);
    }

    /// <summary>
    /// DefaultMember("Item") together with DispId 0 on Item makes Item the default member, so
    /// late-bound callers can index the collection directly. Implementing IEnumerable lets
    /// `foreach` walk it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("5907E329-6D05-11D2-9E10-00104BD190D5"), DefaultMember("Item")]
    public class MemTransactionsClass : IMemTransactions, MemTransactions, IEnumerable
    {
        /// <summary>
        /// The index is marshaled as a VARIANT, so any boxed value can be passed. Which types and
        /// ranges are accepted is up to the COM object, and a rejected index surfaces as an
        /// exception. The result also comes back as a VARIANT, so callers must cast it.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 is the standard COM id for a new enumerator. The custom marshaler turns the
        /// returned IEnumVARIANT into a managed IEnumerator, and each element arrives as an object
        /// that callers must cast.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        /// <summary>
        /// Besides the bool result, the call fills two out values. foundString is converted from a
        /// BSTR into a new managed string, and qfStartsAt is copied back as an int. Neither
        /// parameter is [In], so nothing the caller puts in them is sent to the COM object.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        /// <summary>
        /// An interface pointer returned by COM is wrapped in a runtime-callable wrapper. The COM
        /// object is released only once that wrapper is released, either by the garbage collector
        /// or explicitly through Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IListFilter GenericFilter();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListsUI UI();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }

    /// <summary>
    /// Exposes a single record through IMemTransaction and MemTransaction. The record operations
    /// take no arguments, so they act on whatever state the COM object holds for this instance.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5907E328-6D05-11D2-9E10-00104BD190D5")]
    public class MemTransactionClass : IMemTransaction, MemTransaction
    {
        /// <summary>
        /// None of these record operations returns a value. Success shows only as the absence of an
        /// exception, because a failing HRESULT is raised as an exception in managed code.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Edit();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void Delete();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void Clear();
        /// <summary>
        /// Passes propString through as a BSTR and returns a BSTR. How the string is laid out is
        /// defined entirely by the COM object, so the wrapper neither parses nor checks it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x43)]
        public virtual extern void Enter();
    }

    /// <summary>
    /// ComSourceInterfaces names IListsEvents as the outgoing event interface. The list of names is
    /// separated by nulls and ends in a double null, which is why the string ends with two "\0".
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("8F17229F-F114-11D2-9E5A-00104BD190D5"), ComSourceInterfaces("Interop.QuickBooks.Application.IListsEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ListsClass : ILists, Lists, IListsEvents_Event
    {
        /// <summary>
        /// Takes an enum value by [In] and returns an interface wrapper. An enum value the COM
        /// object does not accept leads to an exception rather than a null return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IList GetList([In] QBListType whichList);
        /// <summary>
        /// Adding a handler to one of these extern events makes the runtime connect a sink to the
        /// COM object's connection point for IListsEvents. Removing the last handler disconnects
        /// it, so handlers must be removed for the sink to be released.
        /// </summary>
        public virtual extern event IListsEvents_ListElementAddedEventHandler ListElementAdded;
        public virtual extern event IListsEvents_ListElementDeletedEventHandler ListElementDeleted;
        public virtual extern event IListsEvents_ListElementChangedEventHandler ListElementChanged;
    }

    /// <summary>
    /// Like the other wrappers, this class carries no state of its own. Every call goes straight to
    /// the COM object activated through this CLSID.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("3C1FE6F2-8ED8-11D2-BA3F-00105A298E0D"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ListElementUIClass : IListElementUI, ListElementUI
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void New();
        /// <summary>
        /// The element is passed as an interface pointer, so the argument must be a COM-visible
        /// object implementing IListElement. Passing an arbitrary managed object fails when the
        /// call is marshaled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void Edit([In, MarshalAs(UnmanagedType.Interface)] IListElement elementToEdit);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close([In] bool forceDiscard);
    }

    /// <summary>
    /// Each method returns a fresh wrapper or value from the COM object, and nothing is cached
    /// here, so repeated calls go back to the COM object each time.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("3C1FE6F3-8ED8-11D2-BA3F-00105A298E0D"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ListsUIClass : IListsUI, ListsUI
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListWindowUI ListWindow();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListElementUI EditWindow();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern int MaybeQuickAdd([In, MarshalAs(UnmanagedType.BStr)] string initialValue);
    }

    /// <summary>
    /// Uses the same collection pattern as MemTransactionsClass, with Item as the default member
    /// and DispId -4 for enumeration. Here, though, Item takes an int index and returns a typed
    /// interface instead of a VARIANT.
    /// </summary>
    [Guid("A7C156B8-D18F-11D2-BA65-00105AAAFF94"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class LinkedTxnLineItemsClass : ILinkedTxnLineItems, LinkedTxnLineItems, IEnumerable
    {
        /// <summary>
        /// Because the return is marshaled as an interface, callers get a typed LinkedTxnLineItem
        /// with no cast needed. How the index is based and how out-of-range values are handled is
        /// up to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern LinkedTxnLineItem Item([In] int index);
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Adds only one member beyond its interfaces' names. Reads go through the ReadOnlyTransaction
    /// wrapper it returns.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("A7C156B6-D18F-11D2-BA65-00105AAAFF94"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class LinkedTxnLineItemClass : ILinkedTxnLineItem, LinkedTxnLineItem
    {
        /// <summary>
        /// Returns a wrapped interface pointer, and the underlying COM object stays alive for as
        /// long as the returned wrapper is referenced.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReadOnlyTransaction ReadTransaction();
    }

    /// <summary>
    /// Shares the record operations of MemTransactionClass under the same DispIds 9 to 14, 0x10 and
    /// 0x11, so late-bound code can drive both types the same way. It adds get/set pairs for linked
    /// objects.
    /// </summary>
    [ComImport, Guid("B936B759-061F-11D2-9DEC-0008C7A08EBA"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class NameClass : IName, Name
    {
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Edit();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void Validate();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
        /// <summary>
        /// SpecialName and the get_ and set_ names mark these methods as accessors of one COM
        /// property. That is why each getter and setter pair shares a single DispId, the getter
        /// being the property get and the setter the property put.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(70)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_CreditLimit();
        /// <summary>
        /// The getter returns a typed interface, but the setter takes any object marshaled as a
        /// VARIANT. The compiler therefore cannot check the value's type; a value the COM object
        /// rejects fails at call time with an exception.
        /// </summary>
        [DispId(70), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_CreditLimit([MarshalAs(UnmanagedType.Struct), In] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Term get_Terms();
        [DispId(0x4b), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Terms([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x4c)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SalesRep get_SalesRep();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x4c)]
        public virtual extern void set_SalesRep([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// Getter and setter use the same Name type as this class, so a caller can read one
        /// NameClass's value and hand it to another record's set_ParentName without any conversion.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Name get_ParentName();
        [SpecialName, DispId(0x4d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ParentName([MarshalAs(UnmanagedType.Struct), In] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x4f)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item get_TaxItem();
        [DispId(0x4f), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TaxItem([MarshalAs(UnmanagedType.Struct), In] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80), SpecialName][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CustType get_CustomerType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80), SpecialName]
        public virtual extern void set_CustomerType([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x51)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VendorType get_VendorType();
        /// <summary>
        /// Like the other setters, this one has no return value. Whether the change is kept likely
        /// depends on the record operations above, which this wrapper does not call on its own.
        /// </summary>
        [DispId(0x51), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_VendorType([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }
}
