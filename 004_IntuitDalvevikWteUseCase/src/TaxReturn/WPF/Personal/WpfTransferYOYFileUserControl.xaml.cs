using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Intuit.Dalvevik.Wte.UseCase.TaxReturn.ViewModel;

namespace Intuit.Dalvevik.Wte.UseCase.TaxReturn.WPF.Personal
{
    /// <summary>
    /// This displays the transferable returns
    /// This user can then select a return to transfer
    /// This is used for YOY
    /// </summary>
    public partial class WpfTransferYOYFileUserControl : System.Windows.Controls.UserControl
    {
        // this is the taxfile collection
        ObservableCollection<TaxReturnFilterInfo> myTaxFileCollection;

        /// <summary>
        /// Initialization
        /// </summary>
        public WpfTransferYOYFileUserControl()
        {
            // InitializeComponent must run first so TransferListView exists before Loaded binds
            // it; the collection is created here so it is never null when Loaded runs.
            InitializeComponent();
            TaxFileCollection = new ObservableCollection<TaxReturnFilterInfo>();

            this.Loaded += WpfTransferYOYFileUserControl_Loaded;
        }

        /// <summary>
        /// Load event
        /// </summary>
        private void WpfTransferYOYFileUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The list view shows this same collection instance, so rows added by
            // PopulateTransferableReturnsList appear without rebinding.
            TransferListView.ItemsSource = TaxFileCollection;

            // Loaded can fire again when the control is re-added to the tree, so the collection
            // is cleared first to keep rows from repeating.
            TaxFileCollection.Clear();
            PopulateTransferableReturnsList();

            // Capture the selected row and ensure that it is within view.
            if (TransferListView.SelectedItem != null)
            {
                // Populating sets the view model's selection, which reaches SelectedItem through
                // the two-way binding, so a matched row further down is brought into view.
                TransferListView.ScrollIntoView(TransferListView.SelectedItem);
            }
        }

        /// <summary>
        /// This method populates the list view of transferable files from All Returns, ex. .18o, .17o, etc. from the User Data Folder
        /// </summary>
        internal void PopulateTransferableReturnsList()
        {
            // With no TransferFilesViewModel as DataContext the list stays empty and nothing is
            // preselected.
            var viewModel = DataContext as TransferFilesViewModel;

            // ensure it is not null
            if (viewModel != null)
            {
                if (viewModel.ReturnInfo.Count > 0)
                {
                    // i counts rows in the same order they are added to TaxFileCollection, so a
                    // matched i is also that row's position in the collection.
                    var i = 0;           //int to track index of yoy return file                      
                    var index = 0;     //int to find the row index for the preselected row
                    var indexFound = false;

                    foreach (var info in viewModel.ReturnInfo)
                    {
                        if (!indexFound && !string.IsNullOrEmpty(viewModel.TransferFilename))
                        {
                            //create a string that just holds the file name from TransferFileName (not the path)
                            var splitArray = viewModel.TransferFilename.Split('\\');
                            // Keeps the part before the first dot of the last path segment, so
                            // "C:\Data\Smith.18o" gives "Smith"; a name with extra dots keeps only
                            // its first part.
                            var fileName = (splitArray[splitArray.Length - 1]).Split('.')[0];

                            //check tax file coll for the transferfilename that matches the tax file being transferred to
                            if (fileName.ToLower().Equals(info.DisplayName.ToLower()))
                            {
                                // Only the first matching DisplayName is chosen; later duplicates
                                // are ignored.
                                indexFound = true;
                                index = i;
                            }
                        }

                        var taxFile = new TaxReturnFilterInfo(info.DisplayName, info.ModDate, info.FileName);
                        TaxFileCollection.Add(taxFile);
                        i++;
                    }

                    // Selection is assigned after the loop because the matched row must already be
                    // in the collection.
                    if (indexFound)
                    {
                        //preselect row from fileName that matches in datacontext TransferFileName
                        viewModel.UserSelectedTransferFileFromGridView = TaxFileCollection.ElementAt(index);
                    }
                    else
                    {
                        //always select the first one so user does not have to on transfer tab
                        viewModel.UserSelectedTransferFileFromGridView = TaxFileCollection.First();
                    }                    
                }
                else
                {
                    // Display "No Files Found".
                    TaxFileCollection.Add(new TaxReturnFilterInfo("No Files Found", "", ""));
                }
            }
        }

        /// <summary>
        /// Collection of Tax Files to Display
        /// </summary>
        public ObservableCollection<TaxReturnFilterInfo> TaxFileCollection
        {
            get { return myTaxFileCollection; }
            set { myTaxFileCollection = value; }
        }
    }
}
