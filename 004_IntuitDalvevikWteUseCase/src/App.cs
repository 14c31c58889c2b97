using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Map.Factory;
using Intuit.Dalvevik.Map.Mediator;
using Intuit.Dalvevik.Map.UI.Wpf;
using Intuit.Dalvevik.Wte.Kernel;
using Intuit.Dalvevik.Wte.Kernel.Config;
using Intuit.Dalvevik.Wte.Service.CloudStore;
using Intuit.Dalvevik.Wte.Service.Community;
using Intuit.Dalvevik.Wte.Service.Help;
using Intuit.Dalvevik.Wte.Service.Import;
using Intuit.Dalvevik.Wte.UseCase.HomeBase;
using Intuit.Dalvevik.Wte.UseCase.HomeBase.ViewModel;
using Intuit.Dalvevik.Wte.UseCase.HomeBase.Wpf;
using Intuit.Dalvevik.Wte.UseCase.Startup;
using Intuit.Dalvevik.Wte.UseCase.TaxReturn.ViewModel;
using Intuit.Dalvevik.Wte.UseCase.TaxReturn.WPF;
using Intuit.Dalvevik.Wte.UseCase.TaxReturn.WPF.Personal;

namespace Intuit.Dalvevik.Wte.UseCase
{
    /// <summary>
    /// The desktop program: loads its configuration, registers the services and command handlers,
    /// runs the startup use case behind a splash window, then shows the home window: the
    /// registration form, then the tax return manager's views with the saved returns and the
    /// transfer of last year's return.
    /// </summary>
    public class App : Application
    {
        /// <summary>
        /// Keys are the return type codes passed to the select commands as the parameter.
        /// CreateChoices looks each code up here, so a code not listed throws KeyNotFoundException
        /// when the view is built.
        /// </summary>
        private static readonly Dictionary<string, string> myReturnTypes = new Dictionary<string, string>
        {
            { "1040", "Form 1040, Individual" }, { "1065LLC", "Form 1065, Limited Liability Company" },
            { "1065PT", "Form 1065, Partnership" }, { "1120S", "Form 1120-S, S-Corporation" },
            { "1120", "Form 1120, Corporation" }, { "1041", "Form 1041, Estate/Trust" },
            { "SCHC", "Schedule C, Sole Proprietor" }, { "W21099", "W-2 and 1099 Forms" },
            { "W21099Local", "W-2 and 1099 Forms on this computer" }, { "W21099Online", "W-2 and 1099 Forms online" }
        };

        private HomeBaseViewModel myHome;
        /// <summary>
        /// Views to go back to, newest on top. Normal empties it, and PopToPreviousView takes from
        /// it.
        /// </summary>
        private readonly Stack<UserControl> myPreviousViews = new Stack<UserControl>();

        [STAThread]
        public static void Main()
        {
            ConfigManager.Load(Path.Combine(AppContext.BaseDirectory, "Settings.xml"));
            App app = new App();
            // The splash is the only window during startup. Explicit shutdown keeps its closing
            // from ending the application before Run is called.
            app.ShutdownMode = ShutdownMode.OnExplicitShutdown;
            Ioc.Register<ICloudStoreService>(new CloudStoreService());
            Ioc.Register<ICommunityService>(new CommunityService());
            Ioc.Register<IImportService>(new ImportService());
            // The command handlers and the help handler are in place before the startup use case
            // runs.
            new HomeBaseUseCase().Subscribe();
            ServiceMediator.CommandMediator.Subscribe(DisplayHelp.DisplayHelpNotification, OnDisplayHelp);

            TextBlock status = new TextBlock { Margin = new Thickness(24) };
            Window splash = new Window { Content = status, SizeToContent = SizeToContent.WidthAndHeight, WindowStyle = WindowStyle.None, WindowStartupLocation = WindowStartupLocation.CenterScreen };
            splash.Show();
            try
            {
                // InitializeMain is expected to set MainWindow. Each status text the startup
                // reports replaces the splash's text.
                new StartupUseCaseController().Run(app.InitializeMain, splash, text => status.Text = text);
            }
            catch (ApplicationException e)
            {
                // A failed startup is only logged, and Main returns without running the
                // application. The finally block still closes the splash.
                Logger.Instance().Error(e);
                return;
            }
            finally
            {
                splash.Close();
            }
            // The splash is closed by now, so closing the home window ends the application from
            // here on.
            app.ShutdownMode = ShutdownMode.OnMainWindowClose;
            app.Run(app.MainWindow);
        }

