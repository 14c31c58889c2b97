/*
 * Wraps a COM collection of credit memos. Every member that takes an index receives it as an
 * object marshaled as a VARIANT, so the key type is whatever the COM side accepts. Each extern
 * method is routed by its dispatch id to the COM object, and all state lives there. Unlike the
 * line-item collection, this class declares no enumerator.
 */
namespace Interop.QuickBooks.Application
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	
	/// <summary>
	/// DefaultMember names Item, the method at dispatch id 0, as the default member, so late-bound
	/// callers can index the object directly.
	/// </summary>
	[ComImport()]
	[Guid("7A2E8629-F847-11D2-80B0-00104BD23D1B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Item")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CreditMemosClass : ICreditMemos, CreditMemos
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CreditMemo Item([In(), MarshalAs(UnmanagedType.Struct)] object index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CreditMemo Add();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CreditMemo Edit([In(), MarshalAs(UnmanagedType.Struct)] object index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void Delete([In(), MarshalAs(UnmanagedType.Struct)] object index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CreditMemo Next([In(), MarshalAs(UnmanagedType.Struct)] object index);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CreditMemo Prev([In(), MarshalAs(UnmanagedType.Struct)] object index);
		
		/// <summary>
		/// Void follows the same VARIANT-index convention as Item, Edit, Delete, Next and Prev. Its
		/// effect on the record is decided entirely by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void Void([In(), MarshalAs(UnmanagedType.Struct)] object index);
	}
}
