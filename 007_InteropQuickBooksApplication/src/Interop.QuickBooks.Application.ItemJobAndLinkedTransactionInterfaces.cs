/*
 * Declares managed views of COM interfaces from the host application's type library. They cover
 * item and job-type lists, the criteria objects that target a single item or job type, job info,
 * and collections of linked transactions and their line items. None of these interfaces has
 * managed code: every method is marked InternalCall, and the runtime forwards each call to the COM
 * object behind the interface pointer, matched by the Guid on the interface. Every collection here
 * enumerates through DispId -4 and a custom marshaler that turns the COM enumerator into an
 * IEnumerator, so foreach works on them.
 */
namespace Interop.QuickBooks.Application {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with the Guid tells the runtime that this is an existing COM interface with that
    /// IID. FDual with FDispatchable marks it dual, so it can be reached through its vtable or
    /// through IDispatch by DispId. Because vtable calls go by slot, members must keep their
    /// declared order and the Guid must stay unchanged.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("9C61D310-2802-11D2-9E1F-006097E0FCE5")]
    public interface IItemCriteria {
        /// <summary>
        /// The getter and setter are split into SpecialName methods instead of one C# property
        /// because their types differ. The getter returns the typed Item interface while the setter
        /// takes a VARIANT, and a property needs one type for both accessors. Both share DispId 1,
        /// as a propget and propput pair does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        Interop.QuickBooks.Application.Item get_Item();

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, converted from the
        /// value's runtime type. [In] marks it as passed into the call only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [SpecialName()]
        void set_Item([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Each flag property uses one DispId for both get and set, and the IDispatch path tells
        /// them apart by the invoke kind. The DispIds come from the type library and are not
        /// contiguous here, so a new member's number cannot be found by counting.
        /// </summary>
        [DispId(3)]
        bool MustBeEmpty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            set;
        }

        [DispId(4)]
        bool MustBeUsed {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            set;
        }

        [DispId(5)]
        bool MayBeEmpty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In()]
            set;
        }

