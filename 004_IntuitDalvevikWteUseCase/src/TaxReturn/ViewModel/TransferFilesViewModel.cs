using System.Collections.ObjectModel;
using System.Windows.Input;
using Intuit.Dalvevik.Map.Mediator;
using Intuit.Dalvevik.Map.UI.Wpf;
using Intuit.Dalvevik.Map.ViewModel;
using Intuit.Dalvevik.Wte.Service;
using Intuit.Dalvevik.Wte.Service.TaxDataModel;

namespace Intuit.Dalvevik.Wte.UseCase.TaxReturn.ViewModel
{
    /// <summary>
    /// The transfer of last year's return: the returns found, the one chosen, the transfer itself
    /// (published as the TransferTaxReturn command) and the report shown after its progress.
    /// </summary>
    public class TransferFilesViewModel : ViewModelBase
    {
        private bool myTransferFileSelected;
        private TaxReturnFilterInfo myUserSelectedTransferFile;
        private SearchOperationState mySearchState = SearchOperationState.NotStarted;
        private string myTransferReportDataBodyText;
        private TransferStep myStep = TransferStep.SelectFile;
        private RelayCommand myTransferCommand;

        public TransferFilesViewModel()
        {
            ReturnInfo = new ObservableCollection<ReturnInfo>();
        }

        public TransferFilesViewModel(ViewExecutionContext env) : this()
        {
        }

        public ObservableCollection<ReturnInfo> ReturnInfo { get; private set; }

        public bool TransferFileSelected
        {
            get { return myTransferFileSelected; }
            set { myTransferFileSelected = value; OnPropertyChanged("TransferFileSelected"); }
        }

        /// <summary>
        /// The row chosen in the file list; its file becomes the one to transfer.
        /// </summary>
        public TaxReturnFilterInfo UserSelectedTransferFileFromGridView
        {
            get { return myUserSelectedTransferFile; }
            set
            {
                myUserSelectedTransferFile = value;
                if (value != null && !string.IsNullOrEmpty(value.FullFileName))
                    TransferFilename = value.FullFileName;
                OnPropertyChanged("UserSelectedTransferFileFromGridView");
            }
        }

        public SearchOperationState SearchState
        {
            get { return mySearchState; }
            set { mySearchState = value; OnPropertyChanged("SearchState"); }
        }

        public string TransferFilename { get; set; }

        public string TransferReportDataBodyText
        {
            get { return myTransferReportDataBodyText; }
            set { myTransferReportDataBodyText = value; OnPropertyChanged("TransferReportDataBodyText"); }
        }

        public TransferReportData ReportData { get; private set; }

        public TransferStep Step
        {
            get { return myStep; }
            private set { myStep = value; OnPropertyChanged("Step"); }
        }

        public ICommand TransferCommand
        {
            get { return myTransferCommand ?? (myTransferCommand = new RelayCommand(() => Transfer(true), () => TransferFileSelected)); }
        }

        /// <summary>
        /// Transfers the given file without asking the user (an import chose it).
        /// </summary>
        public void PerformAutoTransfer(string fileName, string credentials)
        {
            TransferFilename = fileName;
            Transfer(false);
        }

        private void Transfer(bool askUser)
        {
            TransferTaxReturnEventArgs args = new TransferTaxReturnEventArgs(TransferFilename);
            args.AskUserForTransfer = askUser;
            // The progress follows only when the transfer handler accepted the file.
            object accepted = UseCaseMeditor.CommandMediator.Publish(WpfCommands.TransferTaxReturn, this, args);
            if (accepted is true)
                Step = TransferStep.Progress;
        }

        /// <summary>
        /// The progress view has finished: the report of what the chosen file brought over follows.
        /// </summary>
        public void TransferProgressCompleted()
        {
            ReportData = TaxReturnService.Instance.TransferReport;
            Step = TransferStep.ReportData;
        }

        /// <summary>
        /// Stops the search for returns when the wizard goes away.
        /// </summary>
        public void Release()
        {
            TaxReturnService.Instance.EndScanForTransferableReturns();
        }
    }
}
