/*
 * Declares a single-method COM dual interface that answers whether an action is allowed in an
 * area, passing both as enum values and returning the server's bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("69DA2AB1-D70A-11D2-BA66-00105AAAFF94")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPermissions
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AllowedTo([In] QBPermissionsArea area, [In] QBPermissionsAction action);
    }
}
