/*
 * Declares an IUnknown-based callback interface that managed code implements and registers through
 * IAddInGoodies. The COM host then calls it when a company file is opened or closed, when the UI
 * is shown or hidden, to ask whether hiding is allowed, and on termination.
 */
namespace Interop.QuickBooks.Application
{
    /// <summary>
    /// With no DispIds and InterfaceIsIUnknown, the host calls these methods through vtable slots
    /// in declaration order. All six methods must therefore keep their order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("749E6CA0-3B9E-11D3-BA89-00105AAAFF94")]
    public interface IAddInCallback
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompanyFileOpened();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompanyFileClosed();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UIShown();

        /// <summary>
        /// An implementation returns its answer as a bool, which reaches the host through the
        /// interop marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool OKToHideUI();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UIHidden();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Terminate();
    }
}
