/*
 * Wraps a COM object through IJobType and JobType with the same parameterless Edit, Delete, Abort,
 * Save, Validate and Clear methods and BSTR property-string methods that ItemClass has, under the
 * same dispatch IDs. Its one property, ParentJobType, returns another JobType, so a caller can
 * step from one job type to its parent by calling get_ParentJobType again on the result.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3ED86D78-176C-11D2-9E01-006097E0FCE5"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class JobTypeClass : IJobType, JobType
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void Edit();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void Delete();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void Save();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Validate();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetProperties([In, MarshalAs(UnmanagedType.BStr)] string propString);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyTitles([In, MarshalAs(UnmanagedType.BStr)] string propString);
        /// <summary>
        /// The getter and setter share DispId 0x32. The getter yields a JobType interface, while
        /// the setter accepts any object sent as a VARIANT.
        /// </summary>
        [DispId(0x32), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JobType get_ParentJobType();
        [DispId(0x32), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_ParentJobType([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }
}
