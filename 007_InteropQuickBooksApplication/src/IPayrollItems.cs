/*
 * Declares the COM dual interface for a payroll-item collection: indexed lookup and enumeration,
 * existence and text searches, add, edit, delete and find calls, helper objects for filtering and
 * UI, and state tax setup. Each bodiless InternalCall member is forwarded by the runtime to the
 * COM object.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// With ComImport and these dual flags the runtime can call members by vtable slot or by
    /// DispId, so the Guid, the member order and every DispId must stay as declared.
    /// </summary>
    [Guid("D30D5A70-4C2E-11D2-9DF9-00104BD190D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [DefaultMember("Item")]
    public interface IPayrollItems : IList
    {
        /// <summary>
        /// DispId 0 is the default value member, which DefaultMember also names for late-bound
        /// callers; the index travels as a VARIANT rather than a typed value.
        /// </summary>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Item([In][MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator id; the custom marshaler wraps the returned
        /// IEnumVARIANT as the IEnumerator that foreach uses.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Exists([In][MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Add();
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Edit([In][MarshalAs(UnmanagedType.Struct)] object index);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In][MarshalAs(UnmanagedType.Struct)] object index);
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object Find([In][MarshalAs(UnmanagedType.Struct)] object recNum);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool QuickFill([In][MarshalAs(UnmanagedType.BStr)] string searchKey, [In] int offset,
            [MarshalAs(UnmanagedType.BStr)] out string foundString, out int qfStartsAt);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Locate([In][MarshalAs(UnmanagedType.BStr)] string searchKey);
        
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IListFilter GenericFilter();
        
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ListsUI UI();
        
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetPropertyTitles([In][MarshalAs(UnmanagedType.BStr)] string propString);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateStateTaxes([In] QBState State, [In] QBStateTaxesType stateTaxes);
        
        /// <summary>
        /// The values come back packed in a VARIANT and their count as a 16-bit short, so callers
        /// must unpack pVal themselves.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UsedStates([MarshalAs(UnmanagedType.Struct)] out object pVal, out short pNumStates);
    }
}
