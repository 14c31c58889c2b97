// Added declarations (not in the slices): the default dispinterfaces of coclasses
// whose interface slice is missing, written from the extern members and DispIds of
// each XClass. The IIDs are not in the slices, so they carry no Guid or ComImport.
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// This interface is dispatch-only, so every call is late-bound through IDispatch::Invoke and
    /// is matched to the COM member by its DispId alone. Reordering members here changes nothing at
    /// run time. Editing a DispId silently reaches a different member, or fails when the object has
    /// no member with that number.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICashSaleItemLineItem
    {
        /// <summary>
        /// Each get_/set_ pair shares one DispId because both address the same dispatch property.
        /// Give the pair the same number if either one changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Item get_Item();

        /// <summary>
        /// The setter takes a VARIANT (object marshalled as Struct) rather than the Item type the
        /// getter returns. Any object or value can therefore be passed, and the COM object alone
        /// decides what it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(1)]
        void set_Item([MarshalAs(UnmanagedType.Struct)] [In] object pVal);

        /// <summary>
        /// The quantity, price and amount properties come back as IAmount objects rather than
        /// numbers. Read or write the value through that object, not by casting the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAmount get_Quantity();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(3)]
        void set_Quantity([MarshalAs(UnmanagedType.Struct)] [In] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAmount get_UnitPrice();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(4)]
        void set_UnitPrice([MarshalAs(UnmanagedType.Struct)] [In] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAmount get_Amount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(5)]
        void set_Amount([MarshalAs(UnmanagedType.Struct)] [In] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Account get_Account();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(6)]
        void set_Account([MarshalAs(UnmanagedType.Struct)] [In] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Class get_Class();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(7)]
        void set_Class([MarshalAs(UnmanagedType.Struct)] [In] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PayMethod get_PaymentMethod();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(8)]
        void set_PaymentMethod([MarshalAs(UnmanagedType.Struct)] [In] object pVal);

        /// <summary>
        /// DispIds in this interface skip from 8 to 15. Keep 15 as it stands rather than
        /// renumbering to close the gap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Name get_TaxVendor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispIdAttribute(15)]
        void set_TaxVendor([MarshalAs(UnmanagedType.Struct)] [In] object pVal);

    }

    /// <summary>
    /// Deriving from IEnumerable lets foreach walk the line items. The DispId -4 member below
    /// supplies the enumerator.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICashSaleItemLineItems : IEnumerable
    {
        /// <summary>
        /// DispId 0 is the dispatch default member, so late-bound callers can reach Item without
        /// naming it. The index crosses as a 16-bit integer, so no value above 32767 can be passed.
        /// Which index is the first line is decided by the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CashSaleItemLineItem Item([In] short index);

        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler wraps the IEnumVARIANT
        /// the object returns so it can be used as an IEnumerator. The marshaler type string must
        /// name the CustomMarshalers assembly exactly, or the call fails when it is resolved.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Add returns the new line item itself, so set its properties on the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CashSaleItemLineItem Add();

        /// <summary>
        /// Insert takes the same 16-bit index as Item and returns the inserted line.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CashSaleItemLineItem Insert([In] short index);

        /// <summary>
        /// Delete takes the same 16-bit index as Item. Reading a cached index again after a delete
        /// or insert may reach a different line.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        void Delete([In] short index);

    }

    /// <summary>
    /// Unlike ICashSaleItemLineItems, this collection does not derive from IEnumerable and has no
    /// DispId -4 member, so foreach cannot be used on it. Walk it with Item, Next and Prev.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICashSales
    {
        /// <summary>
        /// The index is a VARIANT, so its type and meaning are left to the COM object. The same
        /// VARIANT index is used by Edit, Delete, Next, Prev and Void below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CashSale Item([MarshalAs(UnmanagedType.Struct)] [In] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CashSale Add();

        /// <summary>
        /// Edit returns the record to change, which is a separate call from Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CashSale Edit([MarshalAs(UnmanagedType.Struct)] [In] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        void Delete([MarshalAs(UnmanagedType.Struct)] [In] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CashSale Next([MarshalAs(UnmanagedType.Struct)] [In] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CashSale Prev([MarshalAs(UnmanagedType.Struct)] [In] object index);

        /// <summary>
        /// Void and Delete are separate dispatch members, 10 and 7. Swapping their DispIds would
        /// run the other operation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        void Void([MarshalAs(UnmanagedType.Struct)] [In] object index);

    }

    /// <summary>
    /// This interface declares no name or value properties of its own. Only the record operations
    /// and the parent link are reachable through it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IClass
    {
        /// <summary>
        /// Edit, Abort, Save and Validate are separate members, so a change made after Edit is not
        /// assumed to be saved by any other call here.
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

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void Validate();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void Clear();

        /// <summary>
        /// The argument and the result are both BSTRs. The format of propString is defined by the
        /// COM object, not by this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        string GetProperties([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string propString);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        string GetPropertyTitles([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string propString);

        /// <summary>
        /// The parent is returned as the coclass type Class, while the setter takes a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        Class get_ParentClass();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void set_ParentClass([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

    }

    /// <summary>
    /// This list interface returns VARIANTs from Item, Add, Edit and Find, unlike ICashSales which
    /// returns typed records. Callers must cast the returned object themselves.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IClasses : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default member. Both the index and the result travel as VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object index);

        /// <summary>
        /// The three string pieces are joined at compile time into one marshaler type name. Keep
        /// the split points inside the literal when editing it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
        "tomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
        "")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Exists takes the name as a BSTR. The bool return is the COM VARIANT_BOOL result
        /// converted by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool Exists([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Name);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        object Add();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        object Edit([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object index);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Delete([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object index);

        /// <summary>
        /// Find takes its argument as a VARIANT, while ICreditMemo.Read takes an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        object Find([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object recNum);

        /// <summary>
        /// foundString and qfStartsAt are out parameters, so they are passed by reference and
        /// filled by the object. The caller supplies only searchKey and offset.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        bool QuickFill([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string searchKey, [System.Runtime.InteropServices.InAttribute()] int offset, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string foundString, out int qfStartsAt);

        /// <summary>
        /// Locate returns a plain 32-bit int. What a failed search returns is decided by the
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int Locate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string searchKey);

        /// <summary>
        /// GenericFilter returns the interface type IListFilter rather than a coclass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        IListFilter GenericFilter();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        ListsUI UI();

        /// <summary>
        /// On this collection GetPropertyTitles is DispId 14, while the record interfaces IClass
        /// and ICustType use 17. Do not copy DispIds between list and record interfaces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        string GetPropertyTitles([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string propString);

    }

    /// <summary>
    /// Only the DataFileRecords member is declared on this interface.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICompanyFile
    {
        /// <summary>
        /// This is a parameterized property getter: recordID is a BSTR argument to the property
        /// read, not a setter value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        DataFileRecords get_DataFileRecords([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string recordID);

    }

    /// <summary>
    /// Read, Edit, Save, Void and Abort sit at DispIds 3 to 7 on this record, unlike IClass, where
    /// Edit starts at 9.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICreditMemo
    {
        /// <summary>
        /// Read takes the record number as a 32-bit int (VT_I4), not a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Read([System.Runtime.InteropServices.InAttribute()] int recNum);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Edit();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Save();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Void();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void Abort();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        Account get_Account();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void set_Account([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        Name get_Customer();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void set_Customer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        Class get_Class();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void set_Class([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        Term get_Terms();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void set_Terms([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        SalesRep get_SalesRep();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void set_SalesRep([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        ShipMethod get_ShipMethod();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void set_ShipMethod([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        CustomerMessage get_CustomerMessage();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void set_CustomerMessage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        Style get_CustomStyle();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void set_CustomStyle([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        /// <summary>
        /// TxnSalesTaxItem comes back typed as Item, the same coclass the line items use for their
        /// Item property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        Item get_TxnSalesTaxItem();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void set_TxnSalesTaxItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

    }

    /// <summary>
    /// This line item has the same DispIds and types as ICashSaleItemLineItem. Keep both in step
    /// when one of them changes.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICreditMemoItemLineItem
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        Item get_Item();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void set_Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IAmount get_Quantity();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void set_Quantity([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        IAmount get_UnitPrice();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void set_UnitPrice([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        IAmount get_Amount();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void set_Amount([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        Account get_Account();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void set_Account([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        Class get_Class();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void set_Class([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        PayMethod get_PaymentMethod();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void set_PaymentMethod([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        Name get_TaxVendor();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void set_TaxVendor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object pVal);

    }

    /// <summary>
    /// This collection has the same shape and DispIds as ICashSaleItemLineItems, but its items are
    /// CreditMemoItemLineItem.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICreditMemoItemLineItems : IEnumerable
    {
        /// <summary>
        /// The index is a 16-bit integer, the same as on the cash sale lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CreditMemoItemLineItem Item([In()] short index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CreditMemoItemLineItem Add();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CreditMemoItemLineItem Insert([In()] short index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Delete([In()] short index);

    }

    /// <summary>
    /// This collection has the same DispIds as ICashSales, from Item at 0 through Void at 10, and
    /// likewise has no enumerator member.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICreditMemos
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CreditMemo Item([In(), MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CreditMemo Add();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CreditMemo Edit([In(), MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Delete([In(), MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CreditMemo Next([In(), MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CreditMemo Prev([In(), MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void Void([In(), MarshalAs(UnmanagedType.Struct)] object index);

    }

    /// <summary>
    /// The members follow the IClass layout with the same DispIds, 9 to 17 and 50, and the parent
    /// property is typed as CustType.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICustType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void Edit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void Delete();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void Abort();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void Save();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void Validate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void Clear();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetProperties([In(), MarshalAs(UnmanagedType.BStr)] string propString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPropertyTitles([In(), MarshalAs(UnmanagedType.BStr)] string propString);

        /// <summary>
        /// The setter is listed before the getter. Under IDispatch only the shared DispId 50 ties
        /// the two together, not their order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(50)]
        void set_ParentCustType([In(), MarshalAs(UnmanagedType.Struct)] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustType get_ParentCustType();

    }

    /// <summary>
    /// This collection follows the IClasses layout and DispIds, and Item, Add, Edit and Find
    /// likewise return VARIANTs that need casting.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEmployees : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 makes Item the default member. The index is a VARIANT.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In()] [MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();

        [DispId(3)]
        bool Exists([In()] [MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Add();

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Edit([In()] [MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(6)]
        void Delete([In()] [MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Find([In()] [MarshalAs(UnmanagedType.Struct)] object recNum);

        /// <summary>
        /// The out parameters are written by the object. Do not rely on foundString or qfStartsAt
        /// when the call returns false.
        /// </summary>
        [DispId(10)]
        bool QuickFill([In()] [MarshalAs(UnmanagedType.BStr)] string searchKey, [In()] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);

        [DispId(11)]
        int Locate([In()] [MarshalAs(UnmanagedType.BStr)] string searchKey);

        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IListFilter GenericFilter();

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ListsUI UI();

        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPropertyTitles([In()] [MarshalAs(UnmanagedType.BStr)] string propString);

    }

    /// <summary>
    /// This collection has no Void member, unlike ICashSales and ICreditMemos, and it has no
    /// enumerator either.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IEstimates
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Estimate Item([In(), MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Estimate Add();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Estimate Edit([In(), MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In(), MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Estimate Next([In(), MarshalAs(UnmanagedType.Struct)] object index);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Estimate Prev([In(), MarshalAs(UnmanagedType.Struct)] object index);

    }

    /// <summary>
    /// On this interface QuickFill and Locate sit at DispIds 4 and 5, not at 10 and 11 as on
    /// IClasses and IEmployees.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFilteredList : IEnumerable
    {
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Item([In(), MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// DispId -4 is the new-enum member. The marshaler adapts the returned IEnumVARIANT so
        /// foreach works through IEnumerable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
        ", CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
        "50a3a")]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();

        /// <summary>
        /// This QuickFill has the same signature as the one on IClasses, but a different DispId.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool QuickFill([In(), MarshalAs(UnmanagedType.BStr)] string searchKey, [In()] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Locate([In(), MarshalAs(UnmanagedType.BStr)] string searchKey);

    }

    /// <summary>
    /// This interface adds no members. Every call resolves through the members inherited from
    /// ITextRangeCriteria.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITextCriteria : ITextRangeCriteria
    {
    }
}
