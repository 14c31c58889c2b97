/*
 * Declares the COM dual interface for vacation hours. It has four read-write int properties for
 * rate, accrued, limit and used, each reached by its own DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("ED107B73-F9AB-11D2-9E15-00105A08D378")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IVacationHours
    {
        /// <summary>
        /// The property and both of its accessors share DispId 1, so late-bound callers get and set
        /// it through one ID with property-get or property-put flags. The same pattern holds for
        /// DispIds 2 to 4.
        /// </summary>
        [DispId(1)]
        int VacationHrsRate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;

            // [param: In] marks the setter's value as passed into the host only, with nothing
            // copied back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In]
            set;
        }

        [DispId(2)]
        int VacationAccrued
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            set;
        }

        [DispId(3)]
        int VacationLimit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }

        [DispId(4)]
        int VacationUsed
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In]
            set;
        }
    }
}
