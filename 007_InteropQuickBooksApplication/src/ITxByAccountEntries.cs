/*
 * Declares the COM dual collection of per-account entries, read by index through Item or walked
 * with foreach.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace Interop.QuickBooks.Application
{
    [Guid("087C4A63-2AFE-11D2-9DFC-0008C7A08EBA")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITxByAccountEntries : IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        TxByAccountEntry Item([In][MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// DispId -4 marks the enumerator. The custom marshaler converts the host's IEnumVARIANT to
        /// the IEnumerator that the IEnumerable base requires.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