        /// <summary>
        /// The home window shows the home page's inner view (HomeBaseViewModel.ViewContent). It
        /// opens on the registration form, whose submit asks for the manager's Normal view.
        /// </summary>
        private void InitializeMain(object sender, Startup.StartupEventArgs e)
        {
            myHome = new HomeBaseViewModel();
            RegistrationIndividualViewModel registration = new RegistrationIndividualViewModel(null);
            registration.ActivateTRMView += OnActivateTRMView;
            myHome.ViewContent = CreateRegistrationView(registration);
            Window main = new Window { Title = "Tax Returns", Width = 800, Height = 600, DataContext = myHome };
            // The window's content follows ViewContent, so assigning ViewContent swaps the page
            // shown.
            main.SetBinding(ContentControl.ContentProperty, new Binding("ViewContent"));
            MainWindow = main;
        }

        /// <summary>
        /// Shows the tax return manager view asked for, each with its own manager (the view sets
        /// its mode, list and choices). PopToPreviousView shows the view before it again; Normal
        /// starts the way back anew.
        /// </summary>
        private void OnActivateTRMView(object sender, ActivateTRMViewEventArgs e)
        {
            if (e.View == TRMView.PopToPreviousView)
            {
                // With nothing saved, PopToPreviousView leaves the current view in place.
                if (myPreviousViews.Count > 0)
                    myHome.ViewContent = myPreviousViews.Pop();
                return;
            }
            // Normal starts a new way back, so Back never returns to pages from before it. Every
            // other view saves the current one first, so a pop returns to it.
            if (e.View == TRMView.Normal)
                myPreviousViews.Clear();
            else
                myPreviousViews.Push(myHome.ViewContent);
            // Each view gets a new manager, and its requests come back through this same handler.
            TaxReturnManagerViewModel manager = new TaxReturnManagerViewModel(e.View, null);
            manager.ActivateTRMView += OnActivateTRMView;
            myHome.ViewContent = CreateManagerView(manager);
        }

        /// <summary>
        /// Shows the help page of a topic: the product URL configured for its help type
        /// ("Help.Topic"), with the topic in place of {0}.
        /// </summary>
        private static object OnDisplayHelp(object sender, EventArgs e)
        {
            DisplayHelpEventArgs help = (DisplayHelpEventArgs)e;
            // The key is "Help." plus the help type. For example, type Topic reads "Help.Topic". A
            // missing key gives the empty default.
            string url = ConfigManager.GetString(ConfigConst.ProductUrlConfiguration, "Help." + help.Type, string.Empty);
            if (url.Length == 0)
            {
                Logger.Instance().Error("App.OnDisplayHelp: no help page configured for " + help.Type);
                return false;
            }
            // A ScreenId of "a b" fills {0} as "a%20b", and a null ScreenId as "". Any other
            // braces in the configured URL must be doubled, or string.Format throws
            // FormatException.
            JumpToUrl.StartBrowserAtUrl(string.Format(url, Uri.EscapeDataString(help.ScreenId ?? string.Empty)));
            return true;
        }

