/*
 * Declares an enumerable COM collection of style fields. Fields can be reached by a VARIANT index
 * through the default Item member, or looked up by QBStyleFieldID through Exists and Find.
 */
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application {
    [ComImport]
    [Guid("B1823E37-9A4A-11D2-857F-000000000000")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStyleFieldsList : IEnumerable {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 marks the standard enumerator. The marshaler adapts IEnumVARIANT to
        /// IEnumerator, and new hides IEnumerable's method.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        bool Exists([In] QBStyleFieldID ID);
        /// <summary>
        /// Returns the match as a VARIANT, so callers cast it to the field type.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Find([In] QBStyleFieldID ID);
    }
}
