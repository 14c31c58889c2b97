/*
 * Declares one COM list element for use through runtime interop. It adds parameterless calls named
 * Edit, Delete, Abort, Save, Validate and Clear, plus two methods that take a property string and
 * return text. The runtime forwards each call to the native object by vtable slot or by DispId.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// As a dual interface it inherits IListElement, and its own DispIds start at 9.
    /// </summary>
    [ComImport, Guid("5B148D10-2AF2-11D2-9DE3-00104BD190D5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICustomerMessage : IListElement
    {
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Edit();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Abort();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save();
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        /// <summary>
        /// Both string methods pass and return BSTRs. Because PreserveSig is not set, a failing
        /// HRESULT from the COM object is raised as a managed exception instead of being returned.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