        /// <summary>
        /// The registration form: the personal details, the state and position lists and the
        /// survey questions, and Submit.
        /// </summary>
        private static UserControl CreateRegistrationView(RegistrationIndividualViewModel registration)
        {
            StackPanel form = new StackPanel { Margin = new Thickness(8) };
            // Each name is both the label and the property path under RegPersonalData, for example
            // "RegPersonalData.City".
            foreach (string field in new[] { "FirstName", "MiddleInitial", "LastName", "Address1", "Address2", "City", "State", "ZipCode", "Email", "DayPhoneNumber", "BusinessName", "Position" })
            {
                // State and Position are picked from lists: each entry shows its Name, and its
                // Value is written to the property.
                Control input = field == "State" || field == "Position"
                    ? new ComboBox { ItemsSource = field == "State" ? registration.StateData : registration.Positions, DisplayMemberPath = "Name", SelectedValuePath = "Value" }
                    : new TextBox();
                // PropertyChanged pushes every keystroke to the view model, not only when focus
                // leaves the box.
                input.SetBinding(input is ComboBox ? Selector.SelectedValueProperty : TextBox.TextProperty, new Binding("RegPersonalData." + field) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
                form.Children.Add(CreateField(field, input));
            }
            foreach (SurveyItem question in registration.SurveyItems)
            {
                // The first answer is selected before the handler is attached, so that starting
                // choice is never sent to the command.
                ComboBox answers = new ComboBox { ItemsSource = question.Answers, DisplayMemberPath = "Name", SelectedIndex = 0 };
                // Each handler keeps its own question, because the foreach variable is new on
                // every pass.
                answers.SelectionChanged += (s, e) => question.SelectedItemChangedCommand.Execute(answers.SelectedItem);
                form.Children.Add(CreateField(question.Question, answers));
            }
            form.Children.Add(CreateButton("Submit", registration.SubmitRegistrationCommand));
            return new UserControl { Content = new ScrollViewer { Content = form }, DataContext = registration };
        }

        private static DockPanel CreateField(string label, Control input)
        {
            DockPanel field = new DockPanel { Margin = new Thickness(2) };
            // The fixed label width lines the inputs up. The input, added last, fills the rest of
            // the row.
            field.Children.Add(new TextBlock { Text = label, Width = 160 });
            field.Children.Add(input);
            return field;
        }

        /// <summary>
        /// The view of a tax return manager view: its texts and choices, a button per command it
        /// offers (Back, Home and Help on each), and the list of returns where it has one.
        /// </summary>
        private UserControl CreateManagerView(TaxReturnManagerViewModel manager)
        {
            StackPanel texts = new StackPanel();
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal };
            SortableListView list = null;
            switch (manager.ActiveView)
            {
                case TRMView.Normal:
                    // Normal has its own layout. The panels built above go unused for it.
                    return CreateHomeView(manager);
                case TRMView.Amend:
                case TRMView.Extend:
                    if (manager.ActiveView == TRMView.Extend)
                    {
                        texts.Children.Add(CreateText("ExtensionSubTitle"));
                        texts.Children.Add(CreateText("ExtensionFilingDatePrompt"));
                    }
                    // The visibility values are read once, when the view is built. Later changes
                    // in the manager don't reach these elements.
                    texts.Children.Add(new TextBlock { Text = "No Files Found", Margin = new Thickness(4), Visibility = manager.ShowNewUser });
                    list = CreateReturnList("SavedReturns", "SelectedReturn", manager.EnterKeyCommand, manager.DelKeyCommand, "FileName", "LastModified", "Status");
                    list.Visibility = manager.ShowReturns;
                    buttons.Children.Add(manager.ActiveView == TRMView.Amend ? CreateButton("Amend", manager.AmendReturnCommand) : CreateButton("Extend", manager.ExtendReturnCommand));
                    buttons.Children.Add(CreateButton("Continue", manager.ContinueReturnCommand));
                    buttons.Children.Add(CreateButton("Find a Tax File", manager.FindATaxFile));
                    buttons.Children.Add(CreateButton("Delete", manager.DelKeyCommand));
                    break;
                case TRMView.GroupSelect:
                    // Each code here must be a key of myReturnTypes.
                    texts.Children.Add(CreateChoices(manager.SelectReturnTypeCommand, "1040", "1065LLC", "1065PT", "1120S", "1120", "1041", "SCHC", "W21099"));
                    texts.Children.Add(CreateChoices(manager.SelectReturnTypeCommand, "W21099Local", "W21099Online"));
                    buttons.Children.Add(CreateButton("Continue", manager.NavigateFromGroupSelectView));
                    break;
                case TRMView.GuideMe:
                    texts.Children.Add(CreateChoices(manager.SelectBusinessTypeCommand, "1065LLC", "1065PT", "1120S", "1120", "1041", "SCHC"));
                    buttons.Children.Add(CreateButton("Continue", manager.NavigateFromGuideMeView));
                    break;
                case TRMView.PrepareW21099:
                    texts.Children.Add(CreateText("FreeFederalEfileDatesW2"));
                    texts.Children.Add(CreateText("FreeFederalEfileDates1099"));
                    texts.Children.Add(CreateText("PrintToFileDueDate"));
                    buttons.Children.Add(CreateButton("Prepare on This Computer", manager.NavigateToDesktopView));
                    buttons.Children.Add(CreateButton("Prepare Online", manager.NavigateToOnlineView));
                    // The manager's LaunchURL gets this string as its command parameter.
                    buttons.Children.Add(CreateButton("Quick Employer Forms", manager.LaunchURL, "OnLine.QuickEmployerForms"));
                    break;
                case TRMView.ScheduleC:
                    buttons.Children.Add(CreateButton("Start a Form 1040 Return", manager.StartNew1040ReturnCommand));
                    break;
            }
            // These texts and the Back, Home and Help buttons appear on every view but Normal. The
            // view model's visibility properties hide the texts it doesn't want.
            texts.Children.Add(CreateText("RecommendedFormsetText", "RecommendedFormsetVisibility"));
            texts.Children.Add(CreateText("GroupSelectionWarningMessage", "ShowGroupSelectionWarningVisibility"));
            buttons.Children.Add(CreateButton("Back", manager.NavigateToPreviousView));
            buttons.Children.Add(CreateButton("Home", manager.NavigateToNormalView));
            // The help parameter is the view's name, for example "Amend".
            buttons.Children.Add(CreateButton("Help", manager.HelpCommand, manager.ActiveView.ToString()));
            // Views without a list pass null, and the last part then fills the view.
            return CreateView(manager, list, texts, buttons);
        }