        [DispId(6)]
        bool Exclusive {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Only a getter is declared, so assigning Application from C# does not compile.
        /// </summary>
        [DispId(8)]
        Interop.QuickBooks.Application.IApplication Application {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Parent is marshaled as an IDispatch pointer and surfaces as a plain object, so callers
        /// must cast it or use late binding to reach its members.
        /// </summary>
        [DispId(9)]
        object Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

    }

    /// <summary>
    /// The item list derives from IList. Its Item, Add, Edit and Find hand elements back as
    /// VARIANTs typed object, so callers cast the results.
    /// </summary>
    [ComImport()]
    [Guid("DB659A90-4C2E-11D2-9DF9-00104BD190D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IItems : Interop.QuickBooks.Application.IList {
        /// <summary>
        /// DispId 0 is the dispatch value member, which late-bound callers reach when they index
        /// the collection directly. Unlike IJobTypes, this interface carries no DefaultMember
        /// attribute. The index is a VARIANT, so the kinds of value accepted are decided by the COM
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In()] [MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and the custom marshaler wraps the COM enumerator the
        /// server returns in a managed IEnumerator. The new modifier hides the base interface's
        /// GetEnumerator so that this declaration, with its marshaler, is the one bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Name crosses as a BSTR. The result comes back as a VARIANT_BOOL, which default COM
        /// marshaling maps to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        bool Exists([In()] [MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Add takes no argument, while Edit, Delete and Find each take one VARIANT. The three that
        /// return a value return it as a VARIANT, not a typed interface.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Add();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Edit([In()] [MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Delete([In()] [MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Find([In()] [MarshalAs(UnmanagedType.Struct)] object recNum);

        /// <summary>
        /// Besides its bool result, QuickFill reports through two out parameters: foundString is
        /// marshaled back from a BSTR and qfStartsAt as a 32-bit integer. searchKey and offset go
        /// in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool QuickFill([In()] [MarshalAs(UnmanagedType.BStr)] string searchKey,
                                           [In()] int offset,
                                           [MarshalAs(UnmanagedType.BStr)] out string foundString,
                                           out int qfStartsAt);

        /// <summary>
        /// Locate takes a BSTR key and returns a plain int, unlike Find, which takes and returns
        /// VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        int Locate([In()] [MarshalAs(UnmanagedType.BStr)] string searchKey);

        /// <summary>
        /// GenericFilter and UI return interface pointers, which the runtime wraps in runtime
        /// callable wrappers typed as the declared interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Interop.QuickBooks.Application.IListFilter GenericFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Interop.QuickBooks.Application.ListsUI UI();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPropertyTitles([In()] [MarshalAs(UnmanagedType.BStr)] string propString);

        /// <summary>
        /// The QBSpecialItemType argument crosses by value as its underlying integer. DispId 53 is
        /// taken from the type library like the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object FindSpecial([In()] Interop.QuickBooks.Application.QBSpecialItemType specialType);

    }

    /// <summary>
    /// Exposes a job's type through the same split accessor pattern as IItemCriteria: a typed
    /// JobType comes out and a VARIANT goes in.
    /// </summary>
    [Guid("197B4FC0-F5FC-11D2-9E5E-00104BD190D5")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IJobInfo {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        Interop.QuickBooks.Application.JobType get_JobType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [SpecialName()]
        void set_JobType([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);

    }

    /// <summary>
    /// Represents a single job type element. Edit, Delete, Abort, Save, Validate and Clear take no
    /// arguments, so they apply to the object they are called on, unlike the index-taking methods
    /// of IJobTypes.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3ED86D77-176C-11D2-9E01-006097E0FCE5")]
    public interface IJobType : Interop.QuickBooks.Application.IListElement {
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Edit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void Abort();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void Validate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void Clear();

        /// <summary>
        /// GetProperties and GetPropertyTitles each take one BSTR and return one BSTR. The layout
        /// of propString is interpreted by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetProperties([In()] [MarshalAs(UnmanagedType.BStr)] string propString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPropertyTitles([In()] [MarshalAs(UnmanagedType.BStr)] string propString);

        /// <summary>
        /// ParentJobType repeats the split pattern at DispId 50: a typed JobType comes back, and
        /// the setter takes any VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.Interface)]
        Interop.QuickBooks.Application.JobType get_ParentJobType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        [SpecialName()]
        void set_ParentJobType([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);

    }

    /// <summary>
    /// Has the same shape as IItemCriteria, with the target typed as JobType and an extra int Types
    /// property at DispId 2.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("017BCF90-28B6-11D2-9DE1-00104BD190D5")]
    public interface IJobTypeCriteria {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName()]
        Interop.QuickBooks.Application.JobType get_JobType();

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        void set_JobType([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Types has no MarshalAs, so it crosses as a 32-bit integer, the COM long.
        /// </summary>
        [DispId(2)]
        int Types {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(3)]
        bool MustBeEmpty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;

            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(4)]
        bool MustBeUsed {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;

            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(5)]
        bool MayBeEmpty {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(6)]
        bool Exclusive {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In()]
            set;
        }

        [DispId(8)]
        Interop.QuickBooks.Application.IApplication Application {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(9)]
        object Parent {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

    }

    /// <summary>
    /// DefaultMember("Item") names Item as the default member for reflection and for languages that
    /// use it. This matches Item's DispId 0.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    [Guid("5BC1BF10-4C32-11D2-9DF9-00104BD190D5")]
    public interface IJobTypes : Interop.QuickBooks.Application.IList {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In()] [MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// Here too, new hides the base interface's GetEnumerator so that foreach goes through
        /// DispId -4 and the enumerator marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        bool Exists([In()] [MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Add();

        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Edit([In()] [MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In()] [MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Find([In()] [MarshalAs(UnmanagedType.Struct)] object recNum);

        /// <summary>
        /// QuickFill has the same signature and DispId as in IItems, so both lists can be searched
        /// the same way.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool QuickFill([In()] [MarshalAs(UnmanagedType.BStr)] string searchKey,
                                           [In()] int offset,
                                           [MarshalAs(UnmanagedType.BStr)] out string foundString,
                                           out int qfStartsAt);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Locate([In()] [MarshalAs(UnmanagedType.BStr)] string searchKey);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Interop.QuickBooks.Application.IListFilter GenericFilter();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Interop.QuickBooks.Application.ListsUI UI();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPropertyTitles([In()] [MarshalAs(UnmanagedType.BStr)] string propString);

    }

    /// <summary>
    /// Its only member is ReadTransaction at DispId 10, which returns a ReadOnlyTransaction
    /// interface pointer wrapped by the runtime.
    /// </summary>
    [Guid("A7C156BC-D18F-11D2-BA65-00105AAAFF94")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILinkedTransaction {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Interop.QuickBooks.Application.ReadOnlyTransaction ReadTransaction();

    }

    /// <summary>
    /// Derives from System.Collections.IEnumerable rather than IList, so it exposes only indexed
    /// reads and enumeration, with no Add, Edit or Delete.
    /// </summary>
    [ComImport()]
    [Guid("A7C156B9-D18F-11D2-BA65-00105AAAFF94")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface ILinkedTransactions : System.Collections.IEnumerable {
        /// <summary>
        /// Unlike the list interfaces, Item takes a plain int index instead of a VARIANT, so only
        /// numeric positions can be passed.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Interop.QuickBooks.Application.linkedTransaction Item([In()] int index);

        /// <summary>
        /// new hides IEnumerable.GetEnumerator so that foreach on this interface uses the DispId -4
        /// COM enumerator through the custom marshaler.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();

    }

    /// <summary>
    /// Has the same single-method shape as ILinkedTransaction, but ReadTransaction sits at DispId
    /// 11 here, so late-bound calls must use this interface's own number.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("A7C156B5-D18F-11D2-BA65-00105AAAFF94")]
    [ComImport()]
    public interface ILinkedTxnLineItem {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Interop.QuickBooks.Application.ReadOnlyTransaction ReadTransaction();

    }

    [Guid("A7C156B7-D18F-11D2-BA65-00105AAAFF94")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [DefaultMember("Item")]
    public interface ILinkedTxnLineItems : System.Collections.IEnumerable {
        /// <summary>
        /// Takes an int index and returns a LinkedTxnLineItem interface pointer, mirroring
        /// ILinkedTransactions.Item.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Interop.QuickBooks.Application.LinkedTxnLineItem Item([In()] int index);

        /// <summary>
        /// As in the other collections, this enumerator declaration replaces the inherited one so
        /// that enumeration goes through the COM enumerator and its marshaler.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();

    }
}
