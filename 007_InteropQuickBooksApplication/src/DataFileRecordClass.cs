/*
 * Declares the COM coclass for a single data file record, so .NET code can hold and call the
 * native record object. The runtime forwards each extern method to that object through COM
 * interop, and the DispIds identify the members for late-bound callers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// The Guid picks the native class. FCanCreate marks it as creatable. ClassInterfaceType.None
    /// stops a generated class interface, so callers reach these members through the
    /// IDataFileRecord and DataFileRecord interfaces.
    /// </summary>
    [ComImport]
    [Guid("59527EB3-E07E-11D2-BA68-00105AAAFF94")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataFileRecordClass : IDataFileRecord, DataFileRecord
    {
        /// <summary>
        /// Returns the native object's answer as a bool, so callers should check the result before
        /// treating the record as locked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern bool AcquireLock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Unlock();
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
  }
}
