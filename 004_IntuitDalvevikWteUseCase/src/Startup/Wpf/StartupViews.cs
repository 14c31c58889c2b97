using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Intuit.Dalvevik.Wte.UseCase.Startup.ViewModel;

namespace Intuit.Dalvevik.Wte.UseCase.Startup.Wpf
{
    /// <summary>
    /// Asks for the licence key. OK closes the dialog only when the key is accepted; Cancel
    /// rejects the licence.
    /// </summary>
    public class LicenseView : Window
    {
        public LicenseView(LicenseViewModel viewModel)
        {
            Title = "Licence";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            DataContext = viewModel;

            TextBox key = new TextBox { MinWidth = 300, Margin = new Thickness(8) };
            // The PropertyChanged trigger writes every keystroke to LicenseKey. Pressing Enter (OK
            // is the default button) then accepts the text as typed; with the default LostFocus
            // trigger the last edits could still be in the box.
            key.SetBinding(TextBox.TextProperty, new Binding("LicenseKey") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            TextBlock message = new TextBlock { Margin = new Thickness(8) };
            // Filled by Accept; it is empty after an accepted key.
            message.SetBinding(TextBlock.TextProperty, new Binding("Message"));
            Button ok = new Button { Content = "OK", IsDefault = true, MinWidth = 80, Margin = new Thickness(8) };
            // On a refused key DialogResult stays unset, so the dialog stays open and Message
            // shows why.
            ok.Click += (s, e) => { if (viewModel.Accept()) DialogResult = true; };
            Button cancel = new Button { Content = "Cancel", IsCancel = true, MinWidth = 80, Margin = new Thickness(8) };
            // Sets false explicitly; IsCancel additionally maps Escape to this button.
            cancel.Click += (s, e) => DialogResult = false;

            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            StackPanel panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = "Licence key:", Margin = new Thickness(8) });
            panel.Children.Add(key);
            panel.Children.Add(message);
            panel.Children.Add(buttons);
            Content = panel;
        }
    }

    /// <summary>
    /// Lets a tax developer pick the form set folder; Cancel ends the program.
    /// </summary>
    public class TaxDevGroupSelectionView : Window
    {
        public TaxDevGroupSelectionView(TaxDevGroupSelectionViewModel viewModel)
        {
            Title = "Form set";
            SizeToContent = SizeToContent.WidthAndHeight;
            DataContext = viewModel;

            ListBox list = new ListBox { ItemsSource = viewModel.FormPathItems, MinWidth = 300, MinHeight = 150, Margin = new Thickness(8) };
            // SelectedItem binds two ways by default, so the row the user clicks reaches
            // SelectedFormPathItem.
            list.SetBinding(ListBox.SelectedItemProperty, new Binding("SelectedFormPathItem"));
            Button ok = new Button { Content = "OK", IsDefault = true, MinWidth = 80, Margin = new Thickness(8) };
            ok.Click += (s, e) =>
            {
                // OK with no row chosen does nothing and keeps the dialog open.
                if (viewModel.SelectedFormPathItem == null)
                    return;
                // Launch runs before DialogResult closes the window, so SelectedFormPath is set by
                // the time ShowDialog returns true.
                viewModel.Launch(viewModel.SelectedFormPathItem);
                DialogResult = true;
            };
            Button cancel = new Button { Content = "Cancel", IsCancel = true, MinWidth = 80, Margin = new Thickness(8) };
            cancel.Click += (s, e) => DialogResult = false;

            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            StackPanel panel = new StackPanel();
            panel.Children.Add(list);
            panel.Children.Add(buttons);
            Content = panel;
        }
    }
}
