using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

using Intuit.Dalvevik.Wte.UseCase.TaxReturn.ViewModel;

namespace Intuit.Dalvevik.Wte.UseCase.TaxReturn.WPF.SmallBusiness
{
    /// <summary>
    /// This file displays the transferable returns.
    /// The user can then select a return to transfer.  
    /// This is used for YOY.
    /// </summary>
    public partial class WpfTransferFilesBizUserControl : System.Windows.Controls.UserControl
    {
        // this is the taxfile collection
        private ObservableCollection<TaxReturnFilterInfo> myTaxFileCollection;

        public WpfTransferFilesBizUserControl()
        {
            InitializeComponent();
            // Created before Loaded so the list view always binds to a non-null collection.
            TaxFileCollection = new ObservableCollection<TaxReturnFilterInfo>();
            this.Loaded += WpfTransferFilesBizUserControl_Loaded;
        }

        /// <summary>
        /// This is the event for the user control load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        internal void WpfTransferFilesBizUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            TransferListView.ItemsSource = TaxFileCollection;
            // The collection is emptied on each Loaded call, so a control that is loaded twice
            // shows each row once.
            TaxFileCollection.Clear();
            PopulateTransferableReturnsList();
        }

        /// <summary>
        /// This method populates the list view of transferable files from All Returns, 
        /// for example. .18o, .17o, etc. from the User Data Folder.
        /// </summary>
        internal void PopulateTransferableReturnsList()
        {
            var viewModel = DataContext as TransferFilesViewModel;

            // ensure it is not null
            if (viewModel != null)
            {
                if (viewModel.ReturnInfo.Count > 0)
                {
                    foreach (var info in viewModel.ReturnInfo)
                    {
                        var taxFile = new TaxReturnFilterInfo(info.DisplayName, info.ModDate, info.FileName);

                        TaxFileCollection.Add(taxFile);
                    }

                    // Enables the transfer button through its IsEnabled binding; it is set before
                    // the selection so the button is on once a row is chosen.
                    viewModel.TransferFileSelected = true;
                    //always select the first one so user does not have to on transfer tab
                    viewModel.UserSelectedTransferFileFromGridView = TaxFileCollection.First();
                }
                else
                {
                    // Display "No Files Found".
                    TaxFileCollection.Add(new TaxReturnFilterInfo("No Files Found", "", ""));
                    // The "No Files Found" row is only a message, so the button stays disabled and
                    // that row cannot be transferred.
                    viewModel.TransferFileSelected = false;
                }
            }
        }

        public ObservableCollection<TaxReturnFilterInfo> TaxFileCollection
        {
            get { return myTaxFileCollection; }
            set { myTaxFileCollection = value; }
        }
    }
}
