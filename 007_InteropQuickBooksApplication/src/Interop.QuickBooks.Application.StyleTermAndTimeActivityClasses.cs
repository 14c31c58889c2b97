/*
 * Declares .NET wrapper classes for a set of COM coclasses: style field, table-row, table and
 * style lists, terms and a single term, text criteria, and time activities and a single time
 * activity, plus three enums whose integer values cross the COM boundary. Each class is ComImport
 * with a Guid, so constructing one with new asks COM to create that coclass, and each extern
 * InternalCall member is forwarded by the runtime to the COM object rather than run in .NET. The
 * list classes share one pattern: a DispId 0 Item default member taking a VARIANT index, and a
 * DispId -4 enumerator that the runtime wraps so foreach works. Members that return elements hand
 * back VARIANT-marshaled objects, which the caller must cast to an element interface before use.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers work through
    /// IStyleFieldsList or StyleFieldsList. DefaultMember("Item") makes Item the default member for
    /// late-bound callers.
    /// </summary>
    [ComImport, Guid("B1823E49-9A4A-11D2-857F-000000000000"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), DefaultMember("Item")]
    public class StyleFieldsListClass : IStyleFieldsList, StyleFieldsList, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 is the dispatch default-value slot. The index is marshaled as a VARIANT, so
        /// whatever the caller boxes, such as an int or a string, crosses with that variant type,
        /// and the result comes back as an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 is the standard new-enum slot. The custom marshaler turns the COM enumerator
        /// into an IEnumerator, which is what foreach reaches through IEnumerable. The marshaler is
        /// named by its full assembly identity, so it is loaded by that exact name.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Exists and Find take the same enum key, so a caller can test for a field with Exists
        /// before calling Find.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern bool Exists([In] QBStyleFieldID ID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Find([In] QBStyleFieldID ID);
    }

    /// <summary>
    /// Offers only Item and enumeration, with no Exists or Find, so finding a row by content means
    /// enumerating the rows.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), Guid("D38CB312-ABB9-11D2-85A0-000000000000")]
    public class StyleTableRowsListClass : IStyleTableRowsList, StyleTableRowsList, System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Has the same shape as the row list: indexed Item access and foreach enumeration only.
    /// </summary>
    [ComImport, DefaultMember("Item"), Guid("B1823E47-9A4A-11D2-857F-000000000000"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StyleTablesListClass : IStyleTablesList, StyleTablesList, System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// Exposes the full list surface, with lookup, add, edit, delete, search, filter and UI
    /// members. The terms list repeats it with the same DispIds.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Item"), ClassInterface(ClassInterfaceType.None), Guid("88E99B57-98BC-11D2-857B-000000000000")]
    public class StylesClass : IStyles, Styles, System.Collections.IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Here the key is a name marshaled as a BSTR, unlike the style field list, which keys on
        /// an enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern bool Exists([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// Add takes no arguments and returns a VARIANT, so the new element's type is known only
        /// after it is cast.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add();
        /// <summary>
        /// Edit uses the same VARIANT index shape as Item and Delete, while Find takes its own
        /// recNum parameter.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        /// <summary>
        /// Returns a bool and fills two out values. The marshaler converts the out BSTR into a .NET
        /// string and frees the native copy, so the caller just declares a string variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern bool QuickFill([MarshalAs(UnmanagedType.BStr), In] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        /// <summary>
        /// Takes the search key as a BSTR and returns the COM method's int result unchanged.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Locate([MarshalAs(UnmanagedType.BStr), In] string searchKey);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// IListFilter.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IListFilter GenericFilter();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListsUI UI();
        /// <summary>
        /// Takes a property string and returns one, both marshaled as BSTR. The string format is
        /// defined by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([MarshalAs(UnmanagedType.BStr), In] string propString);
    }

    /// <summary>
    /// Wraps a single term record. Edit, Delete, Abort, Save, Validate and Clear take no arguments,
    /// so they act on the COM object's own state, and this wrapper enforces no call order itself.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("3ED86D74-176C-11D2-9E01-006097E0FCE5"), ClassInterface(ClassInterfaceType.None)]
    public class TermClass : ITerm, Term
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void Edit();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Save();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void Clear();
        /// <summary>
        /// The hex DispIds 0x10 and 0x11 are 16 and 17. GetProperties and GetPropertyTitles take
        /// the same kind of BSTR property string.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([MarshalAs(UnmanagedType.BStr), In] string propString);
        /// <summary>
        /// The get_ and set_ pair share DispId 0x33 (51) and carry SpecialName, so they form the
        /// get and put halves of one COM property. The getter returns an IAmount interface, but the
        /// setter takes a VARIANT, so the value passed in is boxed and checked only by the COM
        /// side.
        /// </summary>
        [DispId(0x33), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_DiscountPercentage();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        public virtual extern void set_DiscountPercentage([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }

    /// <summary>
    /// Repeats the styles list surface with identical DispIds 0, -4 and 3 through 14, so code
    /// written against one list carries over to the other.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("65E58E20-4C2F-11D2-9DF9-00104BD190D5"), DefaultMember("Item")]
    public class TermsClass : ITerms, Terms, System.Collections.IEnumerable
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([MarshalAs(UnmanagedType.Struct), In] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Exists([MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Add();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([MarshalAs(UnmanagedType.Struct), In] object index);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Find([MarshalAs(UnmanagedType.Struct), In] object recNum);
        /// <summary>
        /// Works as in the styles list: a bool result, with the found string and an int start
        /// position returned through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern bool QuickFill([MarshalAs(UnmanagedType.BStr), In] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int Locate([MarshalAs(UnmanagedType.BStr), In] string searchKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IListFilter GenericFilter();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ListsUI UI();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([MarshalAs(UnmanagedType.BStr), In] string propString);
    }

    /// <summary>
    /// Implements ITextRangeCriteria explicitly, so text and Text2 can be reached only through an
    /// ITextRangeCriteria reference, not through a TextCriteriaClass variable.
    /// </summary>
    [ComImport, Guid("B5AF01F0-2CBF-11D2-9DE5-00104BD190D5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class TextCriteriaClass : ITextCriteria, TextCriteria, ITextRangeCriteria
    {
        /// <summary>
        /// Both accessors are extern InternalCall and marshal as BSTR, so a .NET string goes in and
        /// comes back out without manual conversion.
        /// </summary>
        extern string ITextRangeCriteria.text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Text2 is a second string on the same interface, with the same BSTR marshaling as text.
        /// </summary>
        extern string ITextRangeCriteria.Text2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Not enumerable and with no default Item, so time activities are reached through the filter
    /// factory, NewTimeActivity, or a lookup by date and record number.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("8F1722A0-F114-11D2-9E5A-00104BD190D5")]
    public class TimeActivitiesClass : ITimeActivities, TimeActivities
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeActivityFilter TimeActivityFilter();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeActivity NewTimeActivity();
        /// <summary>
        /// DateTime has no MarshalAs, so by default it crosses to COM as an OLE Automation DATE.
        /// The int record number is passed alongside it to select one activity.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeActivity TimeActivity([In] DateTime Date, [In] int RecordNumber);
    }

    /// <summary>
    /// Members are numbered implicitly from tactSortByNothing as 0 to
    /// tactSortByEmployeeTypeByEmployee as 19. The integers, not the names, reach COM, so
    /// reordering or inserting members changes which sort is requested.
    /// </summary>
    public enum TimeActivitiesSort
    {
        tactSortByNothing,
        tactSortByDate,
        tactSortByJob,
        tactSortByEmployee,
        tactSortByItem,
        tactSortByPayItemByJob,
        tactSortByEmployeeByJob,
        tactSortByEmployeeByItem,
        tactSortByEmployeeByJobByItem,
        tactSortByEmployeeByItemByJob,
        tactSortByJobByEmployee,
        tactSortByJobByItem,
        tactSortByJobByEmployeeByItem,
        tactSortByJobByItemByEmployee,
        tactSortByItemByEmployee,
        tactSortByItemByJob,
        tactSortByItemByEmployeeByJob,
        tactSortByItemByJobByEmployee,
        tactSortByTimeSheet,
        tactSortByEmployeeTypeByEmployee
    }

    /// <summary>
    /// Implicit values are 0, 1 and 2, in declaration order, and any change to that order changes
    /// what COM receives.
    /// </summary>
    public enum TimeActivityBillingStatus
    {
        tactNotBillable,
        tactBillable,
        tactBilled
    }

    /// <summary>
    /// Each related getter and setter shares one DispId. Getters return typed interfaces, and
    /// setters take a VARIANT.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("C2FDE5B2-20BF-11D2-9DF4-0008C7A08EBA"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TimeActivityClass : ITimeActivity, TimeActivity
    {
        /// <summary>
        /// get_Job returns a Name interface, and set_Job takes a VARIANT, so the object read from
        /// one can be boxed back into the other.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Name get_Job();
        [DispId(2), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Job([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Name get_Name();
        [DispId(3), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Name([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item get_Item();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Item([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PayrollItem get_PayrollItem();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(5)]
        public virtual extern void set_PayrollItem([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Class get_Class();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(7)]
        public virtual extern void set_Class([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// Unlike TermClass, whose Save returns nothing, Save here returns an int straight from the
        /// COM method.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Edit();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void Validate();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Save();
    }

    /// <summary>
    /// Shifted by one from TimeActivityBillingStatus because tactFilterAnyBillState takes 0. So
    /// tactBillable is 1 but tactFilterBillable is 2, and casting one enum to the other by number
    /// picks the wrong member. Map between them by name.
    /// </summary>
    public enum TimeActivityFilterBillingStatus
    {
        tactFilterAnyBillState,
        tactFilterNotBillable,
        tactFilterBillable,
        tactFilterBilled
    }
}
