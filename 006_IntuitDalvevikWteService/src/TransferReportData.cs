namespace Intuit.Dalvevik.Wte.Service
{
    /// <summary>
    /// What the transferred return already holds, as shown in the transfer report.
    /// </summary>
    public class TransferReportData
    {
        /// <summary>
        /// All properties must stay strings. TransferTaxReturn sets each one by reflection from the
        /// text field of the same name.
        /// </summary>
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
            // Trim drops the joining space when a part is missing: first null and last "Lee" gives
            // "Lee", and both missing gives "".
            return (TaxPayerFirstName + " " + TaxPayerLastName).Trim();
        }

        public bool HasSpouseName()
        {
            // True when either part of the spouse's name is present.
            return !string.IsNullOrEmpty(SpouseFullName());
        }

        public string SpouseFullName()
        {
            return (SpouseFirstName + " " + SpouseLastName).Trim();
        }
    }
}
