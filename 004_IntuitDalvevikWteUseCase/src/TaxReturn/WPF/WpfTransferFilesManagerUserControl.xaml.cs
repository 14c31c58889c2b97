/*
 * Hosts the transfer-files screens and gives them a shared TransferFilesViewModel as DataContext,
 * built with the ViewExecutionContext when one is passed. On load it checks the import service for
 * a request to transfer last year's return automatically and, if set, starts that transfer with
 * the selected file name and credentials. On unload it clears the view model's return list and
 * releases the view model.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using Intuit.Dalvevik.Map.ViewModel;
using Intuit.Dalvevik.Wte.UseCase.TaxReturn.ViewModel;
using Intuit.Dalvevik.Wte.Service.TaxDataModel;
using Intuit.Dalvevik.Map.Factory;
using Intuit.Dalvevik.Wte.Service.Import;


using Intuit.Dalvevik.Wte.Service;

namespace Intuit.Dalvevik.Wte.UseCase.TaxReturn.WPF
{
    /// <summary>
    /// Interaction logic for WpfTransferFilesManagerUserControl.xaml
    /// </summary>
    public partial class WpfTransferFilesManagerUserControl : System.Windows.Controls.UserControl
    {
        #region Constuctors
        public WpfTransferFilesManagerUserControl()
        {
            InitializeComponent();

            TransferFilesViewModel theViewModel = new TransferFilesViewModel();
            this.DataContext = theViewModel;
        }

        public WpfTransferFilesManagerUserControl(ViewExecutionContext env)
        {
            InitializeComponent();

            TransferFilesViewModel theViewModel = new TransferFilesViewModel(env);
            this.DataContext = theViewModel;
        }

        #endregion

        #region KRMP_FRMWK Supporting Methods

        /// <summary>
        /// The return list is cleared before Release so the next screen that loads starts without
        /// earlier scan results.
        /// </summary>
        private void OnUnloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            TransferFilesViewModel theViewModel = this.DataContext as TransferFilesViewModel;
            if (theViewModel != null)
            {
                if (theViewModel.ReturnInfo != null)
                {
                    theViewModel.ReturnInfo.Clear();
                }
                theViewModel.Release();
                theViewModel = null;
            }
        }

        private void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Check if we have a autotransfer for lead transfer
            TransferFilesViewModel theViewModel = this.DataContext as TransferFilesViewModel;
            // TryResolve can return null, so the null check lets loading go on without automatic
            // transfer when no import service is registered.
            IImportService importService = Ioc.TryResolve<IImportService>();
            if (importService != null && importService.UseLeadByQuickBooks && importService.LeadByQBContext.TransferLastYearReturn)
            {
                theViewModel.PerformAutoTransfer(importService.LeadByQBContext.SelectedLastYearTaxFileInfo.FileName, importService.LeadByQBContext.SelectedLastYearTaxFileInfo.Credentials);
            }
        }

        #endregion
    }
}
