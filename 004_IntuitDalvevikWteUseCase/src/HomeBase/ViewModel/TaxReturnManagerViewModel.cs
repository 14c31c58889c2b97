namespace Intuit.Dalvevik.Wte.UseCase.HomeBase.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Windows;
    using System.Windows.Input;
    using Intuit.Dalvevik.Map;
    using Intuit.Dalvevik.Map.Base.Config;
    using Intuit.Dalvevik.Map.Factory;
    using Intuit.Dalvevik.Map.Mediator;
    using Intuit.Dalvevik.Map.UI.Wpf;
    using Intuit.Dalvevik.Wte.Kernel.Config;
    using Intuit.Dalvevik.Wte.Service;
    using Intuit.Dalvevik.Wte.Service.Community;
    using Intuit.Dalvevik.Wte.Service.Entitlement;
    using Intuit.Dalvevik.Wte.Service.Help;
    using Intuit.Dalvevik.Wte.Service.TaxDataModel;
    using Intuit.Dalvevik.Wte.UseCase.HomeBase.Properties;
    using Intuit.Dalvevik.Wte.UseCase.HomeBase.Wpf;
    
    /// <summary>
    /// view model for the tax return manager home.
    /// </summary>
    public class TaxReturnManagerViewModel : HomeBaseCommonViewModel
    {
        /// <summary>
        /// Free Federal E-file due date for the W2 version.
        /// </summary>
        private const string myFreeFederalEfileDatesW2 = "Due by April 1, 2013";

        /// <summary>
        /// Free Federal E-file due date for the 1099 version.
        /// </summary>
        private const string myFreeFederalEfileDates1099 = "";
        
        /// <summary>
        /// Print to file due date for the W2 version.
        /// </summary>
        private const string myPrintToFileDueDate = "Due by February 28, 2013";

        /// <summary>
        /// Template id of the 1040 return.
        /// </summary>
        private static string TemplateId1040 = "S2012US1040PER";

        /// <summary>
        /// Template id of the W2 1099 form set.
        /// </summary>
        private static string TemplateIdW21099 = "S2012FDWPER";

        /// <summary>
        /// Template id of the 1065 return.
        /// </summary>
        private static string TemplateId1065 = "S2012US1065";

        /// <summary>
        /// Template id of the 1120S return.
        /// </summary>
        private static string TemplateId1120S = "S2012US1120S";

        /// <summary>
        /// Template id of the 1120 return.
        /// </summary>
        private static string TemplateId1120 = "S2012US1120";

        /// <summary>
        /// Template id of the 1041 return.
        /// </summary>
        private static string TemplateId1041 = "S2012US1041";

        /// <summary>
        /// Extension filing date prompt.
        /// </summary>
        private static string myExtensionFilingDatePrompt = "File an extension if you can't finish your return by April 15th.";

        /// <summary>
        /// Extension sub title.
        /// </summary>
        private static string myExtensionSubTitle = "Unable to finish your tax return by April 15, 2013? No problem, make a selection below and we'll help you file an extension.";

        /// <summary>
        /// Backing store for the GroupSelectionWarningMessage property.
        /// </summary>
        private string myGroupSelectionWarningMessage;

        /// <summary>
        /// Backing store for the ShowGroupSelectionWarningVisibility property.
        /// </summary>
        private Visibility myShowGroupSelectionWarningVisibility;

        /// <summary>
        /// Backing store for the StartNewReturnPanelVisibility property.
        /// </summary>
        private bool myStartNewReturnPanelVisibility;

        /// <summary>
        /// Backing store for the ContinueReturnPanelVisibility property.
        /// </summary>
        private bool myContinueReturnPanelVisibility;

        /// <summary>
        /// Backing store for the AmendReturnPanelVisibility property.
        /// </summary>
        private bool myAmendReturnPanelVisibility;

        /// <summary>
        /// Backing store for the ExtendReturnPanelVisibility property.
        /// </summary>
        private bool myExtendReturnPanelVisibility;

        /// <summary>
        /// Backing store for the ContinueW21099PanelVisibility property.
        /// </summary>
        private bool myContinueW21099PanelVisibility;

        /// <summary>
        /// Backing store for the SelectedReturn property.
        /// </summary>
        private TRMFileInfoItem mySelectedReturn;

        /// <summary>
        /// Backing store for the SavedReturns property.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<TRMFileInfoItem> mySavedReturns;

        /// <summary>
        /// Backing store for the SelectedW21099 property.
        /// </summary>
        private TRMFileInfoItem mySelectedW21099;

        /// <summary>
        /// Backing store for the SavedW21099s property.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<TRMFileInfoItem> mySavedW21099s;

        /// <summary>
        /// Backing storage to recommended formset text.
        /// </summary>
        private string myRecommendedFormsetText;

        /// <summary>
        /// Backing storage to recommended formset visibility.
        /// </summary>
        private Visibility myRecommendedFormsetVisibility;

        /// <summary>
        /// Backing store for the NavigateToNormalView property.
        /// </summary>
        private RelayCommand myNavigateToNormalViewCommand;
        
        /// <summary>
        /// Backing store for the NavigateToAmendView property.
        /// </summary>
        private RelayCommand myNavigateToAmendViewCommand;

        /// <summary>
        /// Backing store for the NavigateToExtendView property.
        /// </summary>
        private RelayCommand myNavigateToExtendViewCommand;

        /// <summary>
        /// Bakcing store for the NavigateToGroupSelectView property.
        /// </summary>
        private RelayCommand myNavigateToGroupSelectViewCommand;

        /// <summary>
        /// Backing store for the NavigateToPreviousView property.
        /// </summary>
        private RelayCommand myNavigateToPreviousViewCommand;

        /// <summary>
        /// Backing store for the NavigateFromGroupSelectView property.
        /// </summary>
        private RelayCommand myNavigateFromGroupSelectView;

        /// <summary>
        /// Backing store for the NavigateToDesktopView property.
        /// </summary>
        private RelayCommand myNavigateToDesktopView;

        /// <summary>
        /// Backing store for the NavigateToOnlineView property.
        /// </summary>
        private RelayCommand myNavigateToOnlineView;

        /// <summary>
        /// Backing store for the NavigateToGuideMeView property.
        /// </summary>
        private RelayCommand myNavigateToGuideMeView;

        /// <summary>
        /// Backing store for the NavigateFromGuideMeView property.
        /// </summary>
        private RelayCommand myNavigateFromGuideMeView;

        /// <summary>
        /// Backing store for the PrepareW21099Command property.
        /// </summary>
        private RelayCommand myPrepareW21099Command;

        /// <summary>
        /// Backing store for the StartNewReturnCommand property.
        /// </summary>
        private RelayCommand myStartNewReturnCommand;

        /// <summary>
        /// Backing store for the StartNew1040ReturnCommand property.
        /// </summary>
        private RelayCommand myStartNew1040ReturnCommand;

        /// <summary>
        /// Backing store for the ContinueReturnCommand property.
        /// </summary>
        private RelayCommand<TRMFileInfoItem> myContinueReturnCommand;

        /// <summary>
        /// Backing store for the ContinueW21099Command property.
        /// </summary>
        private RelayCommand<TRMFileInfoItem> myContinueW21099Command;

        /// <summary>
        /// Backing store for the AmendReturnCommand property.
        /// </summary>
        private RelayCommand<TRMFileInfoItem> myAmendReturnCommand;

        /// <summary>
        /// Backing store for the ExtendReturnCommand property.
        /// </summary>
        private RelayCommand<TRMFileInfoItem> myExtendReturnCommand;

        /// <summary>
        /// Backing store for the SelectBusinessTypeCommand property.
        /// </summary>
        private RelayCommand<string> mySelectBusinessTypeCommand;

        /// <summary>
        /// Backing store for the FindATaxFile.
        /// </summary>
        private RelayCommand myFindATaxFileCommand;

        /// <summary>
        /// Backing store for the FindATaxFile1099.
        /// </summary>
        private RelayCommand myFindATaxFileCommand1099;

        /// <summary>
        /// Backing store for the HelpCommand property.
        /// </summary>
        private RelayCommand<string> myHelpCommand;

        /// <summary>
        /// Backing store for the EnterKeyCommand property.
        /// </summary>
        private RelayCommand myEnterKeyCommand;

        /// <summary>
        /// Backing store for the DelKeyCommand property.
        /// </summary>
        private RelayCommand myDelKeyCommand;

        /// <summary>
        /// Backing store for the W2 1099 EnterKeyCommand property.
        /// </summary>
        private RelayCommand myW21099EnterKeyCommand;

        /// <summary>
        /// Backing store for the W2 1099 DelKeyCommand property.
        /// </summary>
        private RelayCommand myW21099DelKeyCommand;

        /// <summary>
        /// Backing store for the SelectReturnTypeCommand property.
        /// </summary>
        private RelayCommand<string> mySelectReturnTypeCommand;

        /// <summary>
        /// Presenter used to query the existing tax returns.
        /// </summary>
        private TaxReturnPresenter myTaxReturnPresenter = new TaxReturnPresenter();
        
        /// <summary>
        /// Initializes a new instance of the TaxReturnManagerViewModel class.
        /// </summary>
        /// <param name="view">This is the TaxReturnManager View.</param>
        /// <param name="navigation">This is the UserControlNavigation.</param>
        public TaxReturnManagerViewModel(TRMView view, IUserControlNavigation navigation)
        {
            // ActiveView must be set first. The ReturnMode choice, the template filter used by
            // LoadData and the group selection check below all read it.
            this.ActiveView = view;

            // Get configured product attributes
            IBaseConfiguration prodAttCfg = ConfigManager.GetConfiguration(ConfigConst.ProductAttributes);
            // A missing Attributes.Amend entry reads as false.
            bool isAmendEnabled = prodAttCfg.GetBoolean("Attributes.Amend", false);

            // Set default RM option in determination of data load
            if ((this.ActiveView == TRMView.Amend) || (isAmendEnabled))
            {
                // ReturnMode is static, so the value chosen here is shared by every instance. The
                // new, open and find commands read it later. When the product configuration
                // enables amend, the mode is Amend whatever the view is. Views other than Amend,
                // Normal and Extend keep the value that was already there.
                ReturnMode = TaxReturnMode.Amend;
            }
            else if (this.ActiveView == TRMView.Normal)
            {
                ReturnMode = TaxReturnMode.Normal;
            }
            else if (this.ActiveView == TRMView.Extend)
            {
                ReturnMode = TaxReturnMode.Extend;
            }

            // Both collections must exist before LoadData, which clears them and adds to them.
            this.SavedReturns = new System.Collections.ObjectModel.ObservableCollection<TRMFileInfoItem>();
            this.SavedW21099s = new System.Collections.ObjectModel.ObservableCollection<TRMFileInfoItem>();
            // On the Normal view LoadData opens the start or continue panel, and that setter sets
            // ReturnMode to Normal again. Outside design mode, the amend override above therefore
            // does not last on that view.
            this.LoadData();
            // The selection defaults to the first row. When no files were found, that row is the
            // shared "No Files Found" placeholder.
            this.SelectedReturn = this.SavedReturns.Count > 0 ? this.SavedReturns[0] : null;
            this.SelectedW21099 = this.SavedW21099s.Count > 0 ? this.SavedW21099s[0] : null;

            // Going through the setter also collapses the warning.
            this.GroupSelectionWarningMessage = string.Empty;

            // Going through the setter also collapses the recommended formset line.
            this.RecommendedFormsetText = string.Empty;
            if (this.ActiveView == TRMView.GroupSelect)
            {
                // Only the group selection screen preselects a business type.
                this.SetDefaultFormset();
            }

            ICommunityService communitySvc = Ioc.TryResolve<ICommunityService>();
            // Tags are replaced only when the service resolves and the navigation carries a
            // non-empty tag. Otherwise they stay as they were.
            if (communitySvc != null && navigation != null && !string.IsNullOrEmpty(navigation.LiveCommunityTag))
            {
                communitySvc.Tags = navigation.LiveCommunityTag;
            }
        }

        /// <summary>
        /// Event representing the change of the active TRM view.
        /// </summary>
        public event EventHandler<ActivateTRMViewEventArgs> ActivateTRMView = delegate { };

        /// <summary>
        /// Gets or sets stores mode to try to open the return.
        /// </summary>
        /// <value>Represents the mode of the tax return manager.</value>
        public static TaxReturnMode ReturnMode { get; set; }
        
        /// <summary>
        /// Gets the extension filing date prompt.
        /// </summary>
        public string ExtensionFilingDatePrompt
        {
            get
            {
                return myExtensionFilingDatePrompt;
            }
        }
        
        /// <summary>
        /// Gets ExtensionSubTitle - TRM-TEXT-EXT-v2.docx
        /// </summary>
        public string ExtensionSubTitle
        {
            get
            {
                return myExtensionSubTitle;                
            }
        }
        /// <summary>
        /// Gets free Federal E-file due date for the W2 version.
        /// </summary>
        public string FreeFederalEfileDatesW2
        {
            get
            {
                return myFreeFederalEfileDatesW2;                
            }
        }

        /// <summary>
        /// Gets free Federal E-file due date for the 1099 version.
        /// </summary>
        public string FreeFederalEfileDates1099
        {
            get
            {
                return myFreeFederalEfileDates1099;
            }
        }

        /// <summary>
        /// Gets print to file due date for the W2 version.
        /// </summary>
        public string PrintToFileDueDate
        {
            get
            {
                return myPrintToFileDueDate;
            }
        }
        
        /// <summary>
        /// Gets or sets the active TRM View.
        /// </summary>
        /// <value>Represent the active TRM View.</value>
        public TRMView ActiveView { get; set; }

        /// <summary>
        /// Gets or sets the visibility of the ListView that represents the list of saved files.
        /// ListView will be visible if at least one file can be shown.
        /// </summary>
        /// <value>Represents the visibility of the file ListView.</value>
        public Visibility ShowReturns { get; set; }

        /// <summary>
        /// Gets or sets the visibility of the TextBlock that indicates no files can be shown.
        /// TextBlock will visible only if there are no files to show.
        /// </summary>
        /// <value>Represents the visibility of the No Files Found message.</value>
        public Visibility ShowNewUser { get; set; }

        // Home Landing Image - TRM-GFX-HOME-v2.22.docx    
        /// <summary>
        /// Gets or sets the path to the home landing image.
        /// </summary>
        /// <value>Represents the path to the home landing image.</value>
        public string HomeLandingImagePath { get; set; }

        /// <summary>
        /// Gets or sets the user selection warning message.
        /// </summary>
        /// <value>Represents the group selection warning message.</value>
        public string GroupSelectionWarningMessage
        {
            get
            {
                return this.myGroupSelectionWarningMessage;
            }

            set
            {
                this.myGroupSelectionWarningMessage = value;
                this.OnPropertyChanged("GroupSelectionWarningMessage");
                this.ShowGroupSelectionWarningVisibility = string.IsNullOrEmpty(this.myGroupSelectionWarningMessage) ? Visibility.Collapsed : Visibility.Visible;                
            }
        }

        /// <summary>
        /// Gets or sets the visibility of the group selection warning message.
        /// </summary>
        /// <value>Represents the visibility of the group selection warning message.</value>
        public Visibility ShowGroupSelectionWarningVisibility
        {
            get
            {
                return this.myShowGroupSelectionWarningVisibility;
            }

            set
            {
                this.myShowGroupSelectionWarningVisibility = value;
                this.OnPropertyChanged("ShowGroupSelectionWarningVisibility");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show the add new return panel of the home screen.
        /// </summary>
        /// <value>Represents the visibility of the start new return panel.</value>
        public bool StartNewReturnPanelVisibility
        {
            get
            {
                return this.myStartNewReturnPanelVisibility;
            }

            set
            {
                this.myStartNewReturnPanelVisibility = value;
                if (this.myStartNewReturnPanelVisibility)
                {
                    // Setting true makes this panel exclusive: it sets ReturnMode and closes the
                    // other three panels. Assigning false to those panels does not cascade,
                    // because the setters act only on true. Setting this one to false leaves
                    // ReturnMode and the other panels as they are.
                    ReturnMode = TaxReturnMode.Normal;
                    // The chained assignment runs right to left, and each of the three setters
                    // raises its own change notification.
                    this.ContinueReturnPanelVisibility = this.AmendReturnPanelVisibility = this.ExtendReturnPanelVisibility = false;
                }

                this.OnPropertyChanged("StartNewReturnPanelVisibility");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show the continue return panel of the home screen.
        /// </summary>
        /// <value>Represents the visibility of the continue return panel.</value>
        public bool ContinueReturnPanelVisibility
        {
            get
            {
                return this.myContinueReturnPanelVisibility;
            }

            set
            {
                this.myContinueReturnPanelVisibility = value;
                if (this.myContinueReturnPanelVisibility)
                {
                    // Same exclusive rule as the start panel. This panel maps to Normal.
                    ReturnMode = TaxReturnMode.Normal;
                    this.StartNewReturnPanelVisibility = this.AmendReturnPanelVisibility = this.ExtendReturnPanelVisibility = false;
                }

                this.OnPropertyChanged("ContinueReturnPanelVisibility");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to show the amend return panel of the home screen.
        /// </summary>
        /// <value>Represents the visibility of the amend return panel.</value>
        public bool AmendReturnPanelVisibility
        {
            get
            {
                return this.myAmendReturnPanelVisibility;
            }

            set
            {
                this.myAmendReturnPanelVisibility = value;
                if (this.myAmendReturnPanelVisibility)
                {
                    // Same exclusive rule as the start panel. This panel maps to Amend.
                    ReturnMode = TaxReturnMode.Amend;
                    this.StartNewReturnPanelVisibility = this.ContinueReturnPanelVisibility = this.ExtendReturnPanelVisibility = false;
                }

                this.OnPropertyChanged("AmendReturnPanelVisibility");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the extend return panel of the home page is visible.
        /// </summary>
        /// <value>Represents the visibility of the extend return panel.</value>
        public bool ExtendReturnPanelVisibility
        {
            get
            {
                return this.myExtendReturnPanelVisibility;
            }

            set
            {
                this.myExtendReturnPanelVisibility = value;
                if (this.myExtendReturnPanelVisibility)
                {
                    // Same exclusive rule as the start panel. This panel maps to Extend.
                    ReturnMode = TaxReturnMode.Extend;
                    this.StartNewReturnPanelVisibility = this.ContinueReturnPanelVisibility = this.AmendReturnPanelVisibility = false;
                }

                this.OnPropertyChanged("ExtendReturnPanelVisibility");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the continue W2 1099 panel of the home page is visible.
        /// </summary>
        /// <value>Represents the visibility of the continue W2 1099 panel.</value>
        public bool ContinueW21099PanelVisibility
        {
            get
            {
                return this.myContinueW21099PanelVisibility;
            }

            set
            {
                // Not part of the exclusive group. It neither changes ReturnMode nor closes other
                // panels. It does decide which list CanExecuteContinueReturn counts.
                this.myContinueW21099PanelVisibility = value;
                this.OnPropertyChanged("ContinueW21099PanelVisibility");
            }
        }

        /// <summary>
        /// Gets or sets the selected return object.
        /// </summary>
        /// <value>Represents the currently selected return object.</value>
        public TRMFileInfoItem SelectedReturn
        {
            get
            {
                return this.mySelectedReturn;
            }

            set
            {
                this.mySelectedReturn = value;
                this.OnPropertyChanged("SelectedReturn");
            }
        }

        /// <summary>
        /// Gets or sets the collection of saved TRMFileInfoItems.
        /// </summary>
        /// <value>Represents the collection of saved TRMFileInfoItems.</value>
        public System.Collections.ObjectModel.ObservableCollection<TRMFileInfoItem> SavedReturns
        {
            get
            {
                return this.mySavedReturns;
            }

            set
            {
                this.mySavedReturns = value;
                this.OnPropertyChanged("SavedReturns");
            }
        }

        /// <summary>
        /// Gets or sets the selected W2 1099 object.
        /// </summary>
        /// <value>Represents the currently selected W2 1099 object.</value>
        public TRMFileInfoItem SelectedW21099
        {
            get
            {
                return this.mySelectedW21099;
            }

            set
            {
                this.mySelectedW21099 = value;
                this.OnPropertyChanged("SelectedW21099");
            }
        }

        /// <summary>
        /// Gets or sets the collection of saved W2 1099 TRMFileInfoItems.
        /// </summary>
        /// <value>Represents the collection of saved W2 1099 TRMFileInfoItems.</value>
        public System.Collections.ObjectModel.ObservableCollection<TRMFileInfoItem> SavedW21099s
        {
            get
            {
                return this.mySavedW21099s;
            }

            set
            {
                this.mySavedW21099s = value;
                this.OnPropertyChanged("SavedW21099s");
            }
        }

        /// <summary>
        /// Creates the template filter for the active view.
        /// </summary>
        /// <returns>Template filter created.</returns>
        private IList<string> GetTemplateFilter()
        {
            List<string> templateFilter = new List<string>();

            // Only Amend and Extend restrict the query, to the five return templates. The W2/1099
            // template is not among them. Every other view passes an empty list to
            // GetExistingReturns.
            switch (this.ActiveView)
            {
                case TRMView.Amend:
                case TRMView.Extend:
                    templateFilter.Add(TemplateId1040);
                    templateFilter.Add(TemplateId1065);
                    templateFilter.Add(TemplateId1120S);
                    templateFilter.Add(TemplateId1120);
                    templateFilter.Add(TemplateId1041);
                    break;
            }

            return templateFilter;
        }

        /// <summary>
        /// Loads the Saved Returns from the filesystem.
        /// Show no files message if no return were found in the filesystem.
        /// </summary>
        public void LoadData()
        {
            // The existing collections are cleared in place, so bindings to them see the reset.
            this.SavedReturns.Clear();
            this.SavedW21099s.Clear();

            // Both start collapsed, so in design mode neither is switched on. These are plain
            // auto-properties and raise no change notification.
            this.ShowNewUser = Visibility.Collapsed;
            this.ShowReturns = Visibility.Collapsed;
            
            IBaseConfiguration wntaConfig = ConfigManager.GetConfiguration(ConfigConst.WntaConfiguration);
            // Falls back to the built-in landing image when the configuration has no entry.
            this.HomeLandingImagePath = wntaConfig.GetString("Intuit.Dalvevik.Wte.UseCase.HomeBase.TaxReturnManager.HomeLandingImage", "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/intgfx_tab_landing_home.png");
            // The W2 edition shows a blank image in place of the e-file status icons, except for
            // the check-status state, which gets its own icon. It is also the only edition that
            // moves W2/1099 files into their own list.
            bool isW2Variant = EntitlementService.Instance.EntitledEdition.CompareTo(VariantConst.EditionNames.TTAHRBW2) == 0;

            if (this.IsInDesignMode)
            {
                // Design mode skips the presenter and swaps in a new collection of sample rows.
                // SavedW21099s stays empty.
                this.SavedReturns = this.LoadTestData();
            }
            else
            {
                IList<ReturnInfo> templateFiles = this.myTaxReturnPresenter.GetExistingReturns(this.GetTemplateFilter());
                foreach (ReturnInfo aFile in templateFiles)
                {
                    string statusImagePath = string.Empty;
                    string clearImagePath = "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/Blank.png";

                    // Status texts are matched exactly and case-sensitively. Any text not listed
                    // below leaves the image path empty.
                    if (aFile.StatusText == "Return Accepted")
                    {
                        statusImagePath = isW2Variant ? clearImagePath : "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_accepted96.png";
                    }
                    else if (aFile.StatusText == "Return Rejected")
                    {
                        statusImagePath = isW2Variant ? clearImagePath : "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_rejected96.png";
                    }
                    else if (aFile.StatusText == "Check E-file Status Now")
                    {
                        statusImagePath = isW2Variant ? "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/Bolt.png" : "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_check96.png";
                    }
                    else if (aFile.StatusText == "Return Printed for Filing")
                    {
                        statusImagePath = isW2Variant ? clearImagePath : "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_printed96.png";
                    }
                    else if (aFile.StatusText == "Not Printed or E-filed" || string.IsNullOrEmpty(aFile.StatusText))
                    {
                        // A null or empty status is treated as not printed or e-filed.
                        statusImagePath = isW2Variant ? clearImagePath : "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_notFiled.png";
                    }
    
                    TRMFileInfoItem newitem = new TRMFileInfoItem(aFile.DisplayName, aFile.ModDate, aFile.FileName, aFile.StatusText, aFile.EFiled, aFile.TemplateId, statusImagePath);  
                    
                    // Outside the W2 edition, W2/1099 files are listed together with the returns.
                    if (isW2Variant && aFile.TemplateId == TaxReturnManagerViewModel.TemplateIdW21099)
                    {
                        this.SavedW21099s.Add(newitem);
                    }
                    else
                    {
                        this.SavedReturns.Add(newitem);
                    }
                }

                // This tests the presenter's result, not either list.
                if (templateFiles.Count == 0)
                {
                    // The placeholder has an empty file name and template, and one shared instance
                    // is added to both lists. Afterwards both lists have Count 1, so any Count > 0
                    // check treats them as non-empty.
                    TRMFileInfoItem newitem = new TRMFileInfoItem("No Files Found", string.Empty, string.Empty, string.Empty, false, string.Empty, string.Empty);
                    this.SavedReturns.Add(newitem);
                    this.SavedW21099s.Add(newitem);

                    this.ShowReturns = Visibility.Collapsed;
                    this.ShowNewUser = Visibility.Visible;

                    // Defaulting the panel view to start return
                    if (this.ActiveView == TRMView.Normal)
                    {
                        // The setter also sets ReturnMode to Normal and closes the other panels.
                        // Other views keep their panels as they are.
                        this.StartNewReturnPanelVisibility = true;
                    }
                }
                else
                {
                    this.ShowNewUser = Visibility.Collapsed;
                    this.ShowReturns = Visibility.Visible;

                    // Defaulting the panel view to continue return
                    if (this.ActiveView == TRMView.Normal)
                    {
                        // The setter also sets ReturnMode to Normal and closes the other panels,
                        // this time opening the continue panel.
                        this.ContinueReturnPanelVisibility = true;
                    }
                }
            }
        }

        /// <summary>
        /// Determine the business type that will be used as the default, based on the DefaultSelectedFormset configuration value.
        /// </summary>
        private void SetDefaultFormset()
        {
            IBaseConfiguration wntaConfigRem = ConfigManager.GetConfiguration(ConfigConst.WntaConfiguration);
            // Defaults to the 1040 formset when the entry is missing. Values other than US1040PER
            // and US1065LLC select nothing. No flag is cleared first, and the GroupSelection flags
            // raise no change notification.
            string defaultBusinessType = wntaConfigRem.GetString("Intuit.Dalvevik.Wte.UseCase.HomeBase.DefaultSelectedFormset", "US1040PER");
            if (defaultBusinessType == "US1040PER")
            {
                this.GroupSelection1040 = true;
            }
            else if (defaultBusinessType == "US1065LLC")
            {
                this.GroupSelection1065LLC = true;
            }
        }

        /// <summary>
        /// Gets or sets recommended group text.
        /// </summary>
        /// <value>Represents the recommended group.</value>
        public string RecommendedFormsetText
        {
            get
            {
                return this.myRecommendedFormsetText;
            }
        
            set
            {
                this.myRecommendedFormsetText = value;
                this.OnPropertyChanged("RecommendedFormsetText");
                // The text is compared with == against string.Empty, so null counts as non-empty
                // and shows the line. The warning message setter treats null as empty instead.
                this.RecommendedFormsetVisibility = (this.RecommendedFormsetText == string.Empty) ? Visibility.Collapsed : Visibility.Visible;                
            }
        }

        /// <summary>
        /// Gets or sets recommended group visibility.
        /// </summary>
        /// <value>Represents a value indicating whether to show the recommended group.</value>
        public Visibility RecommendedFormsetVisibility
        {
            get
            {
                return this.myRecommendedFormsetVisibility;
            }
        
            set
            {
                this.myRecommendedFormsetVisibility = value;
                this.OnPropertyChanged("RecommendedFormsetVisibility");
            }
        }
        
        /// <summary>
        /// Gets NavigateToNormalView command. Invokes the ExecuteNavigateToNormalView command method.
        /// </summary>
        public ICommand NavigateToNormalView
        {
            get
            {
                // The command is created on first read and reused afterwards, so bindings always
                // get the same instance. The other command getters follow the same pattern.
                if (this.myNavigateToNormalViewCommand == null)
                {
                    this.myNavigateToNormalViewCommand = new RelayCommand(() => this.ExecuteNavigateToNormalView());
                }

                return this.myNavigateToNormalViewCommand;
            }
        }      
        
        /// <summary>
        /// Navigate to Normal view without parameters.
        /// </summary>
        private void ExecuteNavigateToNormalView()
        {
            Logger.Instance().Trace("ExecuteNavigateToNormalView");
            ActivateTRMViewEventArgs navigateArgs = new ActivateTRMViewEventArgs(TRMView.Normal);
            // The event always holds at least the empty delegate, so raising it needs no null
            // check. Handlers run before this method returns.
            this.ActivateTRMView(this, navigateArgs);
        }
        
        /// <summary>
        /// Gets NavigateToAmendView command. Invokes the ExecuteNavigateToAmendView command method.
        /// </summary>
        public ICommand NavigateToAmendView
        {
            get
            {
                if (this.myNavigateToAmendViewCommand == null)
                {
                    this.myNavigateToAmendViewCommand = new RelayCommand(() => this.ExecuteNavigateToAmendView());
                }

                return this.myNavigateToAmendViewCommand;
            }
        }

        /// <summary>
        /// Navigate to Amend view without parameters.
        /// </summary>
        private void ExecuteNavigateToAmendView()
        {
            Logger.Instance().Trace("ExecuteNavigateToAmendView");
            ActivateTRMViewEventArgs navigateArgs = new ActivateTRMViewEventArgs(TRMView.Amend);
            this.ActivateTRMView(this, navigateArgs);
        }

        /// <summary>
        /// Gets NavigateToExtendView command. Invokes the ExecuteNavigateToExtendView command method.
        /// </summary>
        public ICommand NavigateToExtendView
        {
            get
            {
                if (this.myNavigateToExtendViewCommand == null)
                {
                    this.myNavigateToExtendViewCommand = new RelayCommand(() => this.ExecuteNavigateToExtendView());
                }

                return this.myNavigateToExtendViewCommand;
            }
        }

        /// <summary>
        /// Navigate to Extend view without parameters.
        /// </summary>
        private void ExecuteNavigateToExtendView()
        {
            Logger.Instance().Trace("ExecuteNavigateToExtendView");
            ActivateTRMViewEventArgs navigateArgs = new ActivateTRMViewEventArgs(TRMView.Extend);
            this.ActivateTRMView(this, navigateArgs);
        }

        /// <summary>
        /// Gets NavigateToGroupSelectView command. Invokes the ExecuteNavigateToGroupSelectView command method.
        /// </summary>
        public ICommand NavigateToGroupSelectView
        {
            get
            {
                if (this.myNavigateToGroupSelectViewCommand == null)
                {
                    this.myNavigateToGroupSelectViewCommand = new RelayCommand(() => this.ExecuteNavigateToGroupSelectView());
                }

                return this.myNavigateToGroupSelectViewCommand;
            }
        }

        /// <summary>
        /// Navigate to GroupSelect view without parameters.
        /// </summary>
        private void ExecuteNavigateToGroupSelectView()
        {
            Logger.Instance().Trace("ExecuteNavigateToGroupSelectView");
            ActivateTRMViewEventArgs navigateArgs = new ActivateTRMViewEventArgs(TRMView.GroupSelect);
            this.ActivateTRMView(this, navigateArgs);            
        }
        
        /// <summary>
        /// Gets NavigateToPreviousView command. Invokes the ExecuteNavigateToPreviousView command method.
        /// </summary>
        public ICommand NavigateToPreviousView
        {
            get
            {
                if (this.myNavigateToPreviousViewCommand == null)
                {
                    this.myNavigateToPreviousViewCommand = new RelayCommand(() => this.ExecuteNavigateToPreviousView());
                }

                return this.myNavigateToPreviousViewCommand;
            }
        } 

        /// <summary>
        /// Navigate to PopToPreviousView view without parameters.
        /// </summary>
        private void ExecuteNavigateToPreviousView()
        {
            Logger.Instance().Trace("ExecuteNavigateToPreviousView");
            ActivateTRMViewEventArgs navigateArgs = new ActivateTRMViewEventArgs(TRMView.PopToPreviousView);
            this.ActivateTRMView(this, navigateArgs);
        }
        
        /// <summary>
        /// Gets NavigateFromGroupSelectView command. Invokes the ExecuteNavigateFromGroupSelectView command method.
        /// </summary>
        public ICommand NavigateFromGroupSelectView
        {
            get
            {
                if (this.myNavigateFromGroupSelectView == null)
                {
                    this.myNavigateFromGroupSelectView = new RelayCommand(() => this.ExecuteNavigateFromGroupSelectView());
                }

                return this.myNavigateFromGroupSelectView;
            }
        }

        /// <summary>
        /// Navigate to new return without parameters.
        /// </summary>
        private void ExecuteNavigateFromGroupSelectView()
        {
            Logger.Instance().Trace("ExecuteNavigateFromGroupSelectView");
            // When a required answer is missing, processing stops here with the warning shown.
            // Nothing is published or navigated.
            if (this.ShouldShowWarningMessage())
            {
                this.GroupSelectionWarningMessage = Resources.GroupSelectionWarning;
                return;
            }

            // The id is empty when no flag maps to a template: Schedule C, W2/1099 online, or
            // nothing selected.
            string templateId = this.GetTemplateId();
            if (templateId != string.Empty)
            {
               // Uses the shared ReturnMode, not a mode tied to this screen.
               NewTaxReturnEventArgs args = new NewTaxReturnEventArgs(templateId, ReturnMode);
               UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.NewTaxReturn", this, args);
            }
            else if (this.GroupSelectionScheduleC)
            {
                // Schedule C has no template here and goes to its own screen instead.
                ActivateTRMViewEventArgs navigateArgs = new ActivateTRMViewEventArgs(TRMView.ScheduleC);
                this.ActivateTRMView(this, navigateArgs);                           
            }
        }

        /// <summary>
        /// Navigate to desktop view.
        /// </summary>
        /// <returns>Navigates to desktop.</returns>
        public ICommand NavigateToDesktopView
        {
            get
            {
                if (this.myNavigateToDesktopView == null)
                {
                    this.myNavigateToDesktopView = new RelayCommand(() => this.ExecuteNavigateToDesktopView());
                }

                return this.myNavigateToDesktopView;
            }
        }

        /// <summary>
        /// Navigate to desktop without parameters.
        /// </summary>
        private void ExecuteNavigateToDesktopView()
        {
            Logger.Instance().Trace("ExecuteNavigateToDesktopView");
            // Forcing the local option lets the W2/1099 warning check pass. GetTemplateId tests
            // the return flags first, so a return type that is still selected wins over the
            // W2/1099 template. The online flag is not cleared.
            this.GroupSelectionW21099Local = true;
            if (this.ShouldShowWarningMessage())
            {
                this.GroupSelectionWarningMessage = Resources.GroupSelectionWarning;
                return;
            }

            string templateId = this.GetTemplateId();
            if (templateId != string.Empty)
            {
                NewTaxReturnEventArgs args = new NewTaxReturnEventArgs(templateId, ReturnMode);
                UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.NewTaxReturn", this, args);
            }
        }
        
        /// <summary>
        /// Navigate to online view.
        /// </summary>
        /// <returns>Navigate to online view.</returns>
        public ICommand NavigateToOnlineView
        {
            get
            {
                if (this.myNavigateToOnlineView == null)
                {
                    this.myNavigateToOnlineView = new RelayCommand(() => this.ExecuteNavigateToOnlineView());
                }

                return this.myNavigateToOnlineView;
            }
        }

        /// <summary>
        /// Navigate to online without parameters.
        /// </summary>
        private void ExecuteNavigateToOnlineView()
        {
            Logger.Instance().Trace("ExecuteNavigateToOnlineView");
            // The URL is looked up by key in ExecuteLaunchURLCommand. Afterwards the manager pops
            // back to the previous view, and no return is created.
            this.GroupSelectionW21099Online = true;
            this.ExecuteLaunchURLCommand("OnLine.QuickEmployerForms");
            ActivateTRMViewEventArgs navigateArgs = new ActivateTRMViewEventArgs(TRMView.PopToPreviousView);
            this.ActivateTRMView(this, navigateArgs);
        }

        /// <summary>
        /// Gets NavigateToGuidMeView command. Invokes the ExecuteNavigateToGuideMeView command method.
        /// </summary>
        public ICommand NavigateToGuideMeView
        {
            get
            {
                if (this.myNavigateToGuideMeView == null)
                {
                    this.myNavigateToGuideMeView = new RelayCommand(() => this.ExecuteNavigateToGuideMeView());
                }

                return this.myNavigateToGuideMeView;
            }
        }

        /// <summary>
        /// Navigate to Guide Me View.
        /// </summary>
        private void ExecuteNavigateToGuideMeView()
        {
            Logger.Instance().Trace("NavigateToGuideMeView");
            ActivateTRMViewEventArgs navigateArgs = new ActivateTRMViewEventArgs(TRMView.GuideMe);
            this.ActivateTRMView(this, navigateArgs);
        }
        
        /// <summary>
        /// Gets NavigateFromGuideMeView command. Invokes the ExecuteNavigateFromGroupSelectView command method.
        /// </summary>
        public ICommand NavigateFromGuideMeView
        {
            get
            {
                if (this.myNavigateFromGuideMeView == null)
                {
                    // Guide Me finishes through the same handler as group selection.
                    // ShouldShowWarningMessage applies the Guide Me rule while ActiveView is
                    // GuideMe.
                    this.myNavigateFromGuideMeView = new RelayCommand(() => this.ExecuteNavigateFromGroupSelectView());
                }

                return this.myNavigateFromGuideMeView;
            }
        }

        /// <summary>
        /// Gets PrepareW21099 command. Invokes the ExecutePrepareW21099Command command method.
        /// </summary>
        public ICommand PrepareW21099Command
        {
            get
            {
                if (this.myPrepareW21099Command == null)
                {

                    this.myPrepareW21099Command = new RelayCommand(() => this.ExecutePrepareW21099Command());
                }

                return this.myPrepareW21099Command;
            }
        }

        /// <summary>
         /// Prepape W21099 Command
        /// </summary>
        private void ExecutePrepareW21099Command()
        {
            if (Logger.Instance().IsTraceEnabled())
            {
                Logger.Instance().Trace(string.Format("ExecutePrepareW21099Command", new object[0]));
            }

            ActivateTRMViewEventArgs navigateArgs = new ActivateTRMViewEventArgs(TRMView.PrepareW21099);
            this.ActivateTRMView(this, navigateArgs);
        }

        /// <summary>
        /// Gets StartNewReturn command. Invokes the ExecuteStartNewReturnCommand command method.
        /// </summary>
        public ICommand StartNewReturnCommand
        {
            get
            {
                if (this.myStartNewReturnCommand == null)
                {
                    this.myStartNewReturnCommand = new RelayCommand(() => this.ExecuteStartNewReturnCommand());
                }

                return this.myStartNewReturnCommand;
            }
        }

        /// <summary>
        /// start new tax return command
        /// </summary>
        private void ExecuteStartNewReturnCommand()
        {
            if (Logger.Instance().IsTraceEnabled())
            {
                Logger.Instance().Trace(string.Format("ExecuteStartNewReturnCommand: {0}", this.ActiveView));
            }

            IBaseConfiguration config = ConfigManager.GetConfiguration(ConfigConst.WntaConfiguration);
            // Group selection stays off unless it is configured.
            bool showGroupSelectionScreen = config.GetBoolean("Intuit.Dalvevik.Wte.UseCase.HomeBase.TaxReturnManager.ShowGroupSelection", false);

            // If configured, navigate to the Group Selection screen. Otherwise, kick off new file creation on the Normal view.
            if (showGroupSelectionScreen)
            {
                this.ExecuteNavigateToGroupSelectView();
            }
            else
            {
                // Published without a template id, so choosing the form set is left to the
                // handler.
                NewTaxReturnEventArgs args = new NewTaxReturnEventArgs(ReturnMode);
                UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.NewTaxReturn", this, args);
            }
        }

        /// <summary>
        /// Gets StartNew1040Return command. Invokes the ExecuteStartNew1040ReturnCommand command method.
        /// </summary>
        public ICommand StartNew1040ReturnCommand
        {
            get
            {
                if (this.myStartNew1040ReturnCommand == null)
                {
                    this.myStartNew1040ReturnCommand = new RelayCommand(() => this.ExecuteStartNew1040ReturnCommand());
                }

                return this.myStartNew1040ReturnCommand;
            }
        }

        /// <summary>
        /// Executes the tax return command.
        /// </summary>
        private void ExecuteStartNew1040ReturnCommand()
        {
            // Clears every other selection, the warning and the recommendation text, then selects
            // 1040. GetTemplateId therefore always yields the 1040 template here.
            this.ExecuteSelectBusinessTypeCommand("1040");
            string templateId = this.GetTemplateId();
            if (templateId != string.Empty)
            {
                NewTaxReturnEventArgs args = new NewTaxReturnEventArgs(templateId, ReturnMode);
                UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.NewTaxReturn", this, args);
            }
        }

        /// <summary>
        /// Gets ContinueReturn command. Invokes the ExecuteContinueReturnCommand command method.
        /// </summary>
        public ICommand ContinueReturnCommand
        {
            get
            {
                if (this.myContinueReturnCommand == null)
                {
                    this.myContinueReturnCommand = new RelayCommand<TRMFileInfoItem>(
                        (TRMFileInfoItem item) => this.ExecuteContinueReturnCommand(item, false),
                        (TRMFileInfoItem item) => this.CanExecuteContinueReturn);
                }

                return this.myContinueReturnCommand;
            }
        }
        
        /// <summary>
        /// Determines whether to enable the continue command or not.
        /// </summary>
        private bool CanExecuteContinueReturn
        {
            get
            {
                // Design mode always enables the command.
                if (base.IsInDesignMode)
                {
                    return true;
                }

                // The visible panel decides which list is counted: the W2/1099 list when its
                // continue panel is visible, otherwise the returns list. A null list disables the
                // command. The empty-result placeholder does not count as a row.
                if (!this.ContinueW21099PanelVisibility && this.SavedReturns == null)
                {
                    return false;
                }

                if (this.ShowNewUser == Visibility.Visible)
                {
                    return false;
                }

                if (this.ContinueW21099PanelVisibility && this.SavedW21099s == null)
                {
                    return false;
                }
               
                if (this.ContinueW21099PanelVisibility)
                {
                    if (this.SavedW21099s.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (this.SavedReturns.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Continue an existing return command
        /// </summary>
        /// <param name="item">item from the SavedReturnList</param>
        /// <param name="isReturnW21099">indicatess W21099 or not</param>
        private void ExecuteContinueReturnCommand(TRMFileInfoItem item, bool isReturnW21099)
        {
            if (Logger.Instance().IsTraceEnabled())
            {
                Logger.Instance().Trace(string.Format("ExecuteContinueReturnCommand: {0}", this.ActiveView));
            }

            // A null item falls back to the selection of the list named by isReturnW21099, so that
            // selection must be non-null.
            string path = item != null ? item.FullFileName : isReturnW21099 ? this.SelectedW21099.FullFileName : this.SelectedReturn.FullFileName;
            // Opens in the shared ReturnMode. The W2/1099, amend and extend commands pass fixed
            // modes instead.
            OpenTaxReturnEventArgs args = new OpenTaxReturnEventArgs(path, ReturnMode);
            UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.OpenTaxReturn", this, args);
        }

        /// <summary>
        /// Gets ContinueW21099 command. Invokes the ExecuteContinueW21099Command command method.
        /// </summary>
        public ICommand ContinueW21099Command
        {
            get
            {
                if (this.myContinueW21099Command == null)
                {
                    this.myContinueW21099Command = new RelayCommand<TRMFileInfoItem>(
                        (TRMFileInfoItem item) => this.ExecuteContinueW21099Command(item),
                        (TRMFileInfoItem item) => this.CanExecuteContinueReturn);
                }

                return this.myContinueW21099Command;
            }
        } 

        /// <summary>
        /// Continue an existing W2 1099 form
        /// </summary>
        /// <param name="item">item from the SavedW21099List</param>
        private void ExecuteContinueW21099Command(TRMFileInfoItem item)
        {
            if (Logger.Instance().IsTraceEnabled())
            {
                Logger.Instance().Trace(string.Format("ExecuteContinueW21099Command: {0}", this.ActiveView));
            }

            string path = item != null ? item.FullFileName : this.SelectedW21099.FullFileName;            
            // W2/1099 files always open in Normal mode, whatever ReturnMode holds.
            OpenTaxReturnEventArgs args = new OpenTaxReturnEventArgs(path, TaxReturnMode.Normal);
            UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.OpenTaxReturn", this, args);
        }

        /// <summary>
        /// Gets AmendReturn command. Invokes the ExecuteAmendReturnCommand command method.
        /// </summary>
        public ICommand AmendReturnCommand
        {
            get
            {
                if (this.myAmendReturnCommand == null)
                {
                    this.myAmendReturnCommand = new RelayCommand<TRMFileInfoItem>(
                        (TRMFileInfoItem item) => this.ExecuteAmendReturnCommand(item));
                }

                return this.myAmendReturnCommand;
            }
        }
        
        /// <summary>
        /// Amend an existing return.
        /// </summary>
        /// <param name="item">item from the SavedReturnList</param>
        private void ExecuteAmendReturnCommand(TRMFileInfoItem item)
        {
            if (Logger.Instance().IsTraceEnabled())
            {
                Logger.Instance().Trace(string.Format("ExecuteAmendReturnCommand: {0}", this.ActiveView));
            }

            // A null item requires SelectedReturn to be set.
            string path = item != null ? item.FullFileName : this.SelectedReturn.FullFileName;
            // Always Amend, regardless of ReturnMode or which panel is open.
            OpenTaxReturnEventArgs args = new OpenTaxReturnEventArgs(path, TaxReturnMode.Amend);
            UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.OpenTaxReturn", this, args);
        }

        /// <summary>
        /// Gets ExtendReturn command. Invokes the ExecuteExtendReturnCommand command method.
        /// </summary>
        public ICommand ExtendReturnCommand
        {
            get
            {
                if (this.myExtendReturnCommand == null)
                {
                    this.myExtendReturnCommand = new RelayCommand<TRMFileInfoItem>(
                        (TRMFileInfoItem item) => this.ExecuteExtendReturnCommand(item));
                }

                return this.myExtendReturnCommand;
            }
        }

        /// <summary>
        /// Extend an existing return.
        /// </summary>
        /// <param name="item">item from the SavedReturnList</param>
        private void ExecuteExtendReturnCommand(TRMFileInfoItem item)
        {
            if (Logger.Instance().IsTraceEnabled())
            {
                Logger.Instance().Trace(string.Format("ExecuteExtendReturnCommand: {0}", this.ActiveView));
            }

            string path = item != null ? item.FullFileName : this.SelectedReturn.FullFileName;
            // Always Extend, regardless of ReturnMode or which panel is open.
            OpenTaxReturnEventArgs args = new OpenTaxReturnEventArgs(path, TaxReturnMode.Extend);
            UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.OpenTaxReturn", this, args);
        }

        /// <summary>
        /// Gets the command to select a tax business type.
        /// </summary>
        /// <value>Represents the command to select a tax business type.</value>
        public ICommand SelectBusinessTypeCommand
        {
            get
            {
                if (this.mySelectBusinessTypeCommand == null)
                {
                    this.mySelectBusinessTypeCommand = new RelayCommand<string>((string param) => this.ExecuteSelectBusinessTypeCommand(param));
                }

                return this.mySelectBusinessTypeCommand;
            }
        }
        
        /// <summary>
        /// Process the new return switch based on the parameter value.
        /// </summary>
        /// <param name="param">the selected business type</param>
        private void ExecuteSelectBusinessTypeCommand(string param)
        {
            if (Logger.Instance().IsTraceEnabled())
            {
                Logger.Instance().Trace(string.Format("ExecuteSelectBusinessTypeCommand command handler. Param: {0}", param));
            }

            // Each call starts from a clean state: the warning is hidden and every business flag
            // is false, so only the chosen flag is left set.
            this.GroupSelectionWarningMessage = string.Empty;            
            this.GroupSelection1040 = this.GroupSelection1065LLC = this.GroupSelection1065PT = false;
            this.GroupSelection1120S = this.GroupSelection1120 = this.GroupSelection1041 = this.GroupSelectionScheduleC = false;
            // W21099Local and W21099Online are not reset here. Only their own cases change them,
            // so they survive the selection of other business types.
            this.GroupSelectionW21099 = false;

            switch (param)
            {
                case "1040":
                    this.GroupSelection1040 = true;
                    this.RecommendedFormsetText = string.Empty;                    
                    break;

                // LLC and PT differ only in which flag is set. Both map to the 1065 template and
                // show the same recommended text.
                case "1065LLC":
                    this.GroupSelection1065LLC = true;
                    this.RecommendedFormsetText = "Form 1065, Partnership";
                    break;

                case "1065PT":
                    this.GroupSelection1065PT = true;
                    this.RecommendedFormsetText = "Form 1065, Partnership";                    
                    break;

                case "1120S":
                    this.GroupSelection1120S = true;
                    this.RecommendedFormsetText = "Form 1120-S, S-Corporation";                    
                    break;

                case "1120":
                    this.GroupSelection1120 = true;
                    this.RecommendedFormsetText = "Form 1120, Corporation";                    
                    break;

                case "1041":
                    this.GroupSelection1041 = true;
                    this.RecommendedFormsetText = "Form 1041, Estate/Trust";                    
                    break;
                
                // Selecting W2/1099 on its own maps to no template. The local or online option
                // must follow.
                case "W21099":
                    this.GroupSelectionW21099 = true;                    
                    this.RecommendedFormsetText = string.Empty;
                    break;

                case "W21099Local":
                    this.GroupSelectionW21099Local = true;
                    this.GroupSelectionW21099Online = false;
                    this.RecommendedFormsetText = string.Empty;
                    break;

                case "W21099Online":
                    this.GroupSelectionW21099Local = false;
                    this.GroupSelectionW21099Online = true;
                    this.RecommendedFormsetText = string.Empty;
                    break;

                case "SCHC":
                    this.GroupSelectionScheduleC = true;
                    this.RecommendedFormsetText = string.Empty;
                    break;

                // Unknown or null parameters fall back to the configured default formset.
                default:
                    this.SetDefaultFormset();
                    this.RecommendedFormsetText = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Gets the command to find a tax file.
        /// </summary>
        /// <value>Represents the command to find a tax file.</value>
        public ICommand FindATaxFile
        {
            get
            {
                if (this.myFindATaxFileCommand == null)
                {
                    this.myFindATaxFileCommand = new RelayCommand(() => this.ExecuteFindATaxFileCommand());
                }

                return this.myFindATaxFileCommand;
            }
        }

        /// <summary>
        /// Find a tax file to Open.
        /// </summary>
        private void ExecuteFindATaxFileCommand()
        {
            if (Logger.Instance().IsTraceEnabled())
            {
                Logger.Instance().Trace(string.Format("ExecuteFindATaxFileCommand: {0}", this.ActiveView));
            }

            // An empty path is published. No file is chosen here.
            string filePath = String.Empty;
            OpenTaxReturnEventArgs args = new OpenTaxReturnEventArgs(filePath, ReturnMode);
            UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.OpenTaxReturn", this, args);
        }

        /// <summary>
        /// Gets the command to find a tax file 1099.
        /// </summary>
        /// <value>Represents the command to find a tax file 1099.</value>
        public ICommand FindATaxFile1099
        {
            get
            {
                if (this.myFindATaxFileCommand1099 == null)
                {
                    this.myFindATaxFileCommand1099 = new RelayCommand(() => this.ExecuteFindATaxFile1099Command());
                }

                return this.myFindATaxFileCommand1099;
            }
        }

        /// <summary>
        /// Find a tax file to Open.
        /// </summary>
        private void ExecuteFindATaxFile1099Command()
        {
            string filePath = String.Empty;
            // W2/1099 files are always looked up in Normal mode.
            OpenTaxReturnEventArgs args = new OpenTaxReturnEventArgs(filePath, TaxReturnMode.Normal);
            UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.OpenTaxReturn", this, args);
        }

        /// <summary>
        /// Gets the command to show the context help for the program.
        /// </summary>
        /// <value>Represents the command to show the context help for the program.</value>
        public ICommand HelpCommand
        {
            get
            {
                if (this.myHelpCommand == null)
                {
                    this.myHelpCommand = new RelayCommand<string>((string o) => this.ExecuteProgramHelp(o));
                }

                return this.myHelpCommand;
            }
        }

        /// <summary>
        /// Displays the tax file program help.
        /// </summary>
        /// <param name="param">represents the command parameter</param>
        private void ExecuteProgramHelp(string param)
        {
            // The parameter is passed through as the help topic.
            HelpService.Instance.DisplayHelp(HelpType.Topic, param, false);
        }

        /// <summary>
        /// Gets EnterKeyCommand.
        /// </summary>
        public ICommand EnterKeyCommand
        {
            get
            {
                if (this.myEnterKeyCommand == null)
                {
                    this.myEnterKeyCommand = new RelayCommand(() => this.ExecuteEnterKeyCommand(false));
                }

                return this.myEnterKeyCommand;
            }
        }
        
        /// <summary>
        /// ExecuteEnterKeyCommand
        /// </summary>
        /// <param name="isReturnW21099">indicates whether it is W21099 or not</param>
        private void ExecuteEnterKeyCommand(bool isReturnW21099)
        {
            if (Logger.Instance().IsTraceEnabled())
            {
                Logger.Instance().Trace(string.Format("ExecuteEnterKeyCommand: {0}", this.ActiveView));
            }

            // Opens the selected row when the counted list has rows, and starts a new return
            // otherwise. ContinueW21099PanelVisibility decides which list is counted.
            // isReturnW21099 only picks which selection is opened.
            if (this.CanExecuteContinueReturn)
            {
                this.ExecuteContinueReturnCommand(null, isReturnW21099);
            }
            else
            {
                this.ExecuteStartNewReturnCommand();
            }
        }

        /// <summary>
        /// Gets DelKeyCommand property.
        /// </summary>
        public ICommand DelKeyCommand
        {
            get
            {
                if (this.myDelKeyCommand == null)
                {
                    this.myDelKeyCommand = new RelayCommand(() => this.ExecuteDelKeyCommand(false));
                }

                return this.myDelKeyCommand;
            }
        }

        /// <summary>
        /// ExecuteDelKeyCommand 
        /// </summary>
        /// <param name="isReturnW21099">indicates whether it is W21099 or not</param>
        private void ExecuteDelKeyCommand(bool isReturnW21099)
        {
            if (Logger.Instance().IsTraceEnabled())
            {
                Logger.Instance().Trace(string.Format("ExecuteDelKeyCommand: {0}", this.ActiveView));
            }

            // The presenter is queried again instead of counting the lists, because the lists hold
            // the placeholder row when nothing was found.
            if (this.myTaxReturnPresenter.GetExistingReturns(this.GetTemplateFilter()).Count > 0)
            {
                if (isReturnW21099 ? this.SelectedW21099 != null : this.SelectedReturn != null)
                {	
					// The dialog is built for the selected row of the list named by
					// isReturnW21099.
					var w = new DeleteReturnConfirmationDialog(isReturnW21099 ? this.SelectedW21099.FullFileName : this.SelectedReturn.FullFileName);
                    // Publish returns an object. The answer must come back as null or a boxed
                    // bool, and only true goes on to delete.
                    var result = UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.DialogPrompt", new WpfDialogPromptProxy(w), null);

                    if (result != null && (bool)result)
                    {
                        DeleteTaxReturnEventArgs args;

                        if (isReturnW21099)
                        {
                            // w.DeleteFile is read after the dialog has closed and is passed on
                            // with the request.
                            args = new DeleteTaxReturnEventArgs(this.SelectedW21099.FullFileName, this.SelectedW21099.TemplateID, w.DeleteFile);
                        }
                        else
                        {
                            args = new DeleteTaxReturnEventArgs(this.SelectedReturn.FullFileName, this.SelectedReturn.TemplateID, w.DeleteFile);
                        }

                        UseCaseMeditor.CommandMediator.Publish("Intuit.Dalvevik.Wte.UseCase.Commands.DeleteTaxReturn", this, args);

                        // Reloading rebuilds both lists. On the Normal view it also reopens the
                        // start or continue panel, which puts ReturnMode back to Normal. The
                        // selection then goes back to the first row.
                        this.LoadData();
                        this.SelectedReturn = this.SavedReturns.Count > 0 ? this.SavedReturns[0] : null;
                        this.SelectedW21099 = this.SavedW21099s.Count > 0 ? this.SavedW21099s[0] : null;
                    }
                }
            }
        }

        /// <summary>
        /// Gets W21099EnterKeyCommand
        /// </summary>
        public ICommand W21099EnterKeyCommand
        {
            get
            {
                if (this.myW21099EnterKeyCommand == null)
                {
                    this.myW21099EnterKeyCommand = new RelayCommand(() => this.ExecuteEnterKeyCommand(true));
                }

                return this.myW21099EnterKeyCommand;
            }
        }

        /// <summary>
        /// Gets W21099DelKeyCommand
        /// </summary>
        public ICommand W21099DelKeyCommand
        {
            get
            {
                if (this.myW21099DelKeyCommand == null)
                {
                    this.myW21099DelKeyCommand = new RelayCommand(() => this.ExecuteDelKeyCommand(true));
                }

                return this.myW21099DelKeyCommand;
            }
        }

        /// <summary>
        /// Gets the command to select a tax return type.
        /// </summary>
        /// <value>Represents the command to select a tax return type.</value>
        public ICommand SelectReturnTypeCommand
        {
            get
            {
                if (this.mySelectReturnTypeCommand == null)
                {
                    // Same handler as SelectBusinessTypeCommand, so both command names behave
                    // identically.
                    this.mySelectReturnTypeCommand = new RelayCommand<string>((string param) => this.ExecuteSelectBusinessTypeCommand(param));
                }

                return this.mySelectReturnTypeCommand;
            }
        }

        /// <summary>
        /// Determines whether the required group selection options have been checked or not.
        /// </summary>
        /// <returns>True if guided questions was not answered, else false.</returns>
        private bool ShouldShowWarningMessage()
        {
            bool shouldShowWarning = false;

            // check for TRM page
            if (this.ActiveView == TRMView.GuideMe)
            {
                // On Guide Me one business type must be chosen. 1040 and the W2/1099 options do
                // not count toward this.
                if (!(this.GroupSelection1065LLC || this.GroupSelection1065PT || this.GroupSelection1120
                    || this.GroupSelection1120S || this.GroupSelectionScheduleC || this.GroupSelection1041))
                {
                    shouldShowWarning = true;
                }
            }
            else if ((this.ActiveView == TRMView.GroupSelect && this.GroupSelectionW21099)
                     || this.ActiveView == TRMView.PrepareW21099)
            {
                // The W2/1099 rule applies on group selection only when W2/1099 is chosen, and
                // always on the prepare screen. Either local or online must be picked. Other views
                // never warn.
                if (!(this.GroupSelectionW21099Local || this.GroupSelectionW21099Online))
                {
                    shouldShowWarning = true;
                }
            }

            return shouldShowWarning;
        }
        
        /// <summary>
        /// Gets the template id based on which group selection control was checked.
        /// </summary>
        /// <returns>Template id</returns>
        private string GetTemplateId()
        {
            string id = string.Empty;

            // The first flag that is set wins, in this order: 1040, 1065 LLC, 1065 PT, 1120-S,
            // 1120, 1041, W2/1099 local. Schedule C, W2/1099 alone and W2/1099 online map to
            // nothing and give an empty id.
            if (this.GroupSelection1040)
            {
               id = TemplateId1040;
            }
            else if (this.GroupSelection1065LLC)
            {
                id = TemplateId1065;
            }                        
            else if (this.GroupSelection1065PT)
            {
                id = TemplateId1065;
            }
            else if (this.GroupSelection1120S)
            {
                id = TemplateId1120S;
            }
            else if (this.GroupSelection1120)
            {
                id = TemplateId1120;
            }
            else if (this.GroupSelection1041)
            {
                id = TemplateId1041;
            }
            else if (this.GroupSelectionW21099Local)
            {
                id = TaxReturnManagerViewModel.TemplateIdW21099;
            }
         
            return id;
        }

        /// <summary>
        /// Gets or sets represents information parameter for group selection 1040.
        /// </summary>
        /// <value>Represents the option to form 1040 selection.</value>
        public bool GroupSelection1040 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether W2 is selected in the group selection or not
        /// </summary>
        public bool GroupSelectionW21099 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether W2 Online is selected in the group selection or not
        /// </summary>
        public bool GroupSelectionW21099Online { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether W2 Local is selected in the group selection or not
        /// </summary>        
        public bool GroupSelectionW21099Local { get; set; }

        /// <summary>
        /// Gets or sets represents information parameter for group selection 1065 LLC.
        /// </summary>
        /// <value>Represents the option to form 1065 LLC.</value>
        public bool GroupSelection1065LLC { get; set; }

        /// <summary>
        /// Gets or sets represents information parameter for group selection 1065 PT.
        /// </summary>
        /// <value>Represents the option to form 1065 PT.</value>
        public bool GroupSelection1065PT { get; set; }

        /// <summary>
        /// Gets or sets represents information parameter for group selection 1120 S.
        /// </summary>
        /// <value>Represents the option to form 1120 S.</value>
        public bool GroupSelection1120S { get; set; }

        /// <summary>
        /// Gets or sets represents information parameter for group selection 1120.
        /// </summary>
        /// <value>Represents the option to form 1120.</value>
        public bool GroupSelection1120 { get; set; }

        /// <summary>
        /// Gets or sets represents information parameter for group selection 1041.
        /// </summary>
        /// <value>Represents the option to form 1041.</value>
        public bool GroupSelection1041 { get; set; }

        /// <summary>
        /// Gets or sets represents information parameter for group selection Schedule C.
        /// </summary>
        /// <value>Represents the option to Schedule C selection.</value>
        public bool GroupSelectionScheduleC { get; set; }

        /// <summary>
        /// Gets four-digit representation of the current year value for tax year.
        /// </summary>
        /// <value>Represents the 4-digit value of the tax year.</value>
        public string CY4Digit
        {
            get
            {
                // A fixed text, not derived from the clock.
                return "2012";
            }
        }

        /// <summary>
        /// Loads the test data.
        /// </summary>
        /// <returns>Returns ObservableCollection of tax returns list used for testing.</returns>
        internal System.Collections.ObjectModel.ObservableCollection<TRMFileInfoItem> LoadTestData()
        {
            // Sample rows for design time only. LoadData uses them when IsInDesignMode is true.
            // Every template id is empty.
            return new System.Collections.ObjectModel.ObservableCollection<TRMFileInfoItem>()
            {
                new TRMFileInfoItem("file name1", "7/16/2009", "fullFileName", "Return Accepted", true, string.Empty, "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_accepted96.png"),
                new TRMFileInfoItem("file name2", "8/15/2010", "fullFileName", "Return Rejected", false, string.Empty, "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_rejected96.png"),
                new TRMFileInfoItem("Tax Return", "4/15/2010", "fullFileName", "Return Printed for Filing", false, string.Empty, "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_printed96.png"),
                new TRMFileInfoItem("Joes Taxes", "12/06/2009", "fullFileName", "Return Rejected", true, string.Empty, "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_rejected96.png"),
                new TRMFileInfoItem("Janes Taxes", "02/28/2010", "Check E-file Status Now", "status", true, string.Empty, "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_check96.png"),
                new TRMFileInfoItem("2008 Form 1040 Individual Tax Return", "03/18/2010", "fullFileName", "Not Printed or E-filed", false, string.Empty, "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_notFiled.png"),
                new TRMFileInfoItem("2008 Form 1120 Business Tax Return", "03/15/2010", "fullFileName", "Not Printed or E-filed", false, string.Empty, "/Intuit.Dalvevik.Wte.UseCase;component/HomeBase/Resources/icn_ef_notFiled.png"),
            };
        }
    }
}
