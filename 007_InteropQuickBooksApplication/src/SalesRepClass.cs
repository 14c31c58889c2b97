/*
 * Exposes a COM sales rep object to managed code: the runtime creates it from the class id in the
 * Guid, and every member is an extern call that the runtime forwards to that object, so none of
 * these methods has a managed body. Edit, Delete, Abort, Save, Validate and Clear take no
 * arguments and return nothing, so a failure reaches the caller as a COMException rather than as a
 * return value. GetProperties and GetPropertyTitles exchange BSTR strings, and AssociatedName is a
 * get/set property pair.
 */
namespace Interop.QuickBooks.Application {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means that new SalesRepClass() asks COM to create the object; nothing in this
    /// wrapper enforces any order among Edit, Save, Abort and Validate.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8B246FA0-3D13-11D2-9DF0-00104BD190D5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SalesRepClass : ISalesRep, SalesRep {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Edit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void Abort();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void Validate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
        /// <summary>
        /// The getter and setter share DispId 0x32, which pairs them as one COM property, yet the
        /// getter returns a Name interface while the setter accepts any object packed into a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x32)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Name get_AssociatedName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0x32)]
        public virtual extern void set_AssociatedName([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }
}
