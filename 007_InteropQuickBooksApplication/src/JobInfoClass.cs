/*
 * Wraps a COM object whose only member is a JobType property under DispId 2. It is read as a
 * JobType interface and written as any object marshaled as a VARIANT, and both accessors are
 * forwarded by the runtime.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("197B4FC3-F5FC-11D2-9E5E-00104BD190D5")]
    public class JobInfoClass : IJobInfo, JobInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern JobType get_JobType();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(2)]
        public virtual extern void set_JobType([In, MarshalAs(UnmanagedType.Struct)] object pVal);
    }
}
