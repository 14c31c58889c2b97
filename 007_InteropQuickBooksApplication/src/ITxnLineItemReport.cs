/*
 * Declares the COM dual interface for a line-item report. Generate is called with a visibility
 * choice, the get_ methods read column IDs, types and titles and each row's type, data and detail
 * or footer links, and Close ends it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("8B3389B0-62C4-11D2-9E06-00104BD190D5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ITxnLineItemReport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Generate([In] ReportVisibleType Visible);

        /// <summary>
        /// These get_ methods carry SpecialName because each is an indexed property getter. C#
        /// cannot declare parameterized properties, so callers invoke them as methods with the
        /// column or row.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        QBColIDType get_ColID([In] short col);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(6)]
        QBColType get_ColType([In] short col);

        /// <summary>
        /// Titles are addressed by two indexes, a title row and a column. Both are 16-bit like the
        /// other column arguments, while row arguments are 32-bit ints.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(7)]
        string get_ColTitle([In] short titleRow, [In] short col);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(12)]
        QBReportRowType get_RowType([In] int row);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(13)]
        object get_RowData([In] int row);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(14)]
        bool get_HasRowData([In] int row);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(15)]
        int get_FooterRow([In] int row);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(16)]
        int get_DetailRow([In] int row);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(17)]
        bool get_IsDetailRow([In] int row);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void Close();

        /// <summary>
        /// These two cell tests take a row and a column, both as 32-bit ints, unlike the short
        /// columns above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(20)]
        bool get_IsTotalRowCell([In] int row, [In] int col);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(21)]
        bool get_IsTotalColCell([In] int row, [In] int col);
    }
}
