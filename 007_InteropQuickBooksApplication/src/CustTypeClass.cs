/*
 * Wraps a single COM customer-type record. It exposes record actions such as Edit, Save, Abort,
 * Validate and Clear, and reads properties through strings. Every method is an extern call
 * dispatched by id to the COM object, which holds all state between calls. Property text goes in
 * and out as BSTRs through GetProperties and GetPropertyTitles.
 */
namespace Interop.QuickBooks.Application
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	
	/// <summary>
	/// ClassInterfaceType.None means no extra class interface is generated. Callers reach these
	/// members through the implemented interfaces.
	/// </summary>
	[ComImport()]
	[Guid("3ED86D75-176C-11D2-9E01-006097E0FCE5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class CustTypeClass : ICustType, CustType
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void Edit();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void Delete();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void Abort();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void Save();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void Validate();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void Clear();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetProperties([In(), MarshalAs(UnmanagedType.BStr)] string propString);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPropertyTitles([In(), MarshalAs(UnmanagedType.BStr)] string propString);
		
		/// <summary>
		/// The two SpecialName methods share dispatch id 50 because they are the setter and getter
		/// of one COM property. The setter accepts any VARIANT, while the getter returns the typed
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(50)]
		public virtual extern void set_ParentCustType([In(), MarshalAs(UnmanagedType.Struct)] object pVal);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(50)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CustType get_ParentCustType();
	}
}
