namespace Intuit.Dalvevik.Wte.Service.Import
{
    /// <summary>
    /// Last year's return chosen during an import, and the password that opens it.
    /// </summary>
    public class LastYearTaxFileInfo
    {
        public string FileName { get; set; }
        public string Credentials { get; set; }
    }

    /// <summary>
    /// State of an import led by the accounting program.
    /// </summary>
    public class LeadByQBContext
    {
        public bool TransferLastYearReturn { get; set; }
        public LastYearTaxFileInfo SelectedLastYearTaxFileInfo { get; set; }
    }

    public interface IImportService
    {
        bool UseLeadByQuickBooks { get; }
        LeadByQBContext LeadByQBContext { get; }
    }

    /// <summary>
    /// The import service: whether an import led by the accounting program is under way, and its
    /// context. None is under way until one is started.
    /// </summary>
    public class ImportService : IImportService
    {
        private readonly LeadByQBContext myContext = new LeadByQBContext();

        public bool UseLeadByQuickBooks { get; set; }

        public LeadByQBContext LeadByQBContext
        {
            get { return myContext; }
        }
    }
}
