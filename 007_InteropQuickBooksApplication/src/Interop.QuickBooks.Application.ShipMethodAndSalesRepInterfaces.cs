/*
 * Declares managed views of COM dual interfaces for ship-method and sales-rep lists, a selection
 * collection, filter criteria for sales reps, ship methods and single amounts, and a set of
 * sick-hour figures. Each interface is marked ComImport with a fixed IID, and every member is an
 * InternalCall, so calls go to the underlying COM object rather than to managed code. The three
 * collections expose Item at DispId 0 and an enumerator at DispId -4, which a custom marshaler
 * turns into a .NET IEnumerator so foreach works. Arguments typed object travel as VARIANTs and
 * strings as BSTRs. Because the interfaces are dual, declaration order fixes the vtable slots and
 * must match the COM type library, so members must not be reordered.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The dual and dispatchable flags let callers bind either through the vtable or by DispId.
    /// DefaultMember makes Item the default member for late-bound callers.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item"), Guid("96E6EE00-4C2E-11D2-9DF9-00104BD190D5")]
    public interface IShipMethods : IList
    {
        /// <summary>
        /// Item is DispId 0, the COM default value member. The index is passed as a VARIANT, so the
        /// COM object decides which key types it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 marks the COM new-enumerator member, and the custom marshaler wraps what it
        /// returns as an IEnumerator. The marshaler is located by the assembly-qualified name in
        /// MarshalType, so that string must resolve at runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][DispId(-4)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Looks up an entry by a BSTR name, whereas Item, Edit and Delete take a VARIANT index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Returns the new entry as a plain object, so callers must cast it or bind late to reach
        /// its members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        object Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// Find takes its record number as a VARIANT, not as a typed int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        /// <summary>
        /// Besides the bool result, the method returns data through two out parameters that the COM
        /// side fills: foundString comes back as a BSTR and qfStartsAt as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        /// <summary>
        /// GenericFilter and UI return COM interface pointers marshaled directly to typed
        /// interfaces, not VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][DispId(12)]
        IListFilter GenericFilter();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][DispId(13)]
        ListsUI UI();
        /// <summary>
        /// Takes and returns BSTRs; the format of propString is defined by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(14)]
        string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }

    /// <summary>
    /// Unlike the two list collections, ISelection derives from IEnumerable and offers only indexed
    /// reads, enumeration, add, remove and clear.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Item"), Guid("044A1E20-20AF-11D2-9E0D-006097E0FCE5")]
    public interface ISelection : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// The new modifier hides the inherited GetEnumerator, so calls through an ISelection
        /// reference bind to this declaration with DispId -4 and its custom marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][DispId(-4)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Add and Remove both take the element as a VARIANT and return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Add([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Item);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void Clear();
    }

    /// <summary>
    /// A single ship-method element. Its own members start at DispId 9, and its record operations
    /// return nothing.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E32A5341-0C55-11D2-9DED-0008C7A08EBA")]
    public interface IShipMethod : IListElement
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void Edit();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void Abort();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void Validate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void Clear();
        /// <summary>
        /// GetProperties and GetPropertyTitles both take and return BSTRs. DispId 0x11 is 17, one
        /// past GetProperties at 16.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(16)]
        string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(0x11)]
        string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }

    /// <summary>
    /// Filter criteria that refer to a sales rep, with a Types value, four bool flags and read-only
    /// back references.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("28F66030-28B5-11D2-9DE1-00104BD190D5")]
    public interface ISalesRepCriteria
    {
        /// <summary>
        /// A get_/set_ pair written as SpecialName methods that share DispId 1. The getter returns
        /// a typed SalesRep interface while the setter takes a VARIANT, a split that a single C#
        /// property can't express.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][DispId(1), SpecialName]
        SalesRep get_SalesRep();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1), SpecialName]
        void set_SalesRep([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// Types is a plain read-write int at DispId 2.
        /// </summary>
        [DispId(2)]
        int Types { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
        /// <summary>
        /// MustBeEmpty, MustBeUsed, MayBeEmpty and Exclusive are independent read-write bools, each
        /// with its own DispId. These declarations impose no rule on how the flags combine.
        /// </summary>
        [DispId(3)]
        bool MustBeEmpty { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] set; }
        [DispId(4)]
        bool MustBeUsed { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }
        [DispId(5)]
        bool MayBeEmpty { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }
        [DispId(6)]
        bool Exclusive { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] set; }
        /// <summary>
        /// Application is read-only and comes back as a typed IApplication interface pointer.
        /// </summary>
        [DispId(8)]
        IApplication Application { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][DispId(8)] get; }
        /// <summary>
        /// Parent is read-only and marshaled as IDispatch, so callers receive a late-bound object.
        /// </summary>
        [DispId(9)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)][DispId(9)] get; }
    }

    /// <summary>
    /// Uses the same DispId layout as ISalesRepCriteria, with ShipMethod in place of SalesRep.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("3F67F130-28B5-11D2-9DE1-00104BD190D5")]
    public interface IShipMethodCriteria
    {
        /// <summary>
        /// As with SalesRep, the getter returns a typed ShipMethod while the setter at the same
        /// DispId accepts a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][DispId(1), SpecialName]
        ShipMethod get_ShipMethod();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1), SpecialName]
        void set_ShipMethod([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(2)]
        int Types { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
        [DispId(3)]
        bool MustBeEmpty { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] set; }
        [DispId(4)]
        bool MustBeUsed { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }
        [DispId(5)]
        bool MayBeEmpty { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }
        [DispId(6)]
        bool Exclusive { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] set; }
        [DispId(8)]
        IApplication Application { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][DispId(8)] get; }
        [DispId(9)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IDispatch)][DispId(9)] get; }
    }

    /// <summary>
    /// Declares the same members and DispIds as IShipMethods under its own IID. The differing
    /// attribute order has no effect.
    /// </summary>
    [ComImport, Guid("63C77B10-4C32-11D2-9DF9-00104BD190D5"), DefaultMember("Item"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISalesReps : IList
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][DispId(-4)]
        IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        object Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][DispId(12)]
        IListFilter GenericFilter();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][DispId(13)]
        ListsUI UI();
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)][DispId(14)]
        string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }

    /// <summary>
    /// Four read-write int properties at DispIds 1 to 4. Each is passed as a plain int with no
    /// marshaling attribute.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("ED107B72-F9AB-11D2-9E15-00105A08D378")]
    public interface ISickHours
    {
        [DispId(1)]
        int SickHrsRate { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] set; }
        [DispId(2)]
        int SickAccrued { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
        [DispId(3)]
        int SickLimit { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] set; }
        [DispId(4)]
        int SickUsed { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }
    }

    /// <summary>
    /// Pairs an amount with a comparison setting.
    /// </summary>
    [ComImport, Guid("E3934170-3C5B-11D2-9DF0-00104BD190D5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISingleAmountCriteria
    {
        /// <summary>
        /// The getter returns a typed IAmount interface, and the setter at the same DispId 1 takes
        /// a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)][DispId(1), SpecialName]
        IAmount get_Amount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1), SpecialName]
        void set_Amount([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// Comparison is typed as QBSignType, so it reads and writes values of that type.
        /// </summary>
        [DispId(2)]
        QBSignType Comparison { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }
    }
}
