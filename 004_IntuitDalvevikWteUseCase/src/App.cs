using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Map.Factory;
using Intuit.Dalvevik.Map.UI.Wpf;
using Intuit.Dalvevik.Wte.Service.CloudStore;
using Intuit.Dalvevik.Wte.Service.Community;
using Intuit.Dalvevik.Wte.Service.Import;
using Intuit.Dalvevik.Wte.UseCase.HomeBase;
using Intuit.Dalvevik.Wte.UseCase.HomeBase.ViewModel;
using Intuit.Dalvevik.Wte.UseCase.Startup;
using Intuit.Dalvevik.Wte.UseCase.TaxReturn.ViewModel;
using Intuit.Dalvevik.Wte.UseCase.TaxReturn.WPF;
using Intuit.Dalvevik.Wte.UseCase.TaxReturn.WPF.Personal;

namespace Intuit.Dalvevik.Wte.UseCase
{
    /// <summary>
    /// The desktop program: registers the services and command handlers, runs the startup use
    /// case behind a splash window, then shows the home window with the saved returns and the
    /// transfer of last year's return.
    /// </summary>
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            App app = new App();
            app.ShutdownMode = ShutdownMode.OnExplicitShutdown;
            Ioc.Register<ICloudStoreService>(new CloudStoreService());
            Ioc.Register<ICommunityService>(new CommunityService());
            Ioc.Register<IImportService>(new ImportService());
            new HomeBaseUseCase().Subscribe();

            TextBlock status = new TextBlock { Margin = new Thickness(24) };
            Window splash = new Window { Content = status, SizeToContent = SizeToContent.WidthAndHeight, WindowStyle = WindowStyle.None, WindowStartupLocation = WindowStartupLocation.CenterScreen };
            splash.Show();
            try
            {
                new StartupUseCaseController().Run(app.InitializeMain, splash, text => status.Text = text);
            }
            catch (ApplicationException e)
            {
                Logger.Instance().Error(e);
                return;
            }
            finally
            {
                splash.Close();
            }
            app.ShutdownMode = ShutdownMode.OnMainWindowClose;
            app.Run(app.MainWindow);
        }

        private void InitializeMain(object sender, Startup.StartupEventArgs e)
        {
            HomeBaseViewModel home = new HomeBaseViewModel();
            home.ViewContent = CreateReturnsView(new FileListViewModel());
            Window main = new Window { Title = "Tax Returns", Width = 800, Height = 600, DataContext = home };
            main.SetBinding(ContentControl.ContentProperty, new Binding("ViewContent"));
            MainWindow = main;
        }

        /// <summary>
        /// The saved returns list with its commands, and the button that opens the transfer.
        /// </summary>
        private UserControl CreateReturnsView(FileListViewModel returns)
        {
            SortableListView list = new SortableListView();
            GridView columns = new GridView();
            foreach (string property in new[] { "FileName", "LastModified", "Status", "LastCloudBackupDate" })
                columns.Columns.Add(new GridViewColumn { Header = property, DisplayMemberBinding = new Binding(property) });
            list.View = columns;
            list.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("SavedReturns"));
            list.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedItemProperty, new Binding("SelectedReturn"));
            list.InputBindings.Add(new KeyBinding(returns.EnterKeyCommand, Key.Enter, ModifierKeys.None));
            list.InputBindings.Add(new KeyBinding(returns.DelKeyCommand, Key.Delete, ModifierKeys.None));

            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal };
            buttons.Children.Add(CreateButton("Open", returns.ContinueReturnCommand));
            buttons.Children.Add(CreateButton("Find a Tax File", returns.FindATaxFile));
            buttons.Children.Add(CreateButton("Delete", returns.DelKeyCommand));
            Button transfer = CreateButton("Transfer Last Year's Return", null);
            transfer.Click += (s, e) => ShowTransferWizard();
            buttons.Children.Add(transfer);

            DockPanel panel = new DockPanel();
            DockPanel.SetDock(buttons, Dock.Top);
            panel.Children.Add(buttons);
            panel.Children.Add(list);
            return new UserControl { Content = panel, DataContext = returns };
        }

        private static Button CreateButton(string text, ICommand command)
        {
            return new Button { Content = text, Command = command, Margin = new Thickness(4), Padding = new Thickness(8, 2, 8, 2) };
        }

        /// <summary>
        /// The transfer wizard: picking last year's return, the progress, then the report.
        /// </summary>
        private void ShowTransferWizard()
        {
            WpfTransferFilesManagerUserControl wizard = new WpfTransferFilesManagerUserControl();
            TransferFilesViewModel viewModel = (TransferFilesViewModel)wizard.DataContext;
            ShowTransferStep(wizard, viewModel);
            viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Step")
                    ShowTransferStep(wizard, viewModel);
            };
            new Window { Title = "Transfer", Width = 600, Height = 400, Content = wizard, Owner = MainWindow }.ShowDialog();
        }

        private static void ShowTransferStep(WpfTransferFilesManagerUserControl wizard, TransferFilesViewModel viewModel)
        {
            UIElement step;
            if (viewModel.Step == TransferStep.Progress)
                step = new WpfTransferProgressUserControl();
            else if (viewModel.Step == TransferStep.ReportData)
                step = new WpfTransferReportDataUserControl();
            else
            {
                DockPanel select = new DockPanel();
                Button transfer = CreateButton("Transfer", viewModel.TransferCommand);
                transfer.HorizontalAlignment = HorizontalAlignment.Right;
                DockPanel.SetDock(transfer, Dock.Bottom);
                select.Children.Add(transfer);
                select.Children.Add(new WpfTransferFilesUserControl());
                step = select;
            }
            wizard.Grid.Children.Clear();
            wizard.Grid.Children.Add(step);
        }
    }
}
