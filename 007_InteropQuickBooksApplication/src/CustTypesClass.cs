/*
 * Wraps a COM list of customer types. Entries are reached by VARIANT index for Item, Edit and
 * Delete, and by record number for Find. Results come back as object because each is marshaled as
 * a VARIANT, so callers cast them themselves. Name-based lookups go through Exists, QuickFill and
 * Locate, while GenericFilter and UI return further COM interfaces. All calls are forwarded by
 * dispatch id, and foreach works through GetEnumerator.
 */
namespace Interop.QuickBooks.Application
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	
	[ComImport()]
	[Guid("B0EA6AA0-4C2F-11D2-9DF9-00104BD190D5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[DefaultMember("Item")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CustTypesClass : ICustTypes, CustTypes, IEnumerable
	{
		
		/// <summary>
		/// Dispatch id 0 together with DefaultMember makes Item the default member. Because the
		/// index is a VARIANT, one method can accept more than one key type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Item([In(), MarshalAs(UnmanagedType.Struct)] object index);
		
		/// <summary>
		/// The new-enumerator slot uses the same custom marshaler as the other enumerable
		/// collections in this namespace.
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
		/// QuickFill returns a bool and hands back two more results through out parameters: a BSTR
		/// converted to a string, and an int. The COM side writes both, so read them only after the
		/// call returns.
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
