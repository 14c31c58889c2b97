/*
 * Describes a COM dual interface for address lines, so each call goes through COM to the object
 * that implements it rather than to .NET code. Street lines are read and written by index,
 * composed lines can only be read, and foreach walks the object through its enumerator member.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection.Emit;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("2D1A1FB1-F35B-11D2-9E5A-00104BD190D5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IAddressLines : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum id, and the custom marshaler wraps the object's
        /// IEnumVARIANT as an IEnumerator. The new modifier hides IEnumerable's method so this slot
        /// keeps that id and that marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_StreetLine([In] short index);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_StreetLine([In] short index, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_ComposedAddressLine([In] short index);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Parse();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Compose();
    }
}
