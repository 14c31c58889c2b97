/*
 * Wraps a COM object, created from the class GUID below, whose members are all extern calls that
 * the runtime forwards to that object through the IItem and Item interfaces. Six parameterless
 * methods act on the object as a whole, and the rest are property accessors in get_/set_ pairs
 * that share one dispatch ID. The get_ accessors return typed COM interfaces, while every setter
 * takes a plain object marshaled as a VARIANT, so the COM object, not the C# compiler, decides
 * which value types it accepts. The managed class holds no state of its own.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this GUID makes new ItemClass() ask COM to create an object with that class
    /// ID. ClassInterfaceType.None generates no class interface, so members are reached only
    /// through the listed interfaces.
    /// </summary>
    [ComImport, Guid("B936B752-061F-11D2-9DEC-0008C7A08EBA"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ItemClass : IItem, Item
    {
        /// <summary>
        /// Edit, Delete, Abort, Save, Validate and Clear take nothing and return nothing under
        /// dispatch IDs 9 to 14. Because PreserveSig is not set, a failing HRESULT surfaces as an
        /// exception.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Edit();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void Validate();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// Both the argument and the result are marshaled as BSTR strings. Their format is defined
        /// by the COM object, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
        /// <summary>
        /// This getter and the setter below share DispId 0x35, which makes them one COM property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_SalesPrice();
        /// <summary>
        /// The value is typed object and sent as a VARIANT. An IAmount passes as an interface
        /// VARIANT and a boxed double as a numeric one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35), SpecialName]
        public virtual extern void set_SalesPrice([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Account get_SalesAccount();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)]
        public virtual extern void set_SalesAccount([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_Cost();
        [DispId(0x38), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Cost([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Account get_InventoryAccount();
        [DispId(0x39), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_InventoryAccount([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Account get_COGSAccount();
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_COGSAccount([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x3e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAmount get_ReorderPoint();
        [SpecialName, DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ReorderPoint([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// PreferredVendor and TaxAgency both return the shared Name interface, each under its own
        /// dispatch ID.
        /// </summary>
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Name get_PreferredVendor();
        [DispId(0x41), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PreferredVendor([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PayMethod get_PaymentMethod();
        [DispId(0x42), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PaymentMethod([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x45), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Name get_TaxAgency();
        [DispId(0x45), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_TaxAgency([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// An indexed property whose index is a 16-bit short. An int must be cast, and values
        /// outside -32768 to 32767 cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x4a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item get_GroupItem([In] short index);
        /// <summary>
        /// The same short index comes first and the VARIANT value second, matching the getter under
        /// DispId 0x4a.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x4a)]
        public virtual extern void set_GroupItem([In] short index, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x4b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Item get_ParentItem();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b), SpecialName]
        public virtual extern void set_ParentItem([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }
}
