/*
 * Builds the list of saved tax returns shown in the home page grid and exposes the commands that
 * act on it. LoadData pulls returns through the presenter, turns each into a grid row with status
 * visibility and cloud backup date filled in, and adds a placeholder row when none exist. Open,
 * continue and delete actions are published through the command mediator rather than performed
 * here. After a delete, the list is reloaded and the first row is selected again, and Initialize
 * does the same load-and-select at startup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Input;
using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Map.Factory;
using Intuit.Dalvevik.Map.Mediator;
using Intuit.Dalvevik.Map.UI.Wpf;
using Intuit.Dalvevik.Wte.Service.CloudStore;
using Intuit.Dalvevik.Wte.Service.TaxDataModel;
using Intuit.Dalvevik.Wte.Service.TaxReturn;
using Intuit.Dalvevik.Wte.UseCase.HomeBase.Wpf;
namespace Intuit.Dalvevik.Wte.UseCase.HomeBase.ViewModel
{
    public class FileListViewModel : TaxReturnManagerBaseViewModel
    {
        #region Constants

        /// <summary>
        /// Image paths use the "/Assembly;component/path" form, which WPF resolves to resources
        /// built into the UseCase assembly; subclasses can return them from GetIconPath.
        /// </summary>
        public const string AcceptedIcon =
            "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_accepted96.png";

        public const string RejectedIcon =
            "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_rejected96.png";

        public const string CheckEfileIcon =
            "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_check96.png";

        public const string PrintedForFilingIcon =
            "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_printed96.png";

        public const string NotPrintedOrEfiledIcon =
            "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_notFiled.png";

        public const string StatusPendingIcon =
            "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/Bolt.png";

        public const string BlankImagePath = "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/Blank.png";

        #endregion

        /// <summary>
        /// Supplies the saved returns; GetExistingReturns reads from it on every load and before
        /// every delete.
        /// </summary>
        protected TaxReturnPresenter taxReturnPresenter;
        /// <summary>
        /// Builds the confirmation dialog for deletes; SetDeleteReturnConfirmationDialogFactory can
        /// swap it after construction.
        /// </summary>
        private IDeleteReturnConfirmationDialogFactory deleteReturnDialogFactory;
        //Added for LastBackupDate in GridControl in HomePage
        private ICloudStoreService myCloudStoreService;

        /// <summary>
        /// Backing field for SelectedReturn. It can hold the placeholder row when no real returns
        /// exist.
        /// </summary>
        private TRMFileInfoItem mySelectedReturn;
        private ObservableCollection<TRMFileInfoItem> mySavedReturns;
        private RelayCommand myFindATaxFileCommand;
        private RelayCommand myDelKeyCommand;
        private RelayCommand myEnterKeyCommand;
        private RelayCommand<TRMFileInfoItem> myContinueReturnCommand;

        /// <summary>
        /// The parameterless constructor builds its own collaborators and loads the list straight
        /// away. The cloud store comes from the service locator.
        /// </summary>
        public FileListViewModel()
        {
            SavedReturns = new ObservableCollection<TRMFileInfoItem>();
            taxReturnPresenter = new TaxReturnPresenter();
            deleteReturnDialogFactory = new DeleteReturnConfirmationDialogFactory();
            myCloudStoreService = Ioc.TryResolve<ICloudStoreService>();
            Initialize();
        }

        /// <summary>
        /// Takes its collaborators from the caller, which makes the class testable, but it does not
        /// call Initialize. SavedReturns stays empty until the caller loads it.
        /// </summary>
        public FileListViewModel(TaxReturnPresenter taxReturnPresenter,
                                 IDeleteReturnConfirmationDialogFactory deleteReturnDialogFactory,
                                 ICloudStoreService cloudStoreService)
        {
            SavedReturns = new ObservableCollection<TRMFileInfoItem>();
            this.taxReturnPresenter = taxReturnPresenter;
            this.deleteReturnDialogFactory = deleteReturnDialogFactory;
            //Added for LastBackupDate in GridControl in HomePage
            myCloudStoreService = cloudStoreService;
        }

        public void Initialize()
        {
            LoadData();
            // The first row may be the placeholder, so a selection does not by itself mean a real
            // return exists.
            SelectedReturn = SavedReturns.Count > 0 ? SavedReturns[0] : null;
        }


        public void SetDeleteReturnConfirmationDialogFactory(
            IDeleteReturnConfirmationDialogFactory deleteReturnDialogFactory)
        {
            this.deleteReturnDialogFactory = deleteReturnDialogFactory;
        }

        private void LoadData()
        {
            // Clearing first keeps repeated loads, such as the one after a delete, from
            // duplicating rows.
            SavedReturns.Clear();

            if (IsInDesignMode)
            {
                LoadTestData();
            }
            else
            {
                LoadRealData();
            }
        }

        private void LoadRealData()
        {
            var returns = GetExistingReturns();

            AddToSavedReturns(returns);

            // This is set before the placeholder is added, so it reflects only real returns.
            // CanExecuteContinueReturn depends on it.
            ContainsExistingReturns = SavedReturns.Count > 0;

            // A placeholder row keeps the grid from showing empty. It has no FullFileName, so
            // the continue command is disabled while it is the only row.
            if (SavedReturns.Count == 0)
            {
                var noFilesAvailable = new TRMFileInfoItem()
                {
                    FileName = "No Files Found",
                };

                SavedReturns.Add(noFilesAvailable);
            }
        }

        /// <summary>
        /// Copies the presenter's result into a new list. Subclasses can override this to supply
        /// returns from another source, and ExecuteDelKeyCommand calls it directly.
        /// </summary>
        protected virtual IList<ReturnInfo> GetExistingReturns()
        {
            var tempList = taxReturnPresenter.GetExistingReturns();
            IList<ReturnInfo> resultList = new List<ReturnInfo>();

            foreach (var item in tempList)
            {
                resultList.Add(item);
            }
            return resultList;
        }

        private void AddToSavedReturns(IList<ReturnInfo> existingReturns)
        {
            if (existingReturns != null)
            {
                foreach (var returnInfo in existingReturns)
                {
                    // The base GetIconPath returns an empty string, so rows get an icon only when
                    // a subclass overrides it to map status text to an image path.
                    string iconPath = GetIconPath(returnInfo.StatusText);

                    var item = new TRMFileInfoItem()
                    {
                        FileName = returnInfo.DisplayName,
                        LastModified = returnInfo.ModDate,
                        FullFileName = returnInfo.FileName,
                        Status = returnInfo.StatusText,
                        EFiled = returnInfo.EFiled,
                        TemplateID = returnInfo.TemplateId,
                        IconPath = iconPath,
                    };

                    //Added for LastBackupDate in GridControl in HomePage
                    SetCloudBackupInfoInTrmFileInfoItem(item);
                    // This must run after Status and TemplateID are set, because visibility is
                    // derived from both.
                    SetStatusVisibility(item);
                    SavedReturns.Add(item);
                }
            }
        }

        /// <summary>
        ///     Set the status visibility,
        /// as based on the UX need to hide/show status in Grid for the TRMFileInfoItem.
        /// and for OtherTax forms Status is "" so need to hide for those.
        /// So if state is "" then need to be hidden.
        /// </summary>
        /// <param name="trmItem">item that needs to be set proper visiblity for Status.</param>
        internal void SetStatusVisibility(TRMFileInfoItem trmItem)
        {
            if (trmItem == null)
            {
                return;
            }
            // For example, a return whose Status is "" gets its status hidden even if it has a
            // TemplateID. The placeholder row never passes through here.
            if (trmItem.TemplateID == null || trmItem.Status.Length == 0)
            {
                trmItem.IsStatusVisible = false;
            }
            else
            {
                trmItem.IsStatusVisible = true;
            }
        }

        /// <summary>
        ///     Set the Cloud Backup Info, look for any last backup for the return
        /// and set last backup date as tooltip for the Cloud column item in Home page
        /// of the future tax grid.
        /// </summary>
        /// <param name="trmItem">item that needs cloud backup content info.</param>
        internal void SetCloudBackupInfoInTrmFileInfoItem(TRMFileInfoItem trmItem)
        {
            if (trmItem == null)
            {
                return;
            }
            // A result of DateTime.MinValue means no backup was found.
            var lastBackupDate = myCloudStoreService.GetLastBackupDateTime(trmItem.FullFileName);
            var backupLastDateString = string.Empty;
            var lastBackupDateStatus = false;
            // Both the feature switch and a real date are required. Otherwise the row gets an
            // empty string and a hidden tooltip, so stale values from an earlier load are not
            // kept.
            if (IsBackupToCloudEnabled && lastBackupDate != DateTime.MinValue)
            {
                // The date is formatted with the current culture's short date pattern, so the same
                // backup shows differently per locale, for example M/d/yyyy under en-US.
                backupLastDateString = lastBackupDate.ToString(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                lastBackupDateStatus = true;
            }
            trmItem.LastCloudBackupDate = backupLastDateString;
            trmItem.IsLastCloudBackupDateVisible = lastBackupDateStatus;
        }

        /// <summary>
        /// This queries the cloud store service on every read and is not cached.
        /// </summary>
        public bool IsBackupToCloudEnabled
        {
            get { return myCloudStoreService.IsBackupToCloudEnabled(); }
        }

        /// <summary>
        /// Hook for subclasses; the base class has no icon mapping.
        /// </summary>
        public virtual string GetIconPath(string statusText)
        {
            return string.Empty;
        }

        public TRMFileInfoItem SelectedReturn
        {
            get { return mySelectedReturn; }
            set
            {
                mySelectedReturn = value;
                OnPropertyChanged("SelectedReturn");
            }
        }

        public ObservableCollection<TRMFileInfoItem> SavedReturns
        {
            get { return mySavedReturns; }
            set
            {
                mySavedReturns = value;
                OnPropertyChanged("SavedReturns");
            }
        }

        /// <summary>
        /// This does not raise PropertyChanged. Bindings that depend on it only see the value their
        /// command's CanExecute reports.
        /// </summary>
        public bool ContainsExistingReturns { get; set; }

        public ICommand FindATaxFile
        {
            get
            {
                // Each command is created on first access and then cached, so every binding shares
                // one instance.
                return myFindATaxFileCommand ?? (myFindATaxFileCommand = new RelayCommand(() => ExecuteFindATaxFileCommand()));
            }
        }

        private void ExecuteFindATaxFileCommand()
        {
            Logger.Instance().Trace(String.Format("ExecuteFindATaxFileCommand"));
            // The open request carries an empty file name instead of a path, in the mode returned
            // by GetReturnMode.
            var commandArgs = (new OpenTaxReturnEventArgs("", GetReturnMode()));
            UseCaseMeditor.CommandMediator.Publish(WpfCommands.OpenTaxReturn, this, commandArgs);
        }

        /// <summary>
        /// Subclasses can override this to open returns in a different mode; every open request
        /// built here uses it.
        /// </summary>
        protected override TaxReturnMode GetReturnMode()
        {
            return TaxReturnMode.Trm;
        }

        public ICommand DelKeyCommand
        {
            get { return myDelKeyCommand ?? (myDelKeyCommand = new RelayCommand(() => ExecuteDelKeyCommand())); }
        }

        private void ExecuteDelKeyCommand()
        {
            if (Intuit.Dalvevik.Map.Logger.Instance().IsTraceEnabled())
                Logger.Instance().Trace(String.Format("ExecuteDelKeyCommand"));
            // This re-queries the presenter instead of counting SavedReturns, so the placeholder
            // row alone never triggers a delete prompt.
            if (GetExistingReturns().Count > 0)
            {
                if (SelectedReturn != null)
                {
                    var dialog = deleteReturnDialogFactory.GetDialog(SelectedReturn.FullFileName);
                    var dialogPrompViewModel = new WpfDialogPromptProxy(dialog);
                    // The prompt's answer comes back as the publish result. Null or false means
                    // the user declined and nothing is deleted.
                    var result = UseCaseMeditor.CommandMediator.Publish(WpfCommands.DialogPrompt, dialogPrompViewModel, null);

                    if (result != null && ((bool)result))
                    {
                        // The dialog's DeleteFile value travels with the request, so the user's
                        // choice on the prompt decides what the delete handler receives.
                        var deleteCommandArgs = (new DeleteTaxReturnEventArgs(SelectedReturn.FullFileName, SelectedReturn.TemplateID, dialog.DeleteFile));
                        UseCaseMeditor.CommandMediator.Publish(WpfCommands.DeleteTaxReturn, this, deleteCommandArgs);
                        // Reloading rebuilds the rows from the presenter, and the first row is
                        // then reselected because the deleted row's item is no longer in the list.
                        LoadData();
                        SelectedReturn = SavedReturns.Count > 0 ? SavedReturns[0] : null;
                    }
                }
            }
        }

        public ICommand EnterKeyCommand
        {
            get { return myEnterKeyCommand ?? (myEnterKeyCommand = new RelayCommand(() => ExecuteEnterKeyCommand())); }
        }

        private void ExecuteEnterKeyCommand()
        {
            if (Intuit.Dalvevik.Map.Logger.Instance().IsTraceEnabled())
                Logger.Instance().Trace(String.Format("ExecuteEnterKeyCommand"));
            // Only real returns count here, so with just the placeholder row a new return is
            // started.
            if (CanExecuteContinueReturn)
            {
                // A null item makes ExecuteContinueReturnCommand open the currently selected row.
                ExecuteContinueReturnCommand(null);
            }
            else
            {
                // Start-new-return handling comes from the base class.
                ExecuteStartNewReturnCommand();
            }
        }

        public ICommand ContinueReturnCommand
        {
            get
            {
                return myContinueReturnCommand ?? (myContinueReturnCommand =
                new RelayCommand<TRMFileInfoItem>((item) => ExecuteContinueReturnCommand(item), (item) => CanExecuteContinueReturn));
            }
        }

        private bool CanExecuteContinueReturn
        {
            // Design mode counts as enabled so the designer shows the command as available.
            get { return IsInDesignMode || ContainsExistingReturns; }
        }

        private void ExecuteContinueReturnCommand(TRMFileInfoItem item)
        {
            Logger.Instance().Trace(String.Format("ExecuteContinueReturnCommand"));
            // The row passed by the binding takes priority; without one, the selected row's full
            // path is opened.
            var commandArgs = (new OpenTaxReturnEventArgs(item == null ? SelectedReturn.FullFileName : item.FullFileName, GetReturnMode()));
            UseCaseMeditor.CommandMediator.Publish(WpfCommands.OpenTaxReturn, this, commandArgs);
        }

        /// <summary>
        /// Returns two sample rows that show the accepted and rejected icons. LoadData ignores the
        /// returned collection.
        /// </summary>
        internal ObservableCollection<TRMFileInfoItem> LoadTestData()
        {
            return new ObservableCollection<TRMFileInfoItem>
            {
                new TRMFileInfoItem
                {
                    FileName = "file name1",
                    LastModified = "7/16/2009",
                    FullFileName = "fullFileName",
                    Status = "Return Accepted",
                    EFiled = true,
                    TemplateID = String.Empty,
                    IconPath = AcceptedIcon
                },
                new TRMFileInfoItem
                {
                    FileName = "file name2",
                    LastModified = "8/15/2010",
                    FullFileName = "fullFileName",
                    Status = "Return Rejected",
                    EFiled = false,
                    TemplateID = String.Empty,
                    IconPath = RejectedIcon
                }
            };
        }
    }
}
