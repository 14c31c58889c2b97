#pragma warning disable 1591

namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Use  IFilteredList  operations to create a read only list of QuickBooks list object references for optimized reporting purposes.
    /// 
    ///       
    /// </summary>
    [ComImport()]
    [Guid("3EDBC150-2BCB-11D2-9DE5-00104BD190D5")]
    [CoClass(typeof(FilteredListClass))]
    [DefaultMember("Item")]
    public interface FilteredList : IFilteredList, IFilteredListEvents_Event, IEnumerable
    {
    }
    
    #pragma warning restore 1591
}
