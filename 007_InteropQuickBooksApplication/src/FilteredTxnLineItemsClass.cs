/*
 * Creatable wrapper for a collection of read-only transaction line items. It offers typed
 * indexing, enumeration and a Sum call, and IFilteredTxnLineItemsEvents is named as its event
 * source. Every member is extern, so the server does all the work.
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
    /// The  IFilteredTxnLineItems  interface exposes a read-only collection of ITxnLineItem objects from templates defined in the QuickBooks Find window for transactions with  ExpandLineItem  properties.
    ///        
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [ComSourceInterfaces("Interop.QuickBooks.Application.IFilteredTxnLineItemsEvents\0\0")]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5715F063-0A11-11D2-9DED-0008C7A08EBA")]
    public class FilteredTxnLineItemsClass : IFilteredTxnLineItems, FilteredTxnLineItems, IFilteredTxnLineItemsEvents_Event, IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default member. Each element comes back as a ReadOnlyTxnLineItem
        /// interface, and the index goes in as a VARIANT.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ReadOnlyTxnLineItem Item([In(), MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// The marshaler converts the COM enumerator into an IEnumerator, so foreach over this
        /// collection yields ReadOnlyTxnLineItem objects as object values that need a cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// Sum takes no arguments and returns an IAmount computed by the server, not by .NET code.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount Sum();
    }

    #pragma warning restore 1591
}
