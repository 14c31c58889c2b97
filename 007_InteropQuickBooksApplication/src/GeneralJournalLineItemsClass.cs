/*
 * Wraps a creatable COM collection of journal line items that can be indexed, enumerated, appended
 * to, inserted into and deleted from. Item carries DispId 0 and is named by DefaultMember, so
 * late-bound and VB-style callers can index the object directly. Positions travel to the server as
 * 16-bit short values, and the server owns the list and decides how indexes are counted and
 * checked. Add and Insert return the new line, so the caller can fill it through that line's
 * accessors.
 */
namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// Implementing System.Collections.IEnumerable alongside the COM interfaces lets foreach run
    /// over the collection through GetEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8F172297-F114-11D2-9E5A-00104BD190D5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GeneralJournalLineItemsClass : IGeneralJournalLineItems, GeneralJournalLineItems, System.Collections.IEnumerable
    {
        /// <summary>
        /// Because the parameter is a short, an index is capped at 32767. An index the server
        /// refuses comes back to the caller as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GeneralJournalLineItem Item([System.Runtime.InteropServices.InAttribute()] short index);

        /// <summary>
        /// DispId -4 marks the standard COM enumerator member. The custom marshaler converts the
        /// server's IEnumVARIANT into an IEnumerator, and that conversion is what lets foreach walk
        /// the lines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Add takes no position and returns an interface wrapper for the new line. Its fields stay
        /// as the server sets them until the caller fills them in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GeneralJournalLineItem Add();

        /// <summary>
        /// Insert takes the same short index as Item, so the same 32767 cap applies, and it returns
        /// the inserted line's wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern GeneralJournalLineItem Insert([System.Runtime.InteropServices.InAttribute()] short index);

        /// <summary>
        /// Delete returns nothing, so the only way it can report failure is an exception raised
        /// from the server's HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] short index);
    }
}
