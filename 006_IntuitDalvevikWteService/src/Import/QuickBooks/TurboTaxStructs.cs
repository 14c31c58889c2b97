using System;
using System.Collections.Generic;
using Interop.QuickBooks.Application;
using AccountingMethod = Interop.QuickBooks.Application.AccountingBasisType;

namespace Intuit.Dalvevik.Wte.Service.Import.QuickBooks
{
    /// <summary>
    /// Basic TurboTax company info struct 
    /// </summary>
    public class CompanyInfo
    {
        public string CompanyName { get; set; }

        public string FileName { get; set; }
             
        public string FileLocation { get; set; }

        public string FilePath { get; set; }

        public string DisplayName { get; set; }

        public DateTime LastModifiedDate { get; set; }

        public int FirstMonthIncomeTaxYear { get; set; }

        public string TaxForm { get; set; }

        public string CompanyLegalName { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string ZipCode { get; set; }

        public string Phone { get; set; }

        public string Fax { get; set; }

        public string EMail { get; set; }

        public string EIN { get; set; }

        /// <summary>
        /// Basis used when querying activity for this company.
        /// </summary>
        public AccountingMethod AccountingBasis { get; set; }

    }

    /// <summary>
    /// Chart-of-accounts entry from the accounting data, with its tax line assignment.
    /// </summary>
    public class Account
    {
        #region Properties


        public string ListID { get; set; }


        public int Number { get; set; }


        public string Name { get; set; }


        public QBAccountType Type { get; set; }


        public string FullName { get; set; }


        public string Description { get; set; }


        public bool IsActive { get; set; }


        public double Amount { get; set; }

        /// <summary>
        /// Tax line mapped to the account; may be unset when no mapping was made.
        /// </summary>
        public TaxLine TaxLine { get; set;  }

        public bool TLAWasDoneInTurboTax { get; set; }
        public AccountSplitType PendingSplitType { get; set; }

        /// <summary>
        /// Other accounts tied to this one, such as split pieces of the same account.
        /// </summary>
        public IList<Account> RelatedAccounts { get; set; }

        /// <summary>
        /// Data source Splitorder , see comment in querParams - NextSplitOrder
        /// </summary>
        public int SplitOrder { get; set; }

        #endregion

    }

    /// <summary>
    /// Tax line identified by numeric ID; Name is for display.
    /// </summary>
    public class TaxLine
    {

        public int ID { get; set; }


        public string Name { get; set; }

    }

    /// <summary>
    /// Helper struct to hold Account Synonym verification
    /// This data row is indexed by QuickBooks Version and Tax Form Entities.
    /// </summary>
    public class TaxLineSynonymRow
    {
        //DisplayName
        public string Name { get; set; }
        //List of keywords that must exist in the QuickBooks Account to match
        public List<string> KeyWords { get; set; }
        //QuickBooks Account Type 
        public QBAccountType AccountType { get; set; }
        //Dictionary of  QuickBooks Version and Corresponding  TLA to match
        public IDictionary<string, int> TaxLineIDList { get; set; }
    }
}