        /// <summary>
        /// The Normal view: the saved returns list, and beside it, in the other options panel, the
        /// manager's panels (start, continue, amend, extend, W-2 and 1099 forms), one open at a
        /// time as the manager decides; their commands act on the return picked in the list.
        /// </summary>
        private UserControl CreateHomeView(TaxReturnManagerViewModel manager)
        {
            FileListViewModel returns = new FileListViewModel();
            // The panels take their data from the manager. The explicit Source makes the Continue,
            // Amend and Extend parameters the row picked in the saved returns list instead.
            Binding picked = new Binding("SelectedReturn") { Source = returns };
            StackPanel panels = new StackPanel { Width = 280 };
            panels.Children.Add(CreatePanel("Start a New Return", "StartNewReturnPanelVisibility",
                CreateButton("Start a New Return", manager.StartNewReturnCommand),
                CreateButton("Choose the Return Type", manager.NavigateToGroupSelectView),
                CreateButton("Guide Me", manager.NavigateToGuideMeView),
                CreateButton("Prepare W-2 and 1099 Forms", manager.PrepareW21099Command)));
            panels.Children.Add(CreatePanel("Continue a Return", "ContinueReturnPanelVisibility",
                CreateButton("Continue", manager.ContinueReturnCommand, picked),
                CreateButton("Find a Tax File", manager.FindATaxFile)));
            panels.Children.Add(CreatePanel("Amend a Return", "AmendReturnPanelVisibility",
                CreateButton("Amend", manager.AmendReturnCommand, picked),
                CreateButton("Returns to Amend", manager.NavigateToAmendView)));
            panels.Children.Add(CreatePanel("File an Extension", "ExtendReturnPanelVisibility",
                CreateText("ExtensionFilingDatePrompt"),
                CreateButton("Extend", manager.ExtendReturnCommand, picked),
                CreateButton("Returns to Extend", manager.NavigateToExtendView)));
            panels.Children.Add(CreatePanel("W-2 and 1099 Forms", "ContinueW21099PanelVisibility",
                CreateReturnList("SavedW21099s", "SelectedW21099", manager.W21099EnterKeyCommand, manager.W21099DelKeyCommand, "FileName", "LastModified"),
                CreateButton("Continue", manager.ContinueW21099Command),
                CreateButton("Find a Tax File", manager.FindATaxFile1099),
                CreateButton("Delete", manager.W21099DelKeyCommand)));
            // Here the help parameter is always "Normal".
            panels.Children.Add(CreateButton("Help", manager.HelpCommand, manager.ActiveView.ToString()));
            OtherOptionsPanel options = new OtherOptionsPanel();
            options.OtherOptionsGrid.Children.Add(panels);
            // The options panel takes the left edge, and the returns view, added last, fills the
            // rest.
            DockPanel.SetDock(options, Dock.Left);
            DockPanel home = new DockPanel();
            home.Children.Add(options);
            home.Children.Add(CreateReturnsView(returns));
            return new UserControl { Content = home, DataContext = manager };
        }

