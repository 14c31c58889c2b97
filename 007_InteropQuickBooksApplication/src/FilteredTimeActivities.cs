#pragma warning disable 1591

namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Use  IFilteredTimeActivities  operations to create a read only list of TimeActivity objects for reporting purposes.
    /// 
    ///       
    /// </summary>
    [ComImport()]
    [CoClass(typeof(FilteredTimeActivitiesClass))]
    [Guid("C2FDE5B7-20BF-11D2-9DF4-0008C7A08EBA")]
    [DefaultMember("Item")]
    public interface FilteredTimeActivities : IFilteredTimeActivities, IFilteredTimeActivitiesEvents_Event, IEnumerable
    {
    }

    #pragma warning restore 1591
}
