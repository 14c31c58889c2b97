/*
 * Declares the dual COM interface used to edit, save, validate, clear or delete an account record,
 * and to read and set its related income and parent accounts. It extends IListElement. Its members
 * can be reached through the vtable or through IDispatch by DispId, because the type is flagged as
 * both dual and dispatchable. The record actions take no arguments and return nothing, so the only
 * way they can report problems is through exceptions. GetProperties and GetPropertyTitles exchange
 * strings with the server. The account links follow the same split as the other accessors: a typed
 * Account comes out and a VARIANT goes in.
 */
namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// A ComImport interface without an InterfaceType attribute is treated as dual, and its vtable
    /// slots follow the declaration order here. Reordering or inserting members would make vtable
    /// calls land on the wrong server method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9C22A211-0480-11D2-9DEC-0008C7A08EBA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IAccount : IListElement
    {
        /// <summary>
        /// Edit, Delete, Abort, Save, Validate and Clear carry consecutive DispIds 9 to 14.
        /// Late-bound callers depend on those exact ids.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Edit();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void Delete();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void Abort();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void Save();

        /// <summary>
        /// Validate returns void, so any rejection from the server arrives as an exception rather
        /// than as a result value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void Validate();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Clear();

        /// <summary>
        /// propString is sent to the server as a BSTR, and the reply comes back as a BSTR converted
        /// to a managed string. The format of propString is defined by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string propString);

        /// <summary>
        /// GetPropertyTitles takes and returns strings in the same way as GetProperties, but under
        /// DispId 17.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPropertyTitles([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string propString);

        /// <summary>
        /// DispId 59 is shared with set_ReimbIncomeAccount, which makes the two methods one COM
        /// property. A null interface pointer comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Account get_ReimbIncomeAccount();

        /// <summary>
        /// The value is passed as a VARIANT, so an Account wrapper obtained from a getter can be
        /// passed straight in as an object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        void set_ReimbIncomeAccount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// DispId 73 pairs this getter with set_ParentAccount. The result is an Account wrapper, or
        /// null if the server returns no pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Account get_ParentAccount();

        /// <summary>
        /// The parent link is set through a VARIANT, in the same way as the reimbursable income
        /// account.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        void set_ParentAccount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
    }
}