        /// <summary>
        /// A panel the view model opens and closes through its bool property.
        /// </summary>
        private static Expander CreatePanel(string header, string open, params UIElement[] content)
        {
            StackPanel panel = new StackPanel();
            foreach (UIElement element in content)
                panel.Children.Add(element);
            Expander expander = new Expander { Header = header, Content = panel, Margin = new Thickness(4) };
            // TwoWay writes the user's expanding and collapsing back to the view model, which is
            // how it keeps one panel open at a time.
            expander.SetBinding(Expander.IsExpandedProperty, new Binding(open) { Mode = BindingMode.TwoWay });
            return expander;
        }

        /// <summary>
        /// One choice per return type, selected through the command; the view model's selection
        /// flags check the choices it starts with.
        /// </summary>
        private static StackPanel CreateChoices(ICommand select, params string[] types)
        {
            StackPanel choices = new StackPanel { Margin = new Thickness(4) };
            foreach (string type in types)
            {
                RadioButton choice = new RadioButton { Content = myReturnTypes[type], Command = select, CommandParameter = type, Margin = new Thickness(2) };
                // The flag name is "GroupSelection" plus the code, for example
                // "GroupSelection1040", except SCHC, which becomes "GroupSelectionScheduleC".
                // OneTime reads the flag only once; after that the choice goes only through the
                // command.
                choice.SetBinding(ToggleButton.IsCheckedProperty, new Binding("GroupSelection" + (type == "SCHC" ? "ScheduleC" : type)) { Mode = BindingMode.OneTime });
                choices.Children.Add(choice);
            }
            return choices;
        }

        private static TextBlock CreateText(string property, string visibility = null)
        {
            TextBlock text = new TextBlock { Margin = new Thickness(4), TextWrapping = TextWrapping.Wrap };
            text.SetBinding(TextBlock.TextProperty, new Binding(property));
            if (visibility != null)
                text.SetBinding(UIElement.VisibilityProperty, new Binding(visibility));
            return text;
        }

