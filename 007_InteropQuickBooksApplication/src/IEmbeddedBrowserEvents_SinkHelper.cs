/*
 * Receives calls from a COM event source on the IEmbeddedBrowserEvents interface and passes each
 * one to the matching delegate field, doing nothing when that field is null. The public fields let
 * the code that creates the sink attach handlers and record the connection cookie. The constructor
 * is internal, so only this assembly can create sinks.
 */
namespace Interop.QuickBooks.Application
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IEmbeddedBrowserEvents_SinkHelper : IEmbeddedBrowserEvents
    {
        /// <summary>
        /// Connection cookie. It is 0 from the constructor until a caller stores the value that
        /// advising returned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every handler field below starts null, and a method whose field is null returns without
        /// effect.
        /// </summary>
        public IEmbeddedBrowserEvents_DocumentCompleteEventHandler m_DocumentCompleteDelegate;

        public IEmbeddedBrowserEvents_BrowserClosingEventHandler m_BrowserClosingDelegate;

        public IEmbeddedBrowserEvents_GetSaveDesktopCommandEventHandler m_GetSaveDesktopCommandDelegate;

        public IEmbeddedBrowserEvents_CanCreateShortcutEventHandler m_CanCreateShortcutDelegate;

        public IEmbeddedBrowserEvents_GetShortcutCommandEventHandler m_GetShortcutCommandDelegate;

        public IEmbeddedBrowserEvents_WindowResizedEventHandler m_WindowResizedDelegate;

        public IEmbeddedBrowserEvents_RefreshWindowEventHandler m_RefreshWindowDelegate;

        public IEmbeddedBrowserEvents_SettingChangedEventHandler m_SettingChangedDelegate;

        internal IEmbeddedBrowserEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_DocumentCompleteDelegate = null;
            m_BrowserClosingDelegate = null;
            m_GetSaveDesktopCommandDelegate = null;
            m_CanCreateShortcutDelegate = null;
            m_GetShortcutCommandDelegate = null;
            m_WindowResizedDelegate = null;
            m_RefreshWindowDelegate = null;
            m_SettingChangedDelegate = null;
        }

        /// <summary>
        /// Unlike the out-based methods, this handler gets the ref argument and may read or replace
        /// the object the caller sees.
        /// </summary>
        public void DocumentComplete(ref object a)
        {
            if (m_DocumentCompleteDelegate != null)
            {
                m_DocumentCompleteDelegate(ref a);
            }
        }

        public void BrowserClosing()
        {
            if (m_BrowserClosingDelegate != null)
            {
                m_BrowserClosingDelegate();
            }
        }

        /// <summary>
        /// The handler receives the ref argument as out, so it must assign it and never sees the
        /// incoming value. With no handler, the caller's string is left unchanged.
        /// </summary>
        public void GetSaveDesktopCommand(ref string a)
        {
            if (m_GetSaveDesktopCommandDelegate != null)
            {
                m_GetSaveDesktopCommandDelegate(out a);
            }
        }

        /// <summary>
        /// Same out handling as GetSaveDesktopCommand, here for a bool answer.
        /// </summary>
        public void CanCreateShortcut(ref bool a)
        {
            if (m_CanCreateShortcutDelegate != null)
            {
                m_CanCreateShortcutDelegate(out a);
            }
        }

        public void GetShortcutCommand(ref string a)
        {
            if (m_GetShortcutCommandDelegate != null)
            {
                m_GetShortcutCommandDelegate(out a);
            }
        }

        public void WindowResized()
        {
            if (m_WindowResizedDelegate != null)
            {
                m_WindowResizedDelegate();
            }
        }

        public void RefreshWindow()
        {
            if (m_RefreshWindowDelegate != null)
            {
                m_RefreshWindowDelegate();
            }
        }

        public void SettingChanged(int a)
        {
            if (m_SettingChangedDelegate != null)
            {
                m_SettingChangedDelegate(a);
            }
        }
    }
}
