/*
 * Exposes a creatable COM object holding one line of a general journal entry, with four paired
 * accessors for account, amount, name and class. Every member is extern, so the runtime's COM
 * interop forwards each call to the registered server and no logic runs in managed code. The
 * getter and setter of each pair share one DispId, which makes them the read and write halves of a
 * single COM property for late-bound callers. Getters return typed interface wrappers, but setters
 * take a plain object marshaled as a VARIANT. The caller therefore decides what goes into that
 * VARIANT, and only the server checks it.
 */
namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// ComImport with a Guid means that constructing this class asks COM to create the object
    /// registered under that class id. If no such class is registered, construction throws a COM
    /// exception instead of returning an empty object. Because ClassInterfaceType.None is set, the
    /// members are reached only through the interfaces the class implements.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("8F172298-F114-11D2-9E5A-00104BD190D5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class GeneralJournalLineItemClass : IGeneralJournalLineItem, GeneralJournalLineItem
    {
        /// <summary>
        /// InternalCall on an extern method leaves the body to the runtime, which routes the call
        /// through the COM interface. A failing HRESULT from the server surfaces here as an
        /// exception, and a null interface pointer comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Account get_Account();

        /// <summary>
        /// The object parameter is marshaled as a VARIANT. A managed COM wrapper travels as an
        /// interface-typed VARIANT, null becomes an empty VARIANT, and strings or numbers keep
        /// their own VARIANT types. Which of these the server accepts is decided on its side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void set_Account([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Unlike the other getters in this class, this one returns the IAmount interface rather
        /// than a class-typed wrapper. DispId 2 pairs it with set_Amount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IAmount get_Amount();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void set_Amount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// The DispIds jump from 2 to 4 here. Late-bound calls must match the server's dispatch ids
        /// exactly, so these values must not be renumbered to close the gap.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Name get_Name();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void set_Name([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// DispId 5 is shared with set_Class below, so the two methods form one COM property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Class get_Class();

        /// <summary>
        /// This setter follows the same VARIANT input rule as the other setters, so a wrapper read
        /// from get_Class can be passed back in as an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void set_Class([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
    }
}
