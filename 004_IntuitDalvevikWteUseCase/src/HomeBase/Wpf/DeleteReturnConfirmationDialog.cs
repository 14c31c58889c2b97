using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace Intuit.Dalvevik.Wte.UseCase.HomeBase.Wpf
{
    /// <summary>
    /// Confirms removing a return from the list; DeleteFile tells whether its file is deleted too.
    /// </summary>
    public class DeleteReturnConfirmationDialog : Window
    {
        private readonly CheckBox myDeleteFileCheckBox;

        public DeleteReturnConfirmationDialog(string fullFileName)
        {
            Title = "Remove tax return";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;

            myDeleteFileCheckBox = new CheckBox { Content = "Also delete the file from disk", Margin = new Thickness(8) };
            Button yes = new Button { Content = "Yes", IsDefault = true, MinWidth = 80, Margin = new Thickness(8) };
            // Only Yes sets DialogResult to true; No is the cancel button, so it and Escape close
            // the dialog with a false result.
            yes.Click += (s, e) => DialogResult = true;
            Button no = new Button { Content = "No", IsCancel = true, MinWidth = 80, Margin = new Thickness(8) };

            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(yes);
            buttons.Children.Add(no);
            StackPanel panel = new StackPanel();
            // Only the file name is shown, without its folder.
            panel.Children.Add(new TextBlock { Text = "Remove " + Path.GetFileName(fullFileName) + " from the list?", Margin = new Thickness(8) });
            panel.Children.Add(myDeleteFileCheckBox);
            panel.Children.Add(buttons);
            Content = panel;
        }

        public bool DeleteFile
        {
            // IsChecked is a nullable bool; comparing with true makes an unset box read as false.
            get { return myDeleteFileCheckBox.IsChecked == true; }
        }
    }

    public interface IDeleteReturnConfirmationDialogFactory
    {
        DeleteReturnConfirmationDialog GetDialog(string fullFileName);
    }

    public class DeleteReturnConfirmationDialogFactory : IDeleteReturnConfirmationDialogFactory
    {
        public DeleteReturnConfirmationDialog GetDialog(string fullFileName)
        {
            // A new window on every call, because a closed WPF window cannot be shown again.
            return new DeleteReturnConfirmationDialog(fullFileName);
        }
    }
}
