/*
 * Exposes a COM state object to managed code: the runtime creates it through COM from the Guid's
 * class id, and each extern member forwards its call unchanged. It has the same editing calls and
 * property-string calls as the ship method object, and failures in these void methods reach the
 * caller only as COMExceptions.
 */
namespace Interop.QuickBooks.Application {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport together with FCanCreate marks this class as one that can be created with new;
    /// this wrapper checks nothing about the order in which Edit, Save, Abort and Validate are
    /// called.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3827E082-D0CD-11D2-82DA-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StateClass : IState, State {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Edit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Delete();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void Validate();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        /// propString goes out as a BSTR and comes back as a BSTR that the marshaler turns into a
        /// managed string.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }
}
