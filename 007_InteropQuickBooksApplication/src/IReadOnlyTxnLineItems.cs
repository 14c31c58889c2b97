/*
 * Declares a COM dual collection of ReadOnlyTxnLineItem entries that offers only lookup through
 * the default Item member and enumeration, with no calls that add or remove entries.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("7CC07834-1A7B-11D2-9DEF-0008C7A08EBA")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("Item")]
    public interface IReadOnlyTxnLineItems : IEnumerable
    {
        /// <summary>
        /// Unlike the other collections here, the index is a plain int rather than a VARIANT, so
        /// only numeric positions can be passed.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ReadOnlyTxnLineItem Item([In] int index);
        
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
    }
}
