/*
 * Declares a COM-imported class whose members have no managed bodies. Each call goes to the COM
 * object behind the class Guid, and the DispId picks the member there. The methods cover
 * navigation, opening and closing pages, writing HTML text, and reading or setting rectangles and
 * resize limits. Its events are bound to the COM object's outgoing interface named in
 * ComSourceInterfaces.
 */
namespace Interop.QuickBooks.Application
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with FCanCreate lets managed code call new on this class to have COM create the
    /// object registered under the Guid below, and ClassInterfaceType.None exposes only the listed
    /// interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("566EB9F0-B097-11D2-9E17-00104BD19098")]
    [ComSourceInterfaces("Interop.QuickBooks.Application.IEmbeddedBrowserEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class EmbeddedBrowserClass : IEmbeddedBrowser, EmbeddedBrowser, IEmbeddedBrowserEvents_Event
    {
        
        /// <summary>
        /// Each DispId must match the number the COM object gives that member, since changing one
        /// sends late-bound callers to a different member.
        /// </summary>
        [DispId(3)]
        public virtual extern void NavigateTo([In()] [MarshalAs(UnmanagedType.BStr)] string url);
        
        [DispId(5)]
        public virtual extern void OpenPage([In()] [MarshalAs(UnmanagedType.BStr)] string url, [In()] [MarshalAs(UnmanagedType.BStr)] string title);
        
        [DispId(6)]
        public virtual extern void Write([In()] [MarshalAs(UnmanagedType.BStr)] string htmlText, [In()] bool appendCR);
        
        [DispId(7)]
        public virtual extern void ClosePage();
        
        [DispId(11)]
        public virtual extern void BringToFront();
        
        /// <summary>
        /// The four edges come back as separate out ints in left, top, right, bottom order, which
        /// is the same order SetClientRect takes, so values read here can be passed straight back.
        /// </summary>
        [DispId(13)]
        public virtual extern void GetClientRect(out int pLeft, out int pTop, out int pRight, out int pBottom);
        
        [DispId(14)]
        public virtual extern void SetClientRect([In()] int lLeft, [In()] int lTop, [In()] int lRight, [In()] int lBottom);
        
        [DispId(15)]
        public virtual extern void GetContentRect(out int pLeft, out int pTop, out int pRight, out int pBottom);
        
        [DispId(16)]
        public virtual extern void SetContentRect([In()] int lLeft, [In()] int lTop, [In()] int lRight, [In()] int lBottom);
        
        /// <summary>
        /// Resize limits are a horizontal and vertical pair, and the Min and Max getters and
        /// setters all use the same horz, vert order.
        /// </summary>
        [DispId(17)]
        public virtual extern void GetMinResizeConstraints(out int horz, out int vert);
        
        [DispId(18)]
        public virtual extern void SetMinResizeConstraints([In()] int horz, [In()] int vert);
        
        [DispId(19)]
        public virtual extern void GetMaxResizeConstraints(out int horz, out int vert);
        
        [DispId(20)]
        public virtual extern void SetMaxResizeConstraints([In()] int horz, [In()] int vert);
        
        [DispId(21)]
        public virtual extern void CloseBrowserWindow();
        /// <summary>
        /// The events carry no DispId; adding or removing a handler hooks the delegate to, or
        /// unhooks it from, the event source interface named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event IEmbeddedBrowserEvents_DocumentCompleteEventHandler DocumentComplete;
        public virtual extern event IEmbeddedBrowserEvents_BrowserClosingEventHandler BrowserClosing;
        public virtual extern event IEmbeddedBrowserEvents_GetSaveDesktopCommandEventHandler GetSaveDesktopCommand;
        public virtual extern event IEmbeddedBrowserEvents_CanCreateShortcutEventHandler CanCreateShortcut;
        public virtual extern event IEmbeddedBrowserEvents_GetShortcutCommandEventHandler GetShortcutCommand;
        public virtual extern event IEmbeddedBrowserEvents_WindowResizedEventHandler WindowResized;
        public virtual extern event IEmbeddedBrowserEvents_RefreshWindowEventHandler RefreshWindow;
        public virtual extern event IEmbeddedBrowserEvents_SettingChangedEventHandler SettingChanged;
    }
}
