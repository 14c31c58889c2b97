/*
 * Declares a one-method COM dual interface whose Invoked call carries all of its input as a single
 * BSTR string and returns nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("8B34C9D1-B46F-11D2-BA5C-00105AAAFF94")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IQBCommandHandler
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invoked([In][MarshalAs(UnmanagedType.BStr)] string arguments);
    }
}
