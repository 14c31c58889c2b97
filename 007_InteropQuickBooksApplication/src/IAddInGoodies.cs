/*
 * Declares a dual COM interface for add-ins with four members. They attach to the currently open
 * company file, register and unregister an IAddInCallback, and convert a URL string.
 */
namespace Interop.QuickBooks.Application
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("3C391281-0CB3-11D3-BA79-00105AAAFF94")]
    public interface IAddInGoodies
    {
        /// <summary>
        /// AttachToCurrentCompany returns a typed CompanyFile wrapper. A null pointer from the
        /// server comes back as null, and a failing HRESULT raises an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CompanyFile AttachToCurrentCompany();

        /// <summary>
        /// The managed callback is passed as an interface pointer. The same object keeps the same
        /// COM wrapper, so the instance registered here is the one that must later be unregistered.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void RegisterAddInCallback([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IAddInCallback iCallback);

        /// <summary>
        /// To keep the host's view consistent, pass the exact instance that was given to
        /// RegisterAddInCallback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void UnregisterAddInCallback([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IAddInCallback iCallback);

        /// <summary>
        /// origURL is sent to the server as a BSTR, and the result comes back as a BSTR converted
        /// to a managed string. The server defines how the string is changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MorphURL([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string origURL);
    }
}
