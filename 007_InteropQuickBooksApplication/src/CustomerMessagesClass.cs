/*
 * Wraps a COM list of customer messages, with the same members and dispatch ids as the
 * customer-type list. Items, edits and finds are returned as object from VARIANTs, and the caller
 * casts them. Lookups by text go through Exists, QuickFill and Locate. GetEnumerator lets the list
 * be walked with foreach, and every call is forwarded by dispatch id to the COM object.
 */
namespace Interop.QuickBooks.Application
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	
	/// <summary>
	/// ComImport and the Guid bind this class to the COM coclass. DefaultMember selects Item as the
	/// default member for late-bound indexing.
	/// </summary>
	[ComImport()]
	[Guid("5ED97240-4CCB-11D2-9DF9-00104BD190D5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Item")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CustomerMessagesClass : ICustomerMessages, CustomerMessages, IEnumerable
	{
		
		/// <summary>
		/// The index arrives as a VARIANT, so one Item method serves every key type the COM object
		/// supports.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Item([In(), MarshalAs(UnmanagedType.Struct)] object index);
		
		/// <summary>
		/// Dispatch id -4 marks the new-enumerator member. The custom marshaler adapts the COM
		/// enumerator to IEnumerator for foreach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern bool Exists([In(), MarshalAs(UnmanagedType.BStr)] string Name);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Add();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Edit([In(), MarshalAs(UnmanagedType.Struct)] object index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Delete([In(), MarshalAs(UnmanagedType.Struct)] object index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Find([In(), MarshalAs(UnmanagedType.Struct)] object recNum);
		
		/// <summary>
		/// QuickFill fills foundString and qfStartsAt through out parameters alongside its bool
		/// result. Both values come from the COM side after marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern bool QuickFill([In(), MarshalAs(UnmanagedType.BStr)] string searchKey, [In()] int offset, [Out(), MarshalAs(UnmanagedType.BStr)] out string foundString, [Out()] out int qfStartsAt);
		
		/// <summary>
		/// Locate takes a BSTR key and returns an int computed by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern int Locate([In(), MarshalAs(UnmanagedType.BStr)] string searchKey);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IListFilter GenericFilter();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ListsUI UI();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPropertyTitles([In(), MarshalAs(UnmanagedType.BStr)] string propString);
	}
}
