/*
 * Describes a filter criterion whose value is a Style, along with the Types mask and match flags
 * used alongside it. The value is read and written through separate get_Style and set_Style
 * methods; the other settings are properties. Application and Parent are read-only links.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application {
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C70F2D10-3D1E-11D2-9DF0-00104BD190D5")]
    public interface IStyleCriteria {
        /// <summary>
        /// The getter and the setter share DispId 1. The getter returns the typed Style interface
        /// while the setter accepts a VARIANT, which is why they are declared as two methods.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Style get_Style();
        [DispId(1)]
        void set_Style([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// A 32-bit int exposed as a read-write property.
        /// </summary>
        [DispId(2)]
        int Types { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(3)]
        bool MustBeEmpty { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(4)]
        bool MustBeUsed { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        [DispId(5)]
        bool MayBeEmpty { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        [DispId(6)]
        bool Exclusive { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        [DispId(8)]
        IApplication Application { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returned as a bare IDispatch, so callers cast it or late-bind to use it.
        /// </summary>
        [DispId(9)]
        object Parent { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
