/*
 * Wraps one year's name-to-amount dictionary and answers value lookups, deriving two summary
 * fields when they are not stored.
 */
using System.Collections.Generic;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    public class TaxHistoryYear
    {

        /// <summary>
        /// Created on first use and shared. It has no dictionary and no TaxYear, so every lookup
        /// falls through to the calculated cases.
        /// </summary>
        private static TaxHistoryYear sEmptyTaxYear = null;

        private Dictionary<string, double> myNameValuePairs;

        private string myTaxYear;

        public static TaxHistoryYear EmptyTaxYear
        {
            get
            {
                if (sEmptyTaxYear == null)
                {
                    sEmptyTaxYear = new TaxHistoryYear();
                }

                return sEmptyTaxYear;
            }
        }


        public TaxHistoryYear(Dictionary<string, double> inNameValuePairs)
        {
            // Keeps the caller's dictionary itself, so values that TaxHistoryData adds to that
            // year later show up here.
            myNameValuePairs = inNameValuePairs;

        }

        public TaxHistoryYear()
        {
        }

        public double GetValue(string fieldName)
        {

            // A stored value wins, even for a name that is also calculated below.
            if (myNameValuePairs != null)
            {
                if (myNameValuePairs.ContainsKey(fieldName))
                {
                    return myNameValuePairs[fieldName];
                }
            }

            double retVal = 0;

            //handle calculated fields
            switch (fieldName)
            {
                case "TotalTaxes":
                    // Each part goes through GetValue, so a missing part counts as 0. Tax 1000,
                    // AlternativeMinTax 0, TotalCredits 200 and OtherTaxes 50 give 850.
                    retVal = GetValue("Tax") + GetValue("AlternativeMinTax") - GetValue("TotalCredits") + GetValue("OtherTaxes");
                    break;
                case "RefundOrTaxesOwed":
                    //setup a negative if amount owed
                    double amountOwed = GetValue("AmountOwed");

                    // AmountOwed 300 gives -300; AmountOwed 0 with Refund 150 gives 150.
                    if (amountOwed > 0)
                    {
                        retVal = -1 * amountOwed;
                    }
                    else
                    {
                        retVal = GetValue("Refund");
                    }
                    break;
                // Unknown names yield 0 rather than an error.
                default:
                    retVal = 0;
                    break;
            }
            return retVal;
        }

        public string TaxYear
        {
            get
            {
                return myTaxYear;
            }
            set
            {
                myTaxYear = value;
            }
        }
    }
}
