/*
 * Declares managed views of COM dual interfaces that let .NET code call the host application's
 * object model for style tables, terms, criteria objects and time activities. No type here holds
 * state or logic. Every member is an InternalCall stub, and the runtime callable wrapper forwards
 * it to the COM object, so all behavior and validation happen on the COM side. Collection
 * interfaces expose a default Item member and a DispId -4 enumerator that the CustomMarshalers
 * adapter turns into a managed IEnumerator for foreach. Record interfaces pair get_/set_ accessors
 * under one DispId: the getter reads a typed interface and the setter writes a VARIANT.
 */
namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// DefaultMember("Item") marks Item as the default member for late-bound and VB-style callers.
    /// C# gains no indexer from it and still has to call Item(index) explicitly.
    /// </summary>
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("B1823E39-9A4A-11D2-857F-000000000000")]
    public interface IStyleTablesList : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 is the COM default-value member, so late-bound callers reach this method when
        /// they index the object directly. Both the index and the result travel as VARIANT
        /// (UnmanagedType.Struct). A caller may pass whatever the COM side accepts, such as a
        /// number or a string, and gets back an object that must be cast to a concrete interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator slot. The custom marshaler wraps the
        /// IEnumVARIANT the COM object returns so that foreach over this interface works. `new`
        /// hides IEnumerable.GetEnumerator so the call goes through this marshaled slot instead of
        /// a managed implementation. The marshaler's assembly name must resolve at run time, or the
        /// call fails when it binds.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// This collection interface has the same member set and DispIds as ITerms below. Code written
    /// against one can usually be adapted to the other by changing the interface type and the casts
    /// on the returned objects. Its members are redeclared here, not inherited, so each one keeps
    /// its own vtable slot in this interface.
    /// </summary>
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("88E99B50-98BC-11D2-857B-000000000000")]
    public interface IStyles : IList
    {
        /// <summary>
        /// Same default-member contract as in IStyleTablesList. The returned VARIANT has to be cast
        /// to the element interface the COM side hands back. An index out of range comes back as a
        /// failure HRESULT, which the runtime raises as an exception because PreserveSig is not
        /// set.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Redeclared with `new` so foreach on an IStyles reference binds to this marshaled COM
        /// enumerator rather than to any enumerator inherited from IList.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The name is passed as a BSTR and the answer comes back as a managed bool, marshaled by
        /// default as VARIANT_BOOL in COM interop. Calling this is how to test for a name without
        /// the exception that a failing Item or Find would raise.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        bool Exists([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Add takes no arguments and returns a VARIANT holding the new element. Any fields or
        /// commit steps on that element belong to its own interface, which this file does not
        /// declare.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Add();
        
        /// <summary>
        /// The index is passed as a VARIANT, just as for Item. The result is another VARIANT that
        /// the caller casts to the element interface before making changes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Edit([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Delete returns nothing. Success is silent, and a failure HRESULT from the COM side
        /// surfaces as a managed exception, so wrap the call where a missing index is possible.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void Delete([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// The parameter name points to a record-number lookup rather than a positional index. It
        /// still travels as a VARIANT, so an int boxes into a VT_I4.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Find([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object recNum);
        
        /// <summary>
        /// The search key and starting offset go in, and the matched string and an int position
        /// come back through out parameters. The bool result says whether the COM side found a
        /// match. Read the out values only when it returns true, since nothing here defines them
        /// otherwise.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        bool QuickFill([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string searchKey, [global::System.Runtime.InteropServices.InAttribute()] int offset, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        
        /// <summary>
        /// Takes a BSTR key and returns an int. This file does not define what a miss returns, so
        /// check against the COM object's behavior before relying on a sentinel value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        int Locate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string searchKey);
        
        /// <summary>
        /// Returns an IListFilter interface pointer, marshaled as an interface rather than a
        /// VARIANT, so no cast is needed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.IListFilter GenericFilter();
        
        /// <summary>
        /// Returns a ListsUI interface marshaled as an interface pointer. Every call crosses into
        /// the COM object, so keep the result if you need it more than once.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.ListsUI UI();
        
        /// <summary>
        /// Takes a BSTR naming properties and returns a BSTR. The format of both strings is set by
        /// the COM side and is not parsed here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPropertyTitles([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string propString);
    }
    
    /// <summary>
    /// The record interface for a single term. It extends IListElement and redeclares the inherited
    /// lifecycle members with `new`, so calls through an ITerm reference use this interface's
    /// vtable slots and DispIds. It adds one property of its own, DiscountPercentage.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("F7599D63-15BB-11D2-9DFE-006097E0FCE5")]
    public interface ITerm : Interop.QuickBooks.Application.IListElement
    {
        /// <summary>
        /// `new` hides the IListElement member of the same signature. Calls made through ITerm
        /// dispatch through this declaration's slot, and DispId 9 is what late-bound callers use.
        /// Do not reorder these declarations: for a ComImport interface the vtable slot follows
        /// declaration order, and reordering would send calls to the wrong COM method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        new void Edit();
        
        /// <summary>
        /// The DispIds of Edit through Clear run 9 to 14 in declaration order, matching the slot
        /// order that the COM side expects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        new void Delete();
        
        /// <summary>
        /// Like the other lifecycle calls, Abort returns void. Any failure reported by the COM
        /// object comes back as an exception, not as a return code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        new void Abort();
        
        /// <summary>
        /// On ITerm, Save returns void, while ITimeActivity.Save returns an int, so code that
        /// handles both must not assume a single signature.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        new void Save();
        
        /// <summary>
        /// DispId 13. Validate has no return value, so a rejected record can only show up as an
        /// exception raised from the failing HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        new void Validate();
        
        /// <summary>
        /// DispId 14. Clear takes no arguments. Which fields it resets is decided on the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        new void Clear();
        
        /// <summary>
        /// DispId 16 leaves 15 unused in this interface. DispIds need not be contiguous, but each
        /// must match the type library exactly, or late-bound calls go to the wrong member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string GetProperties([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string propString);
        
        /// <summary>
        /// The same BSTR-in, BSTR-out shape as the collections' GetPropertyTitles, but here on a
        /// single record under DispId 17.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        new string GetPropertyTitles([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string propString);
        
        /// <summary>
        /// SpecialName together with the get_ prefix marks this as the read half of a COM property.
        /// C# sees an ordinary method, so callers write get_DiscountPercentage() rather than
        /// property syntax. It returns an IAmount interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.IAmount get_DiscountPercentage();
        
        /// <summary>
        /// It shares DispId 51 with the getter, so both halves address one COM property. The setter
        /// takes object marshaled as a VARIANT rather than IAmount. The caller can therefore pass
        /// any value the COM side will coerce, and an unacceptable one fails with an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        void set_DiscountPercentage([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
    }
    
    /// <summary>
    /// The terms collection. Its member list and DispIds mirror IStyles, so the remarks made there
    /// about marshaling, exceptions and casting apply here too. Only the interface identity
    /// differs, and the GuidAttribute IID must match what the COM object implements for the cast to
    /// ITerms to succeed.
    /// </summary>
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("B32A5ED0-4C2E-11D2-9DF9-00104BD190D5")]
    public interface ITerms : IList
    {
        /// <summary>
        /// The default member. The returned VARIANT is expected to hold a term, and callers cast it
        /// to ITerm or to the coclass interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// This is the enumerator slot that foreach over ITerms uses. It is marshaled the same way
        /// as the IStyles version.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Checks for a term by name, passing the name as a BSTR. Use it before Item or Find when a
        /// miss should not throw.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        bool Exists([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Returns the new element as a VARIANT. Nothing here commits it. Committing is done
        /// through the element's own lifecycle methods, such as ITerm.Save.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Add();
        
        /// <summary>
        /// Edit passes an index and receives a VARIANT. Paired with ITerm.Edit, ITerm.Save and
        /// ITerm.Abort, it gives the same result-shape as IStyles.Edit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Edit([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Removes by VARIANT index and returns void. An invalid index is reported as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void Delete([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Looks up by a record number passed as a VARIANT and returns the matching element as a
        /// VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Find([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object recNum);
        
        /// <summary>
        /// Same contract as IStyles.QuickFill: the out values are meaningful only when the method
        /// returns true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        bool QuickFill([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string searchKey, [global::System.Runtime.InteropServices.InAttribute()] int offset, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        
        /// <summary>
        /// Returns an int for a BSTR key. The meaning of a miss is left to the COM implementation.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        int Locate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string searchKey);
        
        /// <summary>
        /// Returns the generic IListFilter for this collection, marshaled directly as an interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.IListFilter GenericFilter();
        
        /// <summary>
        /// Returns the ListsUI interface for this collection.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.ListsUI UI();
        
        /// <summary>
        /// Takes a BSTR property list and returns the matching titles as a BSTR. The string format
        /// belongs to the COM side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPropertyTitles([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string propString);
    }
    
    /// <summary>
    /// A criteria object with one term reference, one int and four bool flags, plus read-only
    /// Application and Parent back-pointers. Unlike the collections, it declares real C# properties
    /// for the scalar values. The term reference alone uses explicit get_/set_ methods, because its
    /// setter takes a VARIANT while its getter returns a typed interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("98625140-2810-11D2-9E1F-006097E0FCE5")]
    public interface ITermsCriteria
    {
        /// <summary>
        /// Returns the Term coclass interface. The getter and setter share DispId 1, so both halves
        /// address one COM property.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.Term get_Terms();
        
        /// <summary>
        /// Accepts object as a VARIANT, so a value the COM side cannot interpret as a term is
        /// rejected with an exception rather than at compile time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void set_Terms([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// A C# property whose accessors both carry DispId 2. Its int meaning is not defined in
        /// this file, so do not assume it is a bit mask or an enum.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        int Types
        {
            // The getter is an InternalCall stub, so each read crosses into the COM object and
            // nothing is cached.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            // The In attribute on the value parameter marks it as input-only for the marshaler.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        /// <summary>
        /// One of four bool flags with DispIds 3 to 6. Each marshals as VARIANT_BOOL, and how they
        /// combine is enforced, if at all, by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        bool MustBeEmpty
        {
            // Every read is a COM call.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            // Setting this does not change the other flags on the managed side.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DispId 4. The accessors follow the same pattern as MustBeEmpty.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        bool MustBeUsed
        {
            // The getter is forwarded to the COM object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            // The value is marshaled as an input-only VARIANT_BOOL.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DispId 5. Another independent bool flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        bool MayBeEmpty
        {
            // Each read is a COM call.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            // The setter is input-only.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DispId 6. DispId 7 is skipped in this interface, and Application follows at 8.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        bool Exclusive
        {
            // The getter is forwarded to the COM object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            // The value is marshaled as an input-only VARIANT_BOOL.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A read-only back-pointer to the IApplication that owns this object. No setter is
        /// declared.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        Interop.QuickBooks.Application.IApplication Application
        {
            // Marshaled as an interface pointer, so the caller receives a typed IApplication with
            // no cast.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Parent is typed only as object because it is marshaled as a raw IDispatch. The caller
        /// must cast it, or use late binding, to reach a concrete interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        object Parent
        {
            // UnmanagedType.IDispatch means the runtime wraps whatever dispatch pointer comes
            // back. The concrete parent type depends on which object created these criteria.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
    }
    
    /// <summary>
    /// A pair of BSTR properties, text and Text2, under DispIds 1 and 2. The names are kept as
    /// declared, with text lowercase, because renaming a member of an imported interface changes
    /// how managed callers see it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("4FF238B0-3C56-11D2-9DF0-00104BD190D5")]
    public interface ITextRangeCriteria
    {
        /// <summary>
        /// A read-write string property exchanged as a BSTR in both directions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        string text
        {
            // The getter returns a BSTR that the marshaler converts to a managed string and frees.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter marshals the managed string into a new BSTR for the call.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A second string property under DispId 2, with the same BSTR marshaling as text.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        string Text2
        {
            // Each read crosses into the COM object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The value is marshaled in as a BSTR and is input-only.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// A factory-style interface with no properties. It hands out a filter object, a new time
    /// activity, or an existing one identified by date and record number.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("8F17229D-F114-11D2-9E5A-00104BD190D5")]
    public interface ITimeActivities
    {
        /// <summary>
        /// Returns the TimeActivityFilter coclass interface. A new COM call is made each time, so
        /// keep the result while configuring it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.TimeActivityFilter TimeActivityFilter();
        
        /// <summary>
        /// Creates a blank activity and returns it as an interface pointer. Committing it goes
        /// through ITimeActivity.Save.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.TimeActivity NewTimeActivity();
        
        /// <summary>
        /// Both arguments are needed to identify the record. The DateTime is marshaled by default
        /// as an OLE Automation DATE, so very early or late dates outside that range fail to
        /// marshal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.TimeActivity TimeActivity([global::System.Runtime.InteropServices.InAttribute()] System.DateTime Date, [global::System.Runtime.InteropServices.InAttribute()] int RecordNumber);
    }
    
    /// <summary>
    /// A record interface for a time activity. It has five reference fields, each a get_/set_ pair
    /// under a shared DispId (2, 3, 4, 5 and 7), followed by Edit, Validate and Save at DispIds 12
    /// to 14. Getters return typed coclass interfaces, while setters take VARIANTs.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("C2FDE5B1-20BF-11D2-9DF4-0008C7A08EBA")]
    public interface ITimeActivity
    {
        /// <summary>
        /// Shares DispId 2 with set_Job. It returns the Name coclass interface, the same type
        /// get_Name returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.Name get_Job();
        
        /// <summary>
        /// Takes a VARIANT. The COM side decides which values it accepts as a job and raises an
        /// error for others.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void set_Job([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// DispId 3. Reads the name reference as a Name interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.Name get_Name();
        
        /// <summary>
        /// Writes the name through a VARIANT under the same DispId 3 as the getter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void set_Name([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// get_Item is a plain method that returns the Item coclass interface. It is not an
        /// indexer, and this interface has no DefaultMember attribute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.Item get_Item();
        
        /// <summary>
        /// Shares DispId 4 with get_Item and accepts a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void set_Item([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// DispId 5. Returns a PayrollItem interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.PayrollItem get_PayrollItem();
        
        /// <summary>
        /// Writes the payroll item as a VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void set_PayrollItem([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// DispId 7, with 6 unused. Returns the Class coclass interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Interop.QuickBooks.Application.Class get_Class();
        
        /// <summary>
        /// Writes the class reference as a VARIANT under DispId 7.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        void set_Class([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// DispId 12. Edit takes no arguments and returns nothing. Its effect on the record is
        /// defined by the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        void Edit();
        
        /// <summary>
        /// DispId 13. Rejection can only appear as an exception, because the method returns void
        /// and PreserveSig is not set.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        void Validate();
        
        /// <summary>
        /// Unlike ITerm.Save, this returns an int from the COM side. This file does not define what
        /// the number means.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        int Save();
    }
}
