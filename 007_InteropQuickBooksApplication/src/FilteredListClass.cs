/*
 * Creatable wrapper for a COM filtered list that can be indexed, enumerated, searched and listened
 * to. Calls go straight to the COM server through extern members. The ComSourceInterfaces string
 * names IFilteredListEvents as the outgoing interface, with a double null ending the list, so the
 * runtime can link the six extern events to the server's connection point. Item returns a plain
 * object, so callers must cast each element themselves.
 */
#pragma warning disable 1591

namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Use  IFilteredList  operations to create a read only list of QuickBooks list object references for optimized reporting purposes.
    /// 
    ///       
    /// </summary>
    [Guid("3EDBC150-2BCB-11D2-9DE5-00104BD190D5")]
    [DefaultMember("Item")]
    [ComSourceInterfaces("Interop.QuickBooks.Application.IFilteredListEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilteredListClass : IFilteredList, FilteredList, IFilteredListEvents_Event, IEnumerable
    {
        /// <summary>
        /// Both the index and the result are VARIANTs, so the compiler checks neither the key's
        /// type nor the element's type.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Item([In(), MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DispId -4 is the COM enumerator slot. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, which is what lets foreach walk the list.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// Two out parameters return results alongside the bool. foundString comes back as a BSTR
        /// that is converted to a .NET string, and qfStartsAt comes back as an int.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QuickFill([In(), MarshalAs(UnmanagedType.BStr)] string searchKey, [In()] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        
        /// <summary>
        /// The search key goes across as a BSTR, and the server computes the int result.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Locate([In(), MarshalAs(UnmanagedType.BStr)] string searchKey);
        /// <summary>
        /// Adding a handler to any of these events subscribes through the source interface named on
        /// the class, and removing the handler unsubscribes.
        /// </summary>
        public virtual extern event IFilteredListEvents_AllListElementsRemovedEventHandler AllListElementsRemoved;
        public virtual extern event IFilteredListEvents_ListElementInsertedEventHandler ListElementInserted;
        public virtual extern event IFilteredListEvents_ListElementRemovedEventHandler ListElementRemoved;
        public virtual extern event IFilteredListEvents_ListElementChangedEventHandler ListElementChanged;
        public virtual extern event IFilteredListEvents_BeginGroupChangesEventHandler BeginGroupChanges;
        public virtual extern event IFilteredListEvents_EndGroupChangesEventHandler EndGroupChanges;
    }

    #pragma warning restore 1591
}
