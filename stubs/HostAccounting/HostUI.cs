// Stand-in for the host accounting program (no COM): the parts of its window the add-in hooks
// into. Clicking, opening and closing here raise the events the real window raises.
namespace HostAccounting
{
    using System;
    using Interop.QuickBooks.Application;

    /// <summary>A toolbar button of the add-in; its menu is built when it is opened.</summary>
    public sealed class HostToolbarElement : ConnectionPointContainer, ToolbarElement
    {
        internal HostToolbarElement() : base(typeof(IToolbarElementEvents))
        {
        }

        public ToolbarMenuItem AppendMenuItem(string menuItemName, bool Checkable, bool SubMenu)
        {
            return new HostToolbarMenuItem(menuItemName);
        }

        public void AppendMenuSeparator()
        {
            throw new NotSupportedException("The stand-in toolbar menu has no separators.");
        }

        public void Click(object window)
        {
            Raise<IToolbarElementEvents>(s => s.Clicked(window));
        }

        public void OpenMenu()
        {
            Raise<IToolbarElementEvents>(s => s.BuildMenu());
        }

        public event IToolbarElementEvents_ClickedEventHandler Clicked
        {
            add { Events<IToolbarElementEvents_Event>().Clicked += value; }
            remove { Events<IToolbarElementEvents_Event>().Clicked -= value; }
        }

        public event IToolbarElementEvents_BuildMenuEventHandler BuildMenu
        {
            add { Events<IToolbarElementEvents_Event>().BuildMenu += value; }
            remove { Events<IToolbarElementEvents_Event>().BuildMenu -= value; }
        }
    }

    public sealed class HostToolbarMenuItem : ConnectionPointContainer, ToolbarMenuItem
    {
        internal HostToolbarMenuItem(string name) : base(typeof(IToolbarMenuItemEvents))
        {
            Name = name;
        }

        public string Name { get; private set; }

        public void Click(object window)
        {
            Raise<IToolbarMenuItemEvents>(s => s.Clicked(window));
        }

        public event IToolbarMenuItemEvents_ClickedEventHandler Clicked
        {
            add { Events<IToolbarMenuItemEvents_Event>().Clicked += value; }
            remove { Events<IToolbarMenuItemEvents_Event>().Clicked -= value; }
        }
    }

    public sealed class HostWindowWatcher : ConnectionPointContainer, WindowWatcher
    {
        internal HostWindowWatcher() : base(typeof(IWindowWatcherEvents))
        {
        }

        public void Open(object window)
        {
            Raise<IWindowWatcherEvents>(s => s.WindowOpened(window));
        }

        public void Close(object window)
        {
            Raise<IWindowWatcherEvents>(s => s.WindowClosed(window));
        }

        public event IWindowWatcherEvents_WindowOpenedEventHandler WindowOpened
        {
            add { Events<IWindowWatcherEvents_Event>().WindowOpened += value; }
            remove { Events<IWindowWatcherEvents_Event>().WindowOpened -= value; }
        }

        public event IWindowWatcherEvents_WindowClosedEventHandler WindowClosed
        {
            add { Events<IWindowWatcherEvents_Event>().WindowClosed += value; }
            remove { Events<IWindowWatcherEvents_Event>().WindowClosed -= value; }
        }
    }

    /// <summary>An embedded browser window; the host asks its sinks for commands and answers.</summary>
    public sealed class HostEmbeddedBrowser : ConnectionPointContainer, EmbeddedBrowser
    {
        internal HostEmbeddedBrowser() : base(typeof(IEmbeddedBrowserEvents))
        {
        }

        public void NavigateTo(string url)
        {
            Raise<IEmbeddedBrowserEvents>(s => { object u = url; s.DocumentComplete(ref u); });
        }

        /// <summary>Whether a shortcut may be made; false unless a sink says yes.</summary>
        public bool CanCreateShortcut()
        {
            bool answer = false;
            Raise<IEmbeddedBrowserEvents>(s => s.CanCreateShortcut(ref answer));
            return answer;
        }

        public string GetShortcutCommand()
        {
            string command = null;
            Raise<IEmbeddedBrowserEvents>(s => s.GetShortcutCommand(ref command));
            return command;
        }

