/*
 * Declares the COM dual interface for a single to-do element. The runtime binds it to the host
 * object by the GUID below, and it adds editing, saving and property-query calls on top of
 * IListElement.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("973878D2-0C63-11D2-B417-00805F930757")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IToDo : IListElement
    {
        /// <summary>
        /// Edit, Delete, Abort, Save, Validate and Clear take no arguments. Their DispIds 9 to 14
        /// must match the host's type library. Because the interface is dual, their declaration
        /// order sets the vtable slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void Edit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void Abort();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void Validate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void Clear();

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        string GetProperties([In][MarshalAs(UnmanagedType.BStr)] string propString);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        string GetPropertyTitles([In][MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
