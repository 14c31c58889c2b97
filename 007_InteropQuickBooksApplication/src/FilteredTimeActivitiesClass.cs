/*
 * Creatable wrapper for a COM list of TimeActivity objects that supports typed indexing and
 * enumeration, with every call forwarded by DispId to the server. IFilteredTimeActivitiesEvents is
 * named as its source interface, so event subscriptions go through that connection point.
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
    /// Use  IFilteredTimeActivities  operations to create a read only list of TimeActivity objects for reporting purposes.
    /// 
    ///       
    /// </summary>
    [Guid("C2FDE5B7-20BF-11D2-9DF4-0008C7A08EBA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Interop.QuickBooks.Application.IFilteredTimeActivitiesEvents\0\0")]
    public class FilteredTimeActivitiesClass : IFilteredTimeActivities, FilteredTimeActivities, IFilteredTimeActivitiesEvents_Event, IEnumerable
    {
        /// <summary>
        /// Unlike FilteredListClass, Item returns a typed TimeActivity interface, so no cast is
        /// needed. The index still goes in as a VARIANT.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TimeActivity Item([In(), MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DispId -4 together with the custom marshaler let foreach run over the server's
        /// enumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEnumerator GetEnumerator();
    }

    #pragma warning restore 1591
}
