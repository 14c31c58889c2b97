/*
 * Declares a COM criteria object used through runtime interop. It carries read-write settings (a
 * customer-message value, an int and four bool flags) and read-only links to a selection, the
 * application and a parent object. Each property's getter and setter share one DispId, and the
 * runtime forwards every access to the native object.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E55C46B3-6F86-11D3-A2AD-00500473E638"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICustomerMessageCriteria
    {
        /// <summary>
        /// The customer-message accessor is written as a get_/set_ method pair instead of a C#
        /// property. The two sides use different types: the getter returns an interface and the
        /// setter takes a VARIANT, while a C# property can have only one type. Both methods share
        /// DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomerMessage get_CustomerMessage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void set_CustomerMessage([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// The getter and setter share DispId 2, acting as the COM propget and propput of a single
        /// property.
        /// </summary>
        [DispId(2)]
        int Types
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(2)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        /// <summary>
        /// MustBeEmpty, MustBeUsed, MayBeEmpty and Exclusive are separate bool properties, each
        /// marshaled by default as a COM VARIANT_BOOL. Nothing in this interface restricts how they
        /// combine.
        /// </summary>
        [DispId(3)]
        bool MustBeEmpty
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        [DispId(4)]
        bool MustBeUsed
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4)]
            [param: In]
            set;
        }
        [DispId(5)]
        bool MayBeEmpty
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(5)]
            get;
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        [DispId(6)]
        bool Exclusive
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            [DispId(6)]
            set;
        }
        /// <summary>
        /// Only a getter is declared, so assigning this property from C# does not compile.
        /// </summary>
        [DispId(7)]
        Selection CustomerMessageSelection
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(7)]
            get;
        }
        [DispId(8)]
        IApplication Application
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(8)]
            get;
        }
        /// <summary>
        /// Parent comes back as a bare IDispatch, so its concrete type is unknown here. Callers
        /// must cast it or use late binding.
        /// </summary>
        [DispId(9)]
        object Parent
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
    }
}
