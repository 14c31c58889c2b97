/*
 * Wraps a COM style object that offers only the two property-string calls and MapTransaction. It
 * has none of the Edit, Save or Delete members found on the other record classes.
 */
namespace Interop.QuickBooks.Application {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("F2DB0570-3D15-11D2-9DF0-00104BD190D5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StyleClass : IStyle, Style {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
        /// <summary>
        /// MapTransaction passes the ReadOnlyTransaction as a COM interface pointer and returns
        /// nothing, so a failure reaches the caller only as a COMException.
        /// </summary>
        [DispId(0x3e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MapTransaction([In, MarshalAs(UnmanagedType.Interface)] ReadOnlyTransaction pVal);
    }
}
