using System;
using System.Windows;
using Intuit.Dalvevik.Map.Mediator;

namespace Intuit.Dalvevik.Map.UI
{
    /// <summary>
    /// A modal dialog handed to the "DialogPrompt" command.
    /// </summary>
    public interface IDialogPrompt
    {
        Window Parent { set; }
        bool? ShowDialog();
    }
}

namespace Intuit.Dalvevik.Map.UI.Wpf
{
    /// <summary>
    /// Names of the commands the WPF use cases publish on UseCaseMeditor.
    /// </summary>
    public static class WpfCommands
    {
        public const string OpenTaxReturn = "Intuit.Dalvevik.Wte.UseCase.Commands.OpenTaxReturn";
        public const string NewTaxReturn = "Intuit.Dalvevik.Wte.UseCase.Commands.NewTaxReturn";
        public const string DeleteTaxReturn = "Intuit.Dalvevik.Wte.UseCase.Commands.DeleteTaxReturn";
        public const string TransferTaxReturn = "Intuit.Dalvevik.Wte.UseCase.Commands.TransferTaxReturn";
        public const string DialogPrompt = "Intuit.Dalvevik.Wte.UseCase.Commands.DialogPrompt";

        /// <summary>
        /// Handles DialogPrompt: shows the IDialogPrompt sender modally and returns its boxed
        /// result (null when dismissed).
        /// </summary>
        public static object ShowDialogPrompt(object sender, EventArgs e)
        {
            return ((IDialogPrompt)sender).ShowDialog();
        }
    }

    /// <summary>
    /// Shows a dialog view modally: a Window as it is, any other content inside a new window.
    /// The view closes itself by setting its window's DialogResult.
    /// </summary>
    public class WpfDialogPromptProxy : IDialogPrompt
    {
        private readonly object myView;

        public WpfDialogPromptProxy(object view)
        {
            myView = view;
        }

        public Window Parent { private get; set; }

        public bool? ShowDialog()
        {
            Window window = myView as Window;
            if (window == null)
            {
                window = new Window
                {
                    Content = myView,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };
            }
            Window owner = Parent ?? (System.Windows.Application.Current != null ? System.Windows.Application.Current.MainWindow : null);
            if (owner != null && owner != window && owner.IsVisible)
                window.Owner = owner;
            return window.ShowDialog();
        }
    }
}
