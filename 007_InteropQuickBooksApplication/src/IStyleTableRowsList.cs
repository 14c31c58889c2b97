/*
 * Declares a minimal enumerable COM collection of style table rows. It offers only indexed access
 * through the default Item member and enumeration.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application {
    [ComImport]
    [DefaultMember("Item")]
    [Guid("D38CB311-ABB9-11D2-85A0-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStyleTableRowsList : IEnumerable {
        /// <summary>
        /// Both the index and the returned row are VARIANTs, so callers cast the result to the row
        /// type they expect.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
