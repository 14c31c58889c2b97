using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Shapes;

using Intuit.Dalvevik.Wte.UseCase.TaxReturn;
using Intuit.Dalvevik.Wte.UseCase.TaxReturn.ViewModel;
using Intuit.Dalvevik.Wte.Service.TaxDataModel;

using System.Collections.ObjectModel;
using System.Windows.Markup;
using IOPath = System.IO.Path;
using Intuit.Dalvevik.Wte.Service;

namespace Intuit.Dalvevik.Wte.UseCase.TaxReturn.WPF.Personal
{
	/// <summary>
	/// Interaction logic for WpfTransferFilesUserControl.xaml
	/// </summary>
	public partial class WpfTransferFilesUserControl : System.Windows.Controls.UserControl
	{
        #region Variables
        // For Properties
        private ObservableCollection<TaxReturnFilterInfo> myTaxFileCollection;
        #endregion


        /// <summary>
        /// Default Constructor
        /// </summary>
        public WpfTransferFilesUserControl()
        {
            // Create the InitializeComponent
            this.InitializeComponent();

            // The setter raises no change notification, so the list bound through ElementName
            // depends on this instance being set once here and only changed in place afterwards.
            this.TaxFileCollection = new ObservableCollection<TaxReturnFilterInfo>();

            // Hook up my Loaded and Unloaded functions
            this.Loaded += new RoutedEventHandler(WpfTransferFilesUserControl_Loaded);
            this.Unloaded += new RoutedEventHandler(WpfTransferFilesUserControl_Unloaded);

            TransferListView.SelectionChanged += new SelectionChangedEventHandler(TransferListView_SelectionChanged);
        }

        // Keep this private because we should only update the
        // tax file list when we are asked - we should not 
        // automatically update the list ourselves not knowing
        // when the scan operation will complete
        private TaxReturnFilterInfo mySearchingItem = new TaxReturnFilterInfo("Searching for tax files...", String.Empty, String.Empty);

        #region user control Methods   

        /// <summary>
        /// Placeholder rows ("Searching..." or "No Tax Files Found") have an empty FullFileName and
        /// clear TransferFileSelected. When several items are added at once, the last one decides.
        /// </summary>
        internal void TransferListView_SelectionChanged(Object sender, SelectionChangedEventArgs e)
        {
            // Check if a this was "double clicked" or if we have a Transfer Button
            TransferFilesViewModel theViewModel = this.DataContext as TransferFilesViewModel;
            if( theViewModel != null )
            {
                foreach (Object theObject in e.AddedItems)
                {
                    // A null file name means the user selected one of the selection
                    // strings : "Searching... " or "No Tax Files..."
                    if (String.IsNullOrEmpty(((TaxReturnFilterInfo)theObject).FullFileName))
                    {
                        theViewModel.TransferFileSelected = false;
                    }
                    else
                    {
                        theViewModel.TransferFileSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Lists the returns already known, then starts the search for last year's returns.
        /// </summary>
        internal void WpfTransferFilesUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again when the control is re-added to the tree, so the collection
            // is cleared first to keep rows from repeating.
            TaxFileCollection.Clear();
            PopulateTransferableReturnsList();
            TaxReturnService.Instance.BeginScanForTransferableReturns(ScanForTaxReturnsHandler);
        }

        /// <summary>
        /// Ends the scan when the control leaves the tree.
        /// </summary>
        internal void WpfTransferFilesUserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Make sure the asynchronised operation is stopped before
            // leaving this control
            TaxReturnService.Instance.EndScanForTransferableReturns();
        }

        /// <summary>
        /// Scan callbacks may arrive off the UI thread. BeginInvoke queues them on the dispatcher
        /// so the collections are touched only on the UI thread, in arrival order.
        /// </summary>
        private void ScanForTaxReturnsHandler(ReturnInfo taxReturn)
        {
            // Need to make sure this is surely executed on correct thread
            this.Dispatcher.BeginInvoke(new Action<ReturnInfo> (ScanForTaxReturnsHandlerImpl), System.Windows.Threading.DispatcherPriority.Normal, taxReturn);
        }

        /// <summary>
        /// A non-null return is one found file. Null signals that the scan has ended.
        /// </summary>
        internal void ScanForTaxReturnsHandlerImpl(ReturnInfo taxReturn)
        {
            if(taxReturn != null)
            {
                TransferFilesViewModel theViewModel = this.DataContext as TransferFilesViewModel;
                if (theViewModel != null)
                {
                    // Skips returns already listed, so a file reported twice gives one row.
                    if (theViewModel.ReturnInfo.Contains(taxReturn) == false)
                    {
                        // The searching row is removed and re-added so it always stays the last
                        // row.
                        if (this.TaxFileCollection.Contains(this.mySearchingItem))
                        {
                            this.TaxFileCollection.Remove(this.mySearchingItem);
                        }
                        theViewModel.ReturnInfo.Add(taxReturn);
                        TaxFileCollection.Add(new TaxReturnFilterInfo( taxReturn.DisplayName, 
                                                                       taxReturn.ModDate, 
                                                                       taxReturn.FileName));
                        TaxFileCollection.Add(this.mySearchingItem);
                    }
                }
            }
            else
            {
                // At scan end the searching row goes away. "No Tax Files Found" is added only when
                // no row remains, so the list is never empty.
                if (this.TaxFileCollection.Contains(this.mySearchingItem))
                {
                    this.TaxFileCollection.Remove(this.mySearchingItem);
                }
                TransferFilesViewModel theViewModel = this.DataContext as TransferFilesViewModel;
                if (theViewModel != null)
                {
                    theViewModel.SearchState = SearchOperationState.Ended;
                }
                if (TaxFileCollection.Count == 0)
                {
                    TaxFileCollection.Add(new TaxReturnFilterInfo("No Tax Files Found", String.Empty, String.Empty));
                }
            }
        }

        /// <summary>
        /// Fills rows from returns the view model already holds, then appends the searching row for
        /// the scan still to come.
        /// </summary>
        internal void PopulateTransferableReturnsList()
        {
            TransferFilesViewModel theViewModel = this.DataContext as TransferFilesViewModel;
            if (theViewModel != null)
            {
                if (theViewModel.ReturnInfo.Count > 0)
                {
                    foreach (ReturnInfo returnInfo in theViewModel.ReturnInfo)
                    {
                        TaxFileCollection.Add(new TaxReturnFilterInfo(  returnInfo.DisplayName,
                                                                        returnInfo.ModDate,
                                                                        returnInfo.FileName));
                    }

                    // This will show the first selected when transfer file dialog opens
                    theViewModel.UserSelectedTransferFileFromGridView = TaxFileCollection.First();
                }
                else
                {
                    // With no known returns, nothing is selected and the transfer stays disabled.
                    theViewModel.TransferFileSelected = false;
                }
            
                // Add the Tax File Search Control
                TaxFileCollection.Add(mySearchingItem);
            }
        }
        #endregion

        #region Properties
        public ObservableCollection<TaxReturnFilterInfo> TaxFileCollection
        {
            get
            {
                return this.myTaxFileCollection;
            }
            set
            {
                this.myTaxFileCollection = value;
            }
        }

        #endregion

    }
}
