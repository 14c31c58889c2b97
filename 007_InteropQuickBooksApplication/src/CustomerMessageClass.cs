/*
 * Wraps a single COM customer message record. It uses the same record actions and dispatch ids (9
 * to 14, 16 and 17) as the customer-type record, but has no parent property. Each extern method
 * has no managed body; the runtime forwards it to the COM object, which keeps all state between
 * calls.
 */
namespace Interop.QuickBooks.Application
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	
	[ComImport()]
	[Guid("AFAAEB20-2AF2-11D2-9DE3-00104BD190D5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class CustomerMessageClass : ICustomerMessage, CustomerMessage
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
		
		/// <summary>
		/// Both string methods pass and return BSTRs, so .NET strings are converted in each
		/// direction.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetProperties([In(), MarshalAs(UnmanagedType.BStr)] string propString);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPropertyTitles([In(), MarshalAs(UnmanagedType.BStr)] string propString);
	}
}
