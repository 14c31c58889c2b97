/*
 * Declares managed views of COM interfaces so .NET code can call a COM application's transaction
 * collections, menu sections, name records, name criteria and name lists. Each interface is
 * imported, not implemented: the runtime wraps an existing COM object, finds the interface by its
 * GUID, and calls members through vtable slots in declaration order, while the DispIds serve
 * late-bound IDispatch callers. Collections hand out elements as VARIANT-wrapped objects. Menu
 * sections are plain integers that one call returns and later calls take back. Reordering,
 * inserting or removing members shifts the vtable slots and sends calls to the wrong COM method.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IMemTransactions Interface
    /// </summary>
    [System.Runtime.InteropServices.Guid("5907E327-6D05-11D2-9E10-00104BD190D5")]
    [System.Reflection.DefaultMember("Item")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IMemTransactions : Interop.QuickBooks.Application.IList
    {
        
        /// <summary>
        /// DispId 0 makes Item the default member, matching the DefaultMember attribute on the
        /// interface for late-bound callers. The index travels as a VARIANT, so its accepted types
        /// are decided by the COM side. The element comes back boxed as object, and the caller must
        /// cast or query it before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        System.Object Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DispId -4 is the standard enumeration slot. The custom marshaler wraps the returned
        /// IEnumVARIANT in a managed IEnumerator, which lets foreach walk the collection; each
        /// element again arrives as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custom" +
            "Marshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The name goes across as a BSTR. Because HRESULTs are not preserved, a failing call
        /// raises a COMException instead of returning false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool Exists([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Add takes no key and returns whatever element the COM side creates, boxed as object;
        /// cast it before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        System.Object Add();
        
        /// <summary>
        /// Edit takes the same VARIANT-style index as Item and Delete, so any index form that works
        /// for one can be tried on the others.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        System.Object Edit([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Delete returns nothing; the only failure signal is the exception the runtime raises from
        /// a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Delete([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Find is keyed by recNum rather than the index used by Item, Edit and Delete, though it
        /// too crosses as a VARIANT and returns an object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        System.Object Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object recNum);
        
        /// <summary>
        /// searchKey and offset go in; foundString and qfStartsAt are written by the COM side and
        /// copied back after the call. The BSTR is converted to a managed string and freed by the
        /// marshaler, so callers pass unassigned variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool QuickFill([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchKey, [System.Runtime.InteropServices.In()] int offset, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        
        /// <summary>
        /// Unlike Item and Find, Locate yields a plain int rather than a wrapped element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int Locate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchKey);
        
        /// <summary>
        /// The returned pointer is marshaled as an interface and cast to IListFilter; a null
        /// pointer becomes a null reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.IListFilter GenericFilter();
        
        /// <summary>
        /// Returns an interface pointer typed as ListsUI; the same null and cast rules as
        /// GenericFilter apply.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.ListsUI UI();
        
        /// <summary>
        /// Both the property string in and the titles string out are BSTRs, converted to and from
        /// managed strings by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPropertyTitles([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string propString);
    }

    /// <summary>
    /// IMenus Interface
    /// </summary>
    [System.Runtime.InteropServices.Guid("A07855E3-3939-11D3-A2E0-00805FFD8640")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IMenus
    {
        
        /// <summary>
        /// The returned int identifies the new section. It can be fed to any member here that takes
        /// a section int, including toThisSection of a later AddSection or AddMenuItem call.
        /// position places the new section relative to toThisSection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int AddSection([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sectionName, [System.Runtime.InteropServices.In()] int toThisSection, [System.Runtime.InteropServices.In()] Interop.QuickBooks.Application.QBMenusSectionPosition position);
        
        /// <summary>
        /// Like AddSection, but also binds a command string to the new entry; the resulting int is
        /// a section that IsSectionAMenuItem can be asked about.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int AddMenuItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string menuItemName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string qbCommand, [System.Runtime.InteropServices.In()] int toThisSection, [System.Runtime.InteropServices.In()] Interop.QuickBooks.Application.QBMenusSectionPosition position);
        
        /// <summary>
        /// Looks a section up by name and returns its int, usable by the accessors below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int FindSection([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sectionName);
        
        /// <summary>
        /// Same result type as FindSection, keyed by a command name instead of a section name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int FindSectionByCommand([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string commandName);
        
        /// <summary>
        /// Takes one of the QBMenusWellKnownID enum values instead of a string and returns a
        /// section int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int FindSectionByWellKnownID([System.Runtime.InteropServices.In()] Interop.QuickBooks.Application.QBMenusWellKnownID wellKnownID);
        
        /// <summary>
        /// Takes a section int in afterThisSection, so an earlier result can be passed back in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int FindPartialSection([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sectionName, [System.Runtime.InteropServices.In()] int afterThisSection);
        
        /// <summary>
        /// The lower-case name is kept as declared. Early-bound calls go by vtable slot and
        /// late-bound calls by DispId 7, so renaming the C# method changes neither call, but moving
        /// it does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string sectionName([System.Runtime.InteropServices.In()] int section);
        
        /// <summary>
        /// Reads a display name for a section int; compare sectionName, which reads a different
        /// string for the same int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SectionDisplayName([System.Runtime.InteropServices.In()] int section);
        
        /// <summary>
        /// Returns the command string for a section, the counterpart of FindSectionByCommand.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SectionCommandName([System.Runtime.InteropServices.In()] int section);
        
        /// <summary>
        /// Returns the enum value for a section, the counterpart of FindSectionByWellKnownID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        Interop.QuickBooks.Application.QBMenusWellKnownID SectionWellKnownID([System.Runtime.InteropServices.In()] int section);
        
        /// <summary>
        /// Tells, for a section int, whether it is a menu item, as made by AddMenuItem, rather than
        /// a section made by AddSection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        bool IsSectionAMenuItem([System.Runtime.InteropServices.In()] int section);
        
        /// <summary>
        /// Works on a name string, not a section int, and returns another string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CrushSectionName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string menuName);
        
        /// <summary>
        /// Both this and ShowSection take a section int and a flag and report success as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool EnableSection([System.Runtime.InteropServices.In()] int section, [System.Runtime.InteropServices.In()] bool benable);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool ShowSection([System.Runtime.InteropServices.In()] int section, [System.Runtime.InteropServices.In()] bool Visible);
        
        /// <summary>
        /// Takes a section int plus three enum arguments, which are marshaled as plain integers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        bool SetConstrictor([System.Runtime.InteropServices.In()] int section, [System.Runtime.InteropServices.In()] Interop.QuickBooks.Application.QBMenusConstrictor constrictor, [System.Runtime.InteropServices.In()] Interop.QuickBooks.Application.QBMenusConstrictorSense sense, [System.Runtime.InteropServices.In()] Interop.QuickBooks.Application.QBMenusConstrictorDomain domain);
    }

    /// <summary>
    /// IName Interface
    /// </summary>
    [System.Runtime.InteropServices.Guid("B936B75A-061F-11D2-9DEC-0008C7A08EBA")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IName : Interop.QuickBooks.Application.IListElement
    {
        
        /// <summary>
        /// These six members take no arguments and return nothing. Errors surface only as
        /// COMExceptions thrown from failing HRESULTs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Edit();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void Delete();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void Abort();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Save();
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void Validate();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Clear();
        
        /// <summary>
        /// Takes a BSTR naming properties and returns a BSTR of values. GetPropertyTitles below has
        /// the same shape and returns titles instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetProperties([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string propString);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPropertyTitles([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string propString);
        
        /// <summary>
        /// Getter and setter are declared as methods, not as one C# property, because a property
        /// must have one type. The getter returns an IAmount interface, while set_CreditLimit takes
        /// any VARIANT. Both share DispId 70, so late-bound callers see them as one property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.IAmount get_CreditLimit();

        /// <summary>
        /// The value goes across as a VARIANT, so the declaration places no limit on the managed
        /// type passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        void set_CreditLimit([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Same get/set pattern as CreditLimit: a typed interface comes out and a VARIANT goes in,
        /// both under DispId 75.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.Term get_Terms();

        [System.Runtime.InteropServices.DispIdAttribute(75)]
        void set_Terms([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Get/set pair on DispId 76, following the CreditLimit pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.SalesRep get_SalesRep();

        [System.Runtime.InteropServices.DispIdAttribute(76)]
        void set_SalesRep([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Get/set pair on DispId 77. The getter's return type is Name, so a name record can point
        /// at another one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.Name get_ParentName();

        [System.Runtime.InteropServices.DispIdAttribute(77)]
        void set_ParentName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Get/set pair on DispId 79, following the same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.Item get_TaxItem();

        [System.Runtime.InteropServices.DispIdAttribute(79)]
        void set_TaxItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Get/set pair on DispId 80, following the same pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.CustType get_CustomerType();

        [System.Runtime.InteropServices.DispIdAttribute(80)]
        void set_CustomerType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Get/set pair on DispId 81, the last member of the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.VendorType get_VendorType();

        [System.Runtime.InteropServices.DispIdAttribute(81)]
        void set_VendorType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
    }

    /// <summary>
    /// INameCriteria Interface
    /// </summary>
    [System.Runtime.InteropServices.Guid("071705D0-280D-11D2-9E1F-006097E0FCE5")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface INameCriteria
    {
        /// <summary>
        /// Declared as a method pair for the same reason as IName.CreditLimit: the getter returns
        /// Name, but the setter takes a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.Name get_Name();

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void set_Name([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Unlike Name, the flags below use C# properties because getter and setter share the type
        /// bool. Each accessor repeats the property's DispId, so both map to the one dispatch
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool MustBeEmpty
        {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Bool property on DispId 4 with a getter and a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool MustBeUsed
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Bool property on DispId 5 with a getter and a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool MayBeEmpty
        {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Bool property on DispId 6, the last writable one on this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool Exclusive
        {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Read-only: there is no setter, so assigning Application does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        Interop.QuickBooks.Application.IApplication Application
        {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Marshaled as IDispatch, so the parent comes back as a plain object; the caller must cast
        /// it to a known interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        object Parent
        {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
    }

    /// <summary>
    /// INames Interface
    /// </summary>
    [System.Runtime.InteropServices.Guid("9F5492C0-4C2E-11D2-9DF9-00104BD190D5")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface INames : Interop.QuickBooks.Application.IList
    {
        /// <summary>
        /// Same member shapes and DispIds as IMemTransactions. Item at DispId 0 returns a
        /// VARIANT-wrapped element for any index the COM side accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        System.Object Item([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Enumeration through the standard -4 slot, wrapped by the same custom marshaler so
        /// foreach works.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custom" +
            "Marshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Existence check by BSTR name; a failing HRESULT raises an exception instead of returning
        /// false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool Exists([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Creates an element and returns it as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        System.Object Add();
        
        /// <summary>
        /// Edit, Delete and Item share the VARIANT index parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        System.Object Edit([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Delete([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Keyed by recNum, a VARIANT distinct from the index of Item.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        System.Object Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object recNum);

        /// <summary>
        /// Out string and int are written by the COM side and marshaled back after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool QuickFill([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchKey, [System.Runtime.InteropServices.In()] int offset, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string foundString, out int qfStartsAt);

        /// <summary>
        /// Returns a plain int rather than an element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int Locate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string searchKey);

        /// <summary>
        /// Interface pointer cast to IListFilter; null stays null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.IListFilter GenericFilter();

        /// <summary>
        /// Returns an interface pointer typed as ListsUI.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.ListsUI UI();

        /// <summary>
        /// BSTR in, BSTR out; this is the last vtable slot, and new members belong after it only if
        /// the COM interface adds them there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPropertyTitles([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string propString);
    }
}
