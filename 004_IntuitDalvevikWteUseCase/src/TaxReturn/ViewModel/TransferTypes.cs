namespace Intuit.Dalvevik.Wte.UseCase.TaxReturn.ViewModel
{
    /// <summary>
    /// One row of a transfer file list; rows without a file (placeholders) have an empty
    /// FullFileName.
    /// </summary>
    public class TaxReturnFilterInfo
    {
        public TaxReturnFilterInfo(string displayName, string modDate, string fullFileName)
        {
            DisplayName = displayName;
            ModDate = modDate;
            FullFileName = fullFileName;
        }

        public string DisplayName { get; private set; }
        public string ModDate { get; private set; }
        public string FullFileName { get; private set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }

    /// <summary>
    /// A transfer progress view.
    /// </summary>
    public interface ITaxReturnProgress
    {
        bool PDFTransfer { get; set; }
    }

    /// <summary>
    /// State of the search for last year's returns.
    /// </summary>
    public enum SearchOperationState
    {
        NotStarted,
        Searching,
        Ended
    }

    /// <summary>
    /// The step of the transfer wizard shown.
    /// </summary>
    public enum TransferStep
    {
        SelectFile,
        Progress,
        ReportData
    }
}
