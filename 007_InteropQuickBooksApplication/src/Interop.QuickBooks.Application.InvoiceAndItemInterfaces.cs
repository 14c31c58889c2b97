/*
 * Declares COM dual interfaces through which managed code drives invoices, their item lines, their
 * payments and inventory items in an unmanaged object model. Each interface is marked ComImport,
 * so the runtime forwards every call to the COM object behind it, and no managed code runs in
 * these members. Properties appear as get_/set_ method pairs that share one DispId. Getters return
 * other interop types such as IAmount or Account, and setters take a VARIANT. The collection
 * interfaces return element interfaces through Item, Add or Insert, and two of them expose a COM
 * enumerator so foreach can walk them.
 */
namespace Interop.QuickBooks.Application
{

	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport interface IInvoiceItemLineItem
	/// </summary>
	[Guid("676D77B3-E96E-11D2-9E56-00104BD190D5")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IInvoiceItemLineItem
	{
		/// <summary>
		/// Declaration order, not DispId, sets each method's vtable slot on this dual interface.
		/// Reordering, inserting or removing members shifts every later slot, and early-bound calls
		/// then reach the wrong native method.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Item get_Item();
		/// <summary>
		/// A setter shares its getter's DispId, so late-bound callers see one property. The value
		/// is marshaled as a VARIANT, so the compiler accepts any object, and any check of its type
		/// happens on the COM side when the call runs.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Item([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		/// <summary>
		/// Quantity, UnitPrice and Amount all come back as IAmount wrappers rather than numbers. A
		/// caller reads or converts the value through that interface.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAmount get_Quantity();
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Quantity([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAmount get_UnitPrice();
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_UnitPrice([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAmount get_Amount();
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Amount([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Account get_Account();
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Account([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Class get_Class();
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Class([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PayMethod get_PaymentMethod();
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_PaymentMethod([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		/// <summary>
		/// DispIds jump from 8 to 15 here. Keep the numbers exactly as declared, because late-bound
		/// calls dispatch by these IDs.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Name get_TaxVendor();
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_TaxVendor([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
	}
	/// <summary>
	/// ComImport interface IInvoiceItemLineItems
	/// </summary>
	[DefaultMember("Item")]
	[Guid("777E6F41-F0FB-11D2-9E5A-00104BD190D5")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IInvoiceItemLineItems : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId 0 is the COM default member, matching the DefaultMember attribute, so late-bound
		/// code can index the collection directly. The index is a 16-bit short, which caps the
		/// addressable positions at 32767.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		InvoiceItemLineItem Item([In] short index);
		/// <summary>
		/// DispId -4 is the standard new-enumerator ID. The custom marshaler wraps the returned COM
		/// IEnumVARIANT as a managed IEnumerator. The new modifier makes this member replace
		/// IEnumerable.GetEnumerator, so foreach over the collection uses the COM enumerator.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,
			MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// Add and Insert both return the new line, so the caller fills in its fields through
		/// IInvoiceItemLineItem afterward. Insert takes the position at which the line is placed.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		InvoiceItemLineItem Add();
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		InvoiceItemLineItem Insert([In] short index);
		/// <summary>
		/// Delete returns nothing, so a failure can only surface as an HRESULT turned into an
		/// exception. Positions held by the caller may no longer point at the same lines after a
		/// deletion.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete([In] short index);
	}
	/// <summary>
	/// ComImport interface IInvoicePayment
	/// </summary>
	[DefaultMember("Payment")]
	[Guid("2FC4A538-E64C-11D2-9E56-00104BD190D5")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IInvoicePayment
	{
		/// <summary>
		/// Payment is the default member (DispId 0), so late-bound code that reads the object as a
		/// value gets this amount.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAmount get_Payment();
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Payment([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAmount get_Discount();
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Discount([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Account get_DiscountAccount();
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_DiscountAccount([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		/// <summary>
		/// Pay takes no arguments, so it works on whatever Payment, Discount and DiscountAccount
		/// hold when it is called. Set those first.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Pay();
	}
	/// <summary>
	/// ComImport interface IInvoicePayments
	/// </summary>
	[DefaultMember("Item")]
	[Guid("2FC4A537-E64C-11D2-9E56-00104BD190D5")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IInvoicePayments : System.Collections.IEnumerable
	{
		/// <summary>
		/// This collection has only indexed access and enumeration, with no Add, Insert or Delete,
		/// so payments cannot be created or removed through it.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		InvoicePayment Item([In] short index);
		/// <summary>
		/// Same enumerator marshaling as the line-item collection: foreach yields the COM objects
		/// the native enumerator returns.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,
			MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}
	/// <summary>
	/// ComImport interface IInvoices
	/// </summary>
	[DefaultMember("Item")]
	[Guid("E587C1B3-E2F4-11D2-9E55-00104BD190D5")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IInvoices
	{
		/// <summary>
		/// Unlike the two short-indexed collections, every index here is a VARIANT, so the key type
		/// is not fixed at compile time. The interface does not extend IEnumerable, so walking
		/// invoices goes through Item, Next and Prev.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Invoice Item([In] [MarshalAs(UnmanagedType.Struct)] object index);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Invoice Add();
		/// <summary>
		/// Edit takes the same kind of VARIANT key as Item and returns an Invoice rather than
		/// changing anything by itself.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Invoice Edit([In] [MarshalAs(UnmanagedType.Struct)] object index);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete([In] [MarshalAs(UnmanagedType.Struct)] object index);
		/// <summary>
		/// Next and Prev each take a key and return one Invoice, which lets a caller step through
		/// invoices one at a time.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Invoice Next([In] [MarshalAs(UnmanagedType.Struct)] object index);
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Invoice Prev([In] [MarshalAs(UnmanagedType.Struct)] object index);
		/// <summary>
		/// Void is declared apart from Delete with its own DispId, so the two calls reach different
		/// native operations.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Void([In] [MarshalAs(UnmanagedType.Struct)] object index);
	}

	/// <summary>
	/// ComImport interface IItem
	/// </summary>
	[Guid("B936B753-061F-11D2-9DEC-0008C7A08EBA")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IItem : IListElement
	{
		/// <summary>
		/// IItem inherits IListElement, so its own vtable slots come after all of the base
		/// interface's slots. Edit, Delete, Abort, Save, Validate and Clear take no arguments and
		/// return nothing, and they act on this item's current state.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Edit();
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Delete();
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Abort();
		/// <summary>
		/// Save and Validate return void, so a rejected item can only show up as a COM exception
		/// raised from the call.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save();
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Validate();
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
		/// <summary>
		/// GetProperties and GetPropertyTitles pass a BSTR in and get a BSTR back. Strings cross
		/// the boundary as BSTRs in both directions.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetProperties([In][MarshalAs(UnmanagedType.BStr)] string propString);
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPropertyTitles([In][MarshalAs(UnmanagedType.BStr)] string propString);
		/// <summary>
		/// Item properties follow the same get_/set_ pattern as the line item, with DispIds in the
		/// 53–75 range and gaps between them. Keep those exact values.
		/// </summary>
		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAmount get_SalesPrice();
		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_SalesPrice([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Account get_SalesAccount();
		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_SalesAccount([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAmount get_Cost();
		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_Cost([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Account get_InventoryAccount();
		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_InventoryAccount([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Account get_COGSAccount();
		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_COGSAccount([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IAmount get_ReorderPoint();
		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_ReorderPoint([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Name get_PreferredVendor();
		[DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_PreferredVendor([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		PayMethod get_PaymentMethod();
		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_PaymentMethod([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(69)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Name get_TaxAgency();
		[DispId(69)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_TaxAgency([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		/// <summary>
		/// GroupItem is an indexed property: the getter and setter share DispId 74 and both take a
		/// short index, and the setter puts the index before the value. Late-bound callers
		/// therefore see a property with one parameter.
		/// </summary>
		[DispId(74)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Item get_GroupItem([In] short index);
		[DispId(74)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_GroupItem([In] short index, [In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		/// <summary>
		/// ParentItem returns another Item, so the item can reach its parent through the same
		/// interface.
		/// </summary>
		[DispId(75)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Item get_ParentItem();
		[DispId(75)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_ParentItem([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
	}
}
