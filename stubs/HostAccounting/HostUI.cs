// Stand-in for the host accounting program (no COM): the parts of its window the add-in hooks
// into. Clicking, opening and closing here raise the events the real window raises.
namespace HostAccounting
{
    using Interop.QuickBooks.Application;

    /// <summary>A toolbar button of the add-in; its menu is built when it is opened.</summary>
    public sealed class HostToolbarElement : ConnectionPointContainer
    {
        internal HostToolbarElement() : base(typeof(IToolbarElementEvents))
        {
        }

        public HostToolbarMenuItem AppendMenuItem(string name)
        {
            return new HostToolbarMenuItem(name);
        }

        public void Click(object window)
        {
            Raise<IToolbarElementEvents>(s => s.Clicked(window));
        }

        public void OpenMenu()
        {
            Raise<IToolbarElementEvents>(s => s.BuildMenu());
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
    }

    /// <summary>An embedded browser window; the host asks its sinks for commands and answers.</summary>
    public sealed class HostEmbeddedBrowser : ConnectionPointContainer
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

        public void Close()
        {
            Raise<IEmbeddedBrowserEvents>(s => s.BrowserClosing());
        }
    }
}
