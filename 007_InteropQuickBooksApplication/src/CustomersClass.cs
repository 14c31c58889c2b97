/*
 * Wraps a COM list of customers with the same members and dispatch ids as the other list wrappers
 * here. Item, Add, Edit and Find return VARIANTs surfaced as object, so callers must cast them.
 * Text lookups use Exists, QuickFill and Locate. GetEnumerator gives foreach access, and all calls
 * are forwarded by dispatch id to the COM object, which holds every piece of state.
 */
namespace Interop.QuickBooks.Application
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	
	/// <summary>
	/// FCanCreate allows instances to be created, and ClassInterfaceType.None leaves the
	/// implemented interfaces as the only way to reach these members.
	/// </summary>
	[ComImport()]
	[Guid("39744842-8EEB-11D2-BA3F-00105A298E0D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Item")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CustomersClass : ICustomers, Customers, IEnumerable
	{
		
		/// <summary>
		/// Dispatch id 0 with DefaultMember makes Item the default member. The index is a VARIANT,
		/// so it can carry different key types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]		
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Item([In(), MarshalAs(UnmanagedType.Struct)] object index);
		
		/// <summary>
		/// The enumerator uses dispatch id -4 and the enum-variant custom marshaler, which adapts
		/// the COM enumerator to IEnumerator.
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
		
		/// <summary>
		/// Find takes a record number rather than the general index used by Item, still passed as a
		/// VARIANT, and returns a VARIANT as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Find([In(), MarshalAs(UnmanagedType.Struct)] object recNum);
		
		/// <summary>
		/// QuickFill returns a bool and writes foundString and qfStartsAt as out values from the
		/// COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern bool QuickFill([In(), MarshalAs(UnmanagedType.BStr)] string searchKey, [In()] int offset, [Out(), MarshalAs(UnmanagedType.BStr)] out string foundString, [Out()] out int qfStartsAt);
		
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
