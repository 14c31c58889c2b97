using System;
using System.Windows;
using System.Windows.Interop;

namespace Intuit.Dalvevik.Map.UI
{
    /// <summary>
    /// Presents a WPF window as a WinForms owner window.
    /// </summary>
    public class WinFormShim : System.Windows.Forms.IWin32Window
    {
        private readonly Window myWindow;

        public WinFormShim(Window window)
        {
            myWindow = window;
        }

        public IntPtr Handle
        {
            get { return new WindowInteropHelper(myWindow).Handle; }
        }
    }
}
