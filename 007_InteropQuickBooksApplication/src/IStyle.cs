/*
 * Declares a read-only style list element as a dual COM interface. It redeclares the inherited
 * property-query methods and adds MapTransaction.
 */
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application {
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("E3099E90-3D15-11D2-9DF0-00104BD190D5")]
    public interface IStyle : IReadOnlyListElement {
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetProperties([MarshalAs(UnmanagedType.BStr), In] string propString);
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetPropertyTitles([MarshalAs(UnmanagedType.BStr), In] string propString);
        /// <summary>
        /// Takes a ReadOnlyTransaction passed in as an interface pointer and returns nothing.
        /// </summary>
        [DispId(62)]
        void MapTransaction([MarshalAs(UnmanagedType.Interface), In] ReadOnlyTransaction pVal);
    }
}