        /// <summary>
        /// A list of returns with its columns; Enter and Delete run the given commands.
        /// </summary>
        private static SortableListView CreateReturnList(string items, string selected, ICommand enter, ICommand delete, params string[] properties)
        {
            SortableListView list = new SortableListView();
            GridView columns = new GridView();
            foreach (string property in properties)
                columns.Columns.Add(new GridViewColumn { Header = property, DisplayMemberBinding = new Binding(property) });
            list.View = columns;
            list.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(items));
            list.SetBinding(Selector.SelectedItemProperty, new Binding(selected));
            list.InputBindings.Add(new KeyBinding(enter, Key.Enter, ModifierKeys.None));
            list.InputBindings.Add(new KeyBinding(delete, Key.Delete, ModifierKeys.None));
            return list;
        }

        /// <summary>
        /// A view over the view model: the given parts one below the other, and the list filling
        /// the rest.
        /// </summary>
        private static UserControl CreateView(object viewModel, UIElement list, params UIElement[] parts)
        {
            DockPanel panel = new DockPanel();
            foreach (UIElement part in parts)
            {
                // Parts stack from the top in the order given. The element added last fills what
                // is left.
                DockPanel.SetDock(part, Dock.Top);
                panel.Children.Add(part);
            }
            if (list != null)
                panel.Children.Add(list);
            return new UserControl { Content = panel, DataContext = viewModel };
        }

        /// <summary>
        /// The saved returns list with its commands, and the button that opens the transfer.
        /// </summary>
        private UserControl CreateReturnsView(FileListViewModel returns)
        {
            StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal };
            buttons.Children.Add(CreateButton("Open", returns.ContinueReturnCommand));
            buttons.Children.Add(CreateButton("Find a Tax File", returns.FindATaxFile));
            buttons.Children.Add(CreateButton("Delete", returns.DelKeyCommand));
            // The transfer has no view model command; the click opens the wizard here.
            Button transfer = CreateButton("Transfer Last Year's Return", null);
            transfer.Click += (s, e) => ShowTransferWizard();
            buttons.Children.Add(transfer);
            return CreateView(returns, CreateReturnList("SavedReturns", "SelectedReturn", returns.EnterKeyCommand, returns.DelKeyCommand, "FileName", "LastModified", "Status", "LastCloudBackupDate"), buttons);
        }

        /// <summary>
        /// A button for the command; the parameter is a value, or a binding the value comes from.
        /// </summary>
        private static Button CreateButton(string text, ICommand command, object parameter = null)
        {
            Button button = new Button { Content = text, Command = command, Margin = new Thickness(4), Padding = new Thickness(8, 2, 8, 2) };
            // A binding parameter follows its source's value at click time. Anything else is
            // passed as it is.
            if (parameter is BindingBase binding)
                button.SetBinding(ButtonBase.CommandParameterProperty, binding);
            else
                button.CommandParameter = parameter;
            return button;
        }

        /// <summary>
        /// The transfer wizard: picking last year's return, the progress, then the report.
        /// </summary>
        private void ShowTransferWizard()
        {
            WpfTransferFilesManagerUserControl wizard = new WpfTransferFilesManagerUserControl();
            // This assumes the wizard creates a TransferFilesViewModel as its DataContext; any
            // other type throws InvalidCastException.
            TransferFilesViewModel viewModel = (TransferFilesViewModel)wizard.DataContext;
            // The first step is shown before the handler is attached. After that, each change of
            // Step rebuilds the content.
            ShowTransferStep(wizard, viewModel);
            viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "Step")
                    ShowTransferStep(wizard, viewModel);
            };
            // ShowDialog blocks until the transfer window closes, and the owner keeps it above the
            // home window.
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
                // The button is docked first, so the file list added after it fills the space
                // above.
                DockPanel.SetDock(transfer, Dock.Bottom);
                select.Children.Add(transfer);
                select.Children.Add(new WpfTransferFilesUserControl());
                step = select;
            }
            // Only one step is shown at a time.
            wizard.Grid.Children.Clear();
            wizard.Grid.Children.Add(step);
        }
    }
}
