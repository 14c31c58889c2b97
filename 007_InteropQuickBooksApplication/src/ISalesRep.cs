/*
 * Declares a COM dual interface for one sales-rep list entry, extending IListElement with record
 * lifecycle calls, BSTR property queries and an AssociatedName property. None of the lifecycle
 * calls takes an argument or returns a value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("4358BC60-3D13-11D2-9DF0-00104BD190D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ISalesRep : IListElement
    {
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Edit();
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Validate();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// DispIds 16 and 17 and both signatures match the pair declared on IReadOnlyListElement.
        /// </summary>
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetProperties([In][MarshalAs(UnmanagedType.BStr)] string propString);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPropertyTitles([In][MarshalAs(UnmanagedType.BStr)] string propString);
        
        /// <summary>
        /// The getter returns a Name interface and the setter takes a VARIANT; both use DispId 50
        /// and differ only in invoke kind.
        /// </summary>
        [DispId(50)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Name get_AssociatedName();
        
        [DispId(50)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_AssociatedName([In][MarshalAs(UnmanagedType.Struct)] object pVal);
    }
}
