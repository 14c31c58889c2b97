/*
 * Declares a COM dual collection of ReceivedPayment records with lookup, add, edit, delete and
 * stepping calls, every index passed as a VARIANT. It neither derives from IEnumerable nor
 * declares a DispId -4 member, so it cannot be used with foreach.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QuickBooks.Application
{
    [Guid("C7CC67B1-E317-11D2-9E55-00104BD190D5")]
    [DefaultMember("Item")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReceivedPayments
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ReceivedPayment Item([In][MarshalAs(UnmanagedType.Struct)] object index);
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ReceivedPayment Add();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReceivedPayment Edit([In][MarshalAs(UnmanagedType.Struct)] object index);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In][MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Next and Prev take an index VARIANT like Item and return a ReceivedPayment interface,
        /// giving the only stepping access this interface offers.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ReceivedPayment Next([In][MarshalAs(UnmanagedType.Struct)] object index);
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ReceivedPayment Prev([In][MarshalAs(UnmanagedType.Struct)] object index);
    }
}
