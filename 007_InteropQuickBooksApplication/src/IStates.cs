/*
 * Declares the COM collection of state list entries. It extends IList and redeclares each
 * inherited member with new so that its slot appears in this interface's own vtable. Indexes,
 * record numbers and returned items all cross as VARIANTs, so the COM side decides which index
 * types it accepts.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application {
    [ComImport]
    [Guid("3827E080-D0CD-11D2-82DA-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IStates : IList {
        /// <summary>
        /// Item has DispId 0 and is the DefaultMember, which lets late-bound code index the
        /// collection directly.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM. The custom marshaler wraps the COM IEnumVARIANT as an
        /// IEnumerator, so foreach works over the collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(3)]
        new bool Exists([MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object Add();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(6)]
        new void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        /// <summary>
        /// Returns a bool and hands back a found string and an int position through two out
        /// parameters. searchKey and offset are inputs only.
        /// </summary>
        [DispId(10)]
        new bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [DispId(11)]
        new int Locate([MarshalAs(UnmanagedType.BStr), In] string searchKey);
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new IListFilter GenericFilter();
        /// <summary>
        /// Returns the ListsUI type, marshaled as an interface pointer.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new ListsUI UI();
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
