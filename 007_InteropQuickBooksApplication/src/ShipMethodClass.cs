/*
 * Exposes a COM ship method object to managed code: new creates it through COM from the Guid's
 * class id, and each extern member forwards straight to that object. Its members match the sales
 * rep object's editing and property calls but have no AssociatedName property, so a ship method
 * carries no linked Name through this wrapper.
 */
namespace Interop.QuickBooks.Application {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated; callers reach the members through IShipMethod or
    /// ShipMethod, and this wrapper does not enforce any order among Edit, Save, Abort and
    /// Validate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E32A5342-0C55-11D2-9DED-0008C7A08EBA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class ShipMethodClass : IShipMethod, ShipMethod {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Edit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Delete();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void Clear();
        /// <summary>
        /// propString goes out as a BSTR, and the reply comes back as a BSTR that the marshaler
        /// converts into a managed string.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
