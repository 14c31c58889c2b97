/*
 * Declares the COM interface for a single state list element, a dual interface callable through
 * its vtable or through IDispatch, which exposes the editing and property-query members it
 * inherits from IListElement.
 */
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application {
    [ComImport]
    [Guid("2E6939A0-D0DE-11D2-82DA-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IState : IListElement {
        /// <summary>
        /// Inherited members are redeclared with new because a ComImport interface's vtable holds
        /// only the members it declares itself, in declaration order.
        /// </summary>
        [DispId(9)]
        new void Edit();
        [DispId(10)]
        new void Delete();
        [DispId(11)]
        new void Abort();
        [DispId(12)]
        new void Save();
        [DispId(13)]
        new void Validate();
        [DispId(14)]
        new void Clear();
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetProperties([MarshalAs(UnmanagedType.BStr), In] string propString);
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetPropertyTitles([MarshalAs(UnmanagedType.BStr), In] string propString);
    }
}
