/*
 * Declares a managed wrapper for a COM collection of credit memo line items. The runtime forwards
 * each extern call to the underlying COM object, so no method here has a managed body. Items are
 * addressed by a short index through Item, Insert and Delete, and the collection can be walked
 * with foreach through GetEnumerator.
 */
namespace Interop.QuickBooks.Application
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	
	/// <summary>
	/// ComImport marks the class as a COM coclass, and the Guid identifies it. FCanCreate lets
	/// instances be created rather than only received from other calls.
	/// </summary>
	[ComImport()]
	[Guid("7A2E862A-F847-11D2-80B0-00104BD23D1B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Item")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CreditMemoItemLineItemsClass : ICreditMemoItemLineItems, CreditMemoItemLineItems, IEnumerable
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CreditMemoItemLineItem Item([In()] short index);
		
		/// <summary>
		/// Dispatch id -4 is the COM new-enumerator slot. The custom marshaler wraps the returned
		/// IEnumVARIANT as a .NET IEnumerator, which is what makes the IEnumerable implementation
		/// work.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CreditMemoItemLineItem Add();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CreditMemoItemLineItem Insert([In()] short index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void Delete([In()] short index);
	}
}
