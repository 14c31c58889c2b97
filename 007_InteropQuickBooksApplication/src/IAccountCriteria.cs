/*
 * Declares a dual COM interface holding filter settings tied to an account. It has one selectable
 * account, four boolean flags, and read-only links back to the application and the parent object.
 * The flags are real C# properties whose get and set accessors carry the same DispId as the
 * property, so C# code reads and writes them like fields. The account link, by contrast, is
 * exposed as a pair of get_ and set_ methods. The server decides how the flags combine when
 * several of them are set.
 */
namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// Dual and dispatchable means the members are callable both by vtable slot and by DispId. The
    /// declaration order and the ids must therefore both stay as they are.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("9717F2F0-2802-11D2-9E1F-006097E0FCE5")]
    public interface IAccountCriteria
    {
        /// <summary>
        /// DispId 1 joins this getter with set_Account. The getter returns a typed Account wrapper,
        /// or null when the server gives back no pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Account get_Account();

        /// <summary>
        /// The account is passed in as a VARIANT, so the caller can supply an Account wrapper. The
        /// server decides whether other VARIANT types are accepted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void set_Account([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// A bool crosses COM interfaces as a VARIANT_BOOL by default, so the server receives the
        /// value in its own boolean form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool MustBeEmpty
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// MustBeUsed uses DispId 4 on the property and on both of its accessors. Changing one of
        /// these ids without the others would break late-bound access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool MustBeUsed
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// MayBeEmpty is a read-write flag under DispId 5. It is stored on the server, not in
        /// managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool MayBeEmpty
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Exclusive is a read-write flag under DispId 6. DispId 7 is not used in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool Exclusive
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Application has only a getter, so managed code cannot replace the link to the
        /// application object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        IApplication Application
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Parent is marshaled as IDispatch but typed as object, so callers must cast it or use
        /// late binding to reach its members. A null pointer comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        object Parent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
    }
}