        public string GetSaveDesktopCommand()
        {
            string command = null;
            Raise<IEmbeddedBrowserEvents>(s => s.GetSaveDesktopCommand(ref command));
            return command;
        }

        public void CloseBrowserWindow()
        {
            Raise<IEmbeddedBrowserEvents>(s => s.BrowserClosing());
        }

        // The stand-in browser shows no page: it only tells its sinks what happens to it.
        public void OpenPage(string url, string title) { throw NoPage(); }
        public void Write(string htmlText, bool appendCR) { throw NoPage(); }
        public void ClosePage() { throw NoPage(); }
        public void BringToFront() { throw NoPage(); }
        public void GetClientRect(out int pLeft, out int pTop, out int pRight, out int pBottom) { throw NoPage(); }
        public void SetClientRect(int lLeft, int lTop, int lRight, int lBottom) { throw NoPage(); }
        public void GetContentRect(out int pLeft, out int pTop, out int pRight, out int pBottom) { throw NoPage(); }
        public void SetContentRect(int lLeft, int lTop, int lRight, int lBottom) { throw NoPage(); }
        public void GetMinResizeConstraints(out int horz, out int vert) { throw NoPage(); }
        public void SetMinResizeConstraints(int horz, int vert) { throw NoPage(); }
        public void GetMaxResizeConstraints(out int horz, out int vert) { throw NoPage(); }
        public void SetMaxResizeConstraints(int horz, int vert) { throw NoPage(); }

        private static NotSupportedException NoPage()
        {
            return new NotSupportedException("The stand-in browser shows no page.");
        }

        public event IEmbeddedBrowserEvents_DocumentCompleteEventHandler DocumentComplete
        {
            add { Events<IEmbeddedBrowserEvents_Event>().DocumentComplete += value; }
            remove { Events<IEmbeddedBrowserEvents_Event>().DocumentComplete -= value; }
        }

        public event IEmbeddedBrowserEvents_BrowserClosingEventHandler BrowserClosing
        {
            add { Events<IEmbeddedBrowserEvents_Event>().BrowserClosing += value; }
            remove { Events<IEmbeddedBrowserEvents_Event>().BrowserClosing -= value; }
        }

        // This event and the next two are explicit: the host's own methods of those names ask the sinks.
        event IEmbeddedBrowserEvents_GetSaveDesktopCommandEventHandler IEmbeddedBrowserEvents_Event.GetSaveDesktopCommand
        {
            add { Events<IEmbeddedBrowserEvents_Event>().GetSaveDesktopCommand += value; }
            remove { Events<IEmbeddedBrowserEvents_Event>().GetSaveDesktopCommand -= value; }
        }

        event IEmbeddedBrowserEvents_CanCreateShortcutEventHandler IEmbeddedBrowserEvents_Event.CanCreateShortcut
        {
            add { Events<IEmbeddedBrowserEvents_Event>().CanCreateShortcut += value; }
            remove { Events<IEmbeddedBrowserEvents_Event>().CanCreateShortcut -= value; }
        }

        event IEmbeddedBrowserEvents_GetShortcutCommandEventHandler IEmbeddedBrowserEvents_Event.GetShortcutCommand
        {
            add { Events<IEmbeddedBrowserEvents_Event>().GetShortcutCommand += value; }
            remove { Events<IEmbeddedBrowserEvents_Event>().GetShortcutCommand -= value; }
        }

        public event IEmbeddedBrowserEvents_WindowResizedEventHandler WindowResized
        {
            add { Events<IEmbeddedBrowserEvents_Event>().WindowResized += value; }
            remove { Events<IEmbeddedBrowserEvents_Event>().WindowResized -= value; }
        }

        public event IEmbeddedBrowserEvents_RefreshWindowEventHandler RefreshWindow
        {
            add { Events<IEmbeddedBrowserEvents_Event>().RefreshWindow += value; }
            remove { Events<IEmbeddedBrowserEvents_Event>().RefreshWindow -= value; }
        }

        public event IEmbeddedBrowserEvents_SettingChangedEventHandler SettingChanged
        {
            add { Events<IEmbeddedBrowserEvents_Event>().SettingChanged += value; }
            remove { Events<IEmbeddedBrowserEvents_Event>().SettingChanged -= value; }
        }
    }
}
