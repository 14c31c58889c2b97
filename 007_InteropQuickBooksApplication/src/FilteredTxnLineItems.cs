#pragma warning disable 1591

namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The  IFilteredTxnLineItems  interface exposes a read-only collection of ITxnLineItem objects from templates defined in the QuickBooks Find window for transactions with  ExpandLineItem  properties.
    ///        
    /// </summary>
    [ComImport()]
    [CoClass(typeof(FilteredTxnLineItemsClass))]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    [Guid("5715F063-0A11-11D2-9DED-0008C7A08EBA")]
    public interface FilteredTxnLineItems : IFilteredTxnLineItems, IFilteredTxnLineItemsEvents_Event, IEnumerable
    {
    }
    
    #pragma warning restore 1591
}
