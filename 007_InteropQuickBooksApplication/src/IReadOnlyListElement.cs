/*
 * Declares a two-method COM dual interface in which both calls take a BSTR property string and
 * return a BSTR, one for property values and one for their titles; DispIds 16 and 17 match the
 * same pair on ISalesRep.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("BEA38D44-20B9-11D2-9DF3-0008C7A08EBA")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReadOnlyListElement
    {
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetProperties([In][MarshalAs(UnmanagedType.BStr)] string propString);
        
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetPropertyTitles([In][MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
