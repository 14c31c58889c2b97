/*
 * Event data for a tax return transfer, holding a file name and two flags that can be read and
 * changed after construction.
 */
namespace Intuit.Dalvevik.Wte.UseCase
{
    using System;

    public class TransferTaxReturnEventArgs : EventArgs
    {
        bool myTransferYearOverYear;

        /// <summary>
        /// Starts as an empty string rather than null, so a reader gets a string until a name is
        /// set.
        /// </summary>
        string myFileName = string.Empty;

        /// <summary>
        /// Defaults to true, while the year-over-year flag defaults to false.
        /// </summary>
        bool myAskUserForTransfer = true;

        public TransferTaxReturnEventArgs()
        {
        }

        public TransferTaxReturnEventArgs(string fileName)
        {
            FileNameToTransfer = fileName;
        }

        public string FileNameToTransfer
        {
            get { return myFileName; }
            set { myFileName = value; }
        }

        public bool TransferYearOverYear
        {
            get { return myTransferYearOverYear; }
            set { myTransferYearOverYear = value; }
        }

        public bool AskUserForTransfer
        {
            get { return myAskUserForTransfer; }
            set { myAskUserForTransfer = value; }
        } 
    }
}
