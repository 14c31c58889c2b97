/*
 * Exposes one state tax setup as a dual COM interface: the states lived and worked in, two
 * subject-to flags, filing status, allowances, an extra amount, a version number and three
 * free-text fields. StateLived is the default member, so late-bound code that uses the object
 * without naming a member reads or writes that value. Most settings are plain properties; the
 * extra amount instead uses a separate setter and getter.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application {
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("StateLived")]
    [Guid("ED107B71-F9AB-11D2-9E15-00105A08D378")]
    public interface IStateTax {
        /// <summary>
        /// DispId 0 is DISPID_VALUE, which matches the DefaultMember attribute on the interface.
        /// </summary>
        [DispId(0)]
        QBState StateLived { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(1)]
        QBState StateWorked { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(2)]
        bool SubjectToSDI { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(3)]
        bool SubjectToSUI { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(4)]
        QBFilingStatus StateFilingStatus { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// A 16-bit short, so values outside -32768 to 32767 cannot be passed.
        /// </summary>
        [DispId(5)]
        short StateAllowances { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The setter takes a VARIANT while the getter returns an IAmount interface, and both share
        /// DispId 6. Declaration order fixes vtable slots, so this setter must stay ahead of the
        /// getter or calls would reach the wrong slot.
        /// </summary>
        [DispId(6)]
        void set_StateExtra([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAmount get_StateExtra();
        [DispId(7)]
        int TaxVersion { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Misc1 through Misc3 cross as BSTRs in both directions.
        /// </summary>
        [DispId(8)]
        string Misc1 { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(9)]
        string Misc2 { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(10)]
        string Misc3 { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
