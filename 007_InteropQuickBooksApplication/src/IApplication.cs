/*
 * Declares the COM dual interface of the application object. Both calls that take a file name
 * return a CompanyFile interface, and the other two calls return nothing.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport, Guid("FAC93D43-FFC2-11D1-9DEB-0008C7A08EBA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IApplication
    {
        /// <summary>
        /// All three strings are marshaled as BSTRs and the FileOpenMode enum as its underlying
        /// integer. The CompanyFile comes back as a COM interface pointer, and a failing HRESULT
        /// surfaces as a .NET exception.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CompanyFile OpenCompany([In, MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr), In] string userName, [MarshalAs(UnmanagedType.BStr), In] string password, [In] FileOpenMode FileMode);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CancelActivity();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        CompanyFile CreateCompany([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InvokeHelp([In] int helpTopicID);
    }
}
