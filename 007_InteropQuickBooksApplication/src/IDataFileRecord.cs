/*
 * Declares a COM record object reached through runtime interop, with calls to acquire and release
 * a lock and to save or delete the record.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("59527EB1-E07E-11D2-BA68-00105AAAFF94"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDataFileRecord
    {
        /// <summary>
        /// The outcome of the lock attempt is reported only through the bool result.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AcquireLock();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void Unlock();
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        void Delete();
    }
}
