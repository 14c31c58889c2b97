using System;
using AccountingMethod = Interop.QuickBooks.Application.AccountingBasisType;

namespace Intuit.Dalvevik.Wte.Service.Import.QuickBooks
{
    /// <summary>
    /// QueryParams is used to encapsulate all parameters to QuickBooks Data query API's
    /// This is used to create a mock implementation of the Data API for unit testing.
    /// </summary>
    public class QueryParams
    {
        /// <summary>
        /// start date of activity
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// end date of activity
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Accounting method to be used for query activity
        /// </summary>
        public AccountingMethod AccountingMethod { get; set; }

        //for CPP and Premier upgraded data, we need to be able to split Accounts by Data Source.

        /// <summary>
        /// Mixed data files, for example data from CPP and Premier upgraded data, Can have same QuickBooks Account in more then one data sources,
        /// this field can be used to split Data based on data source. 
        /// 
        /// Next SplitOrder to use for multi-call data queries
        /// </summary>
        public int NextSplitOrder { get; set; }
        /// <summary>
        /// Maximum call splits for data queries
        /// </summary>
        public int MaxSplitOrder { get; set; }
    }
}
