using System;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// Event args to carry data to drive itemization display.
    /// </summary>
    public class ItemizationDisplayEventArgs : System.EventArgs
    {
        #region Fields
        /// <summary>
        /// FormAddress, FieldIndex and ElementIndex together locate the field whose itemization is
        /// shown.
        /// </summary>
        private string myFormAddress;
        private int myFieldIndex;
        private int myElementIndex;
        #endregion //Fields
        #region Properties

        /// <summary>
        /// Gets or sets the FormAddress.
        /// </summary>
        /// <example>/Forms/IRS1040/f1040a/i572002</example>
        public string FormAddress
        {
            get { return myFormAddress; }
            set { myFormAddress = value; }
        }

        /// <summary>
        /// Gets or sets the FieldIndex.
        /// </summary>
        public int FieldIndex
        {
            get { return myFieldIndex; }
            set { myFieldIndex = value; }
        }

        /// <summary>
        /// Gets or sets the ElementIndex.
        /// </summary>
        public int ElementIndex
        {
            get { return myElementIndex; }
            set { myElementIndex = value; }
        }
        #endregion // Properties 
    }
}
