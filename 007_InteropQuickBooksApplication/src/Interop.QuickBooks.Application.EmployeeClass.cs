/*
 * Declares a COM-imported class whose extern members each forward a call, by DispId, to the COM
 * object created from the class Guid. One group of methods (Edit, Delete, Abort, Save, Validate
 * and Clear) takes no arguments and acts on the object as a whole. Others read property strings,
 * set an address, or get and set Class. Earnings, custom items, local taxes and direct deposits
 * each follow one pattern: Add returns an interface object, GetNth takes a short index and returns
 * one, and Delete takes the same kind of index.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The runtime locates the COM class through this Guid, and FCanCreate lets managed code
    /// construct it with new.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("CB359420-7D89-11D2-9E22-00805FCBE839")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class EmployeeClass : IEmployee, Employee
    {
        
        [DispId(9)]
        public virtual extern void Edit();
        
        [DispId(10)]
        public virtual extern void Delete();
        
        [DispId(11)]
        public virtual extern void Abort();

        [DispId(12)]
        public virtual extern void Save();
        
        [DispId(13)]
        public virtual extern void Validate();
        
        [DispId(14)]
        public virtual extern void Clear();
        
        /// <summary>
        /// The string goes in and comes back out as a BSTR; the format of propString is set by the
        /// COM object, not by this declaration.
        /// </summary>
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProperties([In()] [MarshalAs(UnmanagedType.BStr)] string propString);
        
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In()] [MarshalAs(UnmanagedType.BStr)] string propString);
        
        /// <summary>
        /// StateID is the QBState enum, which is passed as its underlying integer, while the four
        /// text parts go as BSTR.
        /// </summary>
        [DispId(60)]
        public virtual extern void SetAddress([In()] [MarshalAs(UnmanagedType.BStr)] string street1, [In()] [MarshalAs(UnmanagedType.BStr)] string street2, [In()] [MarshalAs(UnmanagedType.BStr)] string City, [In()] QBState StateID, [In()] [MarshalAs(UnmanagedType.BStr)] string zip);

        /// <summary>
        /// get_Class and set_Class share DispId 75, so they are the get and put halves of one COM
        /// property. The getter returns an interface, but the setter takes an object marshalled as
        /// a VARIANT.
        /// </summary>
        [DispId(75)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Class get_Class();

        [DispId(75)]
        public virtual extern void set_Class([In()] [MarshalAs(UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// year is a short, so it must fit in -32768 to 32767; for example, 2024 passes through
        /// unchanged.
        /// </summary>
        [DispId(81)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern YTDItems GetYTDItemsForYear([In()] short year);
        
        [DispId(92)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEmployeePayrollItem AddEarnings();
        
        /// <summary>
        /// The index is a short, and its base is set by the COM object, so pass DeleteEarnings an
        /// index that GetNthEarnings accepts.
        /// </summary>
        [DispId(93)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEmployeePayrollItem GetNthEarnings([In()] short i);
        
        [DispId(94)]
        public virtual extern void DeleteEarnings([In()] short i);
        
        [DispId(102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEmployeePayrollItem AddCustomItem();
        
        [DispId(103)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEmployeePayrollItem GetNthCustomItem([In()] short i);
        
        [DispId(104)]
        public virtual extern void DeleteCustomItem([In()] short i);
        
        [DispId(112)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocalTax AddLocalTax();
        
        [DispId(113)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILocalTax GetNthLocalTax([In()] short i);
        
        [DispId(114)]
        public virtual extern void DeleteLocalTax([In()] short i);
        
        /// <summary>
        /// Direct deposits use the same Add, GetNth and Delete trio as the other groups, here at
        /// DispIds 122 to 124.
        /// </summary>
        [DispId(122)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDirectDeposit AddDirDep();
        
        [DispId(123)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDirectDeposit GetNthDirDep([In()] short i);
        
        [DispId(124)]
        public virtual extern void DeleteDirDep([In()] short i);
    }
}
