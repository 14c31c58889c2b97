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

    /// <summary>
    /// What the transferred return already holds, as shown in the transfer report.
    /// </summary>
    public class TransferReportData
    {
        public string TaxPayerFirstName { get; set; }
        public string TaxPayerLastName { get; set; }
        public string SpouseFirstName { get; set; }
        public string SpouseLastName { get; set; }
        public string Address { get; set; }
        public string CityStateZip { get; set; }
        public string FilingStatus { get; set; }
        public string Dependents { get; set; }
        public string FormsEnteredOrImported { get; set; }
        public string DeductionsTaken { get; set; }
        public string Credits { get; set; }
        public string FederalRefund { get; set; }
        public string FederalBalanceDue { get; set; }

        public string TaxPayerFullName()
        {
            return (TaxPayerFirstName + " " + TaxPayerLastName).Trim();
        }

        public bool HasSpouseName()
        {
            return !string.IsNullOrEmpty(SpouseFullName());
        }

        public string SpouseFullName()
        {
            return (SpouseFirstName + " " + SpouseLastName).Trim();
        }
    }
}
