/*
 * Describes a filter criterion whose value is a State, plus boolean and integer settings that
 * shape how the criterion matches. The value goes through separate get_State and set_State
 * methods, while the other settings are ordinary properties. Application and Parent are read-only
 * links to other objects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application {
    [ComImport]
    [Guid("C5061FD2-D0D6-11D2-82DA-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStateNameCriteria {
        /// <summary>
        /// The getter and the setter share DispId 1 and form one COM property. They are separate
        /// methods because the getter returns the typed State interface while the setter takes a
        /// VARIANT.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        State get_State();
        [DispId(1)]
        void set_State([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(2)]
        int Types { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [DispId(3)]
        bool MustBeEmpty { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        [DispId(4)]
        bool MustBeUsed { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        [DispId(5)]
        bool MayBeEmpty { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        [DispId(6)]
        bool Exclusive { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        [DispId(8)]
        IApplication Application { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returned as a bare IDispatch, so callers cast it or late-bind to reach its members.
        /// </summary>
        [DispId(9)]
        object Parent { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
