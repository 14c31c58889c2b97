/*
 * Declares managed views of COM interfaces so .NET code can work with vendor and vendor type lists
 * and records, list filtering criteria, a progress message, year-to-date amounts and window open
 * and close notifications. Every member is an InternalCall stub, so the runtime forwards each call
 * to the COM object behind the reference, marshaling strings as BSTR and object arguments as
 * VARIANT. Code reaches each interface by casting a COM reference, which makes the runtime call
 * QueryInterface with that interface's GUID. Within each ComImport interface, declaration order
 * sets vtable slot order, so members must not be reordered or inserted.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface for one vendor type record: early-bound calls go through the vtable, and
    /// late-bound ones go through IDispatch using the DispIds. Edit, Delete, Abort, Save, Validate
    /// and Clear take no arguments and return nothing, so a failing HRESULT reaches the caller as a
    /// COMException.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("3ED86D73-176C-11D2-9E01-006097E0FCE5")]
    public interface IVendorType : IListElement
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] void Edit();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] void Delete();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] void Abort();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] void Validate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] void Clear();
        /// <summary>
        /// propString goes in as a BSTR, and the result comes back as a BSTR that the marshaler
        /// copies into a managed string and then frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [return: MarshalAs(UnmanagedType.BStr)] string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [return: MarshalAs(UnmanagedType.BStr)] string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
        /// <summary>
        /// The getter and setter share DispId 50 because they are the get and put halves of one COM
        /// property, exposed here as plain methods. The setter takes the new parent as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)] [return: MarshalAs(UnmanagedType.Interface)] VendorType get_ParentVendorType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)] void set_ParentVendorType([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }

    /// <summary>
    /// Criteria object with no base interface. Each property pairs a get and a put under one
    /// DispId. VendorType is split into two methods because its setter takes a VARIANT while its
    /// getter returns an interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("628D4130-28B5-11D2-9DE1-00104BD190D5")]
    public interface IVendorTypeCriteria
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] VendorType get_VendorType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] void set_VendorType([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(2)] int Types
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set;
        }
        [DispId(3)] bool MustBeEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set;
        }
        [DispId(4)] bool MustBeUsed
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set;
        }
        [DispId(5)] bool MayBeEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set;
        }
        [DispId(6)] bool Exclusive
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set;
        }
        /// <summary>
        /// Application and Parent are read-only. Parent comes back only as IDispatch, so a caller
        /// must cast it to reach a specific interface.
        /// </summary>
        [DispId(8)] IApplication Application
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        [DispId(9)] object Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.IDispatch)] get;
        }
    }

    /// <summary>
    /// Collection of vendor types. DefaultMember("Item") together with DispId 0 makes Item the
    /// default member, so late-bound callers can index the collection directly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CA2EA1D0-4C2E-11D2-9DF9-00104BD190D5"), System.Reflection.DefaultMember("Item")]
    public interface IVendorTypes : IList
    {
        /// <summary>
        /// Both the index and the element are passed as VARIANTs, so callers must cast the returned
        /// object to the interface they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the server's
        /// IEnumVARIANT in an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Struct)] object Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Struct)] object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Struct)] object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        /// <summary>
        /// searchKey and offset are inputs, and the server fills foundString and qfStartsAt. The
        /// out BSTR is copied into a managed string and freed, and the call yields a bool rather
        /// than a value to inspect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.Interface)] IListFilter GenericFilter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.Interface)] ListsUI UI();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }

    /// <summary>
    /// Has the same members and DispIds as IVendorTypes but its own GUID, so a reference obtained
    /// as one cannot be cast to the other unless the server answers QueryInterface for both.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("39744843-8EEB-11D2-BA3F-00105A298E0D"), System.Reflection.DefaultMember("Item")]
    public interface IVendors : IList
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] bool Exists([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Struct)] object Add();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Struct)] object Edit([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] void Delete([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Struct)] object Find([In, MarshalAs(UnmanagedType.Struct)] object recNum);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] bool QuickFill([In, MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset, [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] int Locate([In, MarshalAs(UnmanagedType.BStr)] string searchKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.Interface)] IListFilter GenericFilter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.Interface)] ListsUI UI();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
    }

    /// <summary>
    /// Pure dispinterface with no vtable methods of its own. Calls arrive only through
    /// IDispatch::Invoke by DispId, so these DispIds are what must match the server.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("890ADE11-75F0-11D3-A2AD-00500420E024")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWindowWatcherEvents
    {
        /// <summary>
        /// Both notifications pass the window only as IDispatch, leaving the handler to cast it to
        /// a concrete interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void WindowOpened([In, MarshalAs(UnmanagedType.IDispatch)] object Window);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void WindowClosed([In, MarshalAs(UnmanagedType.IDispatch)] object Window);
    }

    /// <summary>
    /// Mirrors the signature of WindowClosed so that managed handlers can be written for that
    /// notification. ComVisible(false) keeps the delegate out of any exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWindowWatcherEvents_WindowClosedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Window);

    /// <summary>
    /// Same shape as the closed-window delegate, matching WindowOpened.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWindowWatcherEvents_WindowOpenedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Window);

    /// <summary>
    /// PercentValue is write-only, while Aborted and IsUp are read-only. State is pushed in through
    /// the setter and the increment methods, and can only be read back through those two flags.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("4BC9EDA0-EE9D-11D2-9E0E-00105A08D378")]
    public interface IWorkingMessage
    {
        /// <summary>
        /// title is marshaled as a BSTR and totalValue as a 32-bit integer. flags is passed through
        /// as its WorkingMessageFlags value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] void Start([In, MarshalAs(UnmanagedType.BStr)] string title, [In] int totalValue, [In] WorkingMessageFlags flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] void End();
        [DispId(3)] int PercentValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] void IncrementPercent([In] int inc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] void IncrementPercentText([In] int inc, [In, MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(6)] bool Aborted { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        [DispId(7)] bool IsUp { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; }
    }

    /// <summary>
    /// Year-to-date item collection deriving from IEnumerable, so GetEnumerator at DispId -4 lets
    /// foreach run over it. Item at DispId 0 serves late-bound indexing.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("5B511290-F288-11D2-9E10-00105A08D378"), System.Reflection.DefaultMember("Item")]
    public interface IYTDItems : System.Collections.IEnumerable
    {
        /// <summary>
        /// As in the list collections, the index goes in as a VARIANT and the element comes back as
        /// an object that the caller must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] object Item([In, MarshalAs(UnmanagedType.Struct)] object index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// DefaultMember names the member that late-bound callers reach when they use the object
    /// without a member name.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("5B511291-F288-11D2-9E10-00105A08D378"), System.Reflection.DefaultMember("PayrollItem")]
    public interface IYTDItem
    {
        /// <summary>
        /// All three lookups share one shape: a QBQuarterType goes in and an IAmount interface
        /// reference comes back. They differ only in the DispId and so in which figure the server
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] IAmount AmountByQuarter([In] QBQuarterType quarter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] IAmount WageBaseByQuarter([In] QBQuarterType quarter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] IAmount TipsWageBaseByQuarter([In] QBQuarterType quarter);
    }
}
