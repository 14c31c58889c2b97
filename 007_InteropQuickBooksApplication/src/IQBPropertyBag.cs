/*
 * Declares a COM dual interface for reading and writing named values held by a COM object, with
 * names passed as BSTRs and values as VARIANTs, plus enumeration of its contents.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("76B39D81-E2D1-11D2-BA68-00105AAAFF94")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IQBPropertyBag : IEnumerable
    {
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ReadProperty([In][MarshalAs(UnmanagedType.BStr)] string propName);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteProperty([In][MarshalAs(UnmanagedType.BStr)] string propName, [In][MarshalAs(UnmanagedType.Struct)] object value);
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator so foreach binds to this DispId -4
        /// member, whose marshaler turns the returned IEnumVARIANT into an IEnumerator.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
