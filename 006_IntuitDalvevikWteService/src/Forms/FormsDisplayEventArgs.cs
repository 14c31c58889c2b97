using System;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// Data structure to pass IFormsDisplayService events.
    /// </summary>
    public class FormsDisplayEventArgs : System.EventArgs
    {
        #region Properties

        /// <summary>
        /// Gets or sets the FormTemplateAddress.
        /// </summary>
        /// <value>FormTemplateAddress value.</value>
        public string FormTemplateAddress { get; set; }
        
        /// <summary>
        /// Gets or sets the FormCopyAddress.
        /// </summary>
        /// <value>FormCopyAddress value.</value>
        public string FormCopyAddress { get; set; }

        /// <summary>
        /// Gets or sets the FieldIndex.
        /// </summary>
        /// <value>FieldIndex value.</value>
        public int FieldIndex { get; set; }

        /// <summary>
        /// Gets or sets the ElementIndex.
        /// </summary>
        /// <value>ElementIndex value.</value>
        public int ElementIndex { get; set; }

        /// <summary>
        /// Gets or sets the DynamicLinkFormTemplateAddress.
        /// </summary>
        /// <value>DynamicLinkFormTemplateAddress value.</value>
        public string DynamicLinkFormTemplateAddress { get; set; }

        /// <summary>
        /// Gets or sets the DisplayName.
        /// </summary>
        /// <value>DisplayName value.</value>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the Display Type.
        /// </summary>
        /// <value>ShowAsPopup value.</value>
        public bool ShowAsPopup { get; set; }

        /// <summary>
        /// Gets or sets the zoomed in object attributes, if any.
        /// </summary>
        /// <value>QuickZoomObject value.</value>
        public QuickZoomAttributes QuickZoomObject { get; set; }

        /// <summary>
        /// Gets or sets the IsInError flag, if the focused field is in error.
        /// </summary>
        /// <value>IsInError value.</value>
        public bool IsInError { get; set; }


        /// <summary>
        /// Gets or sets the FederalForm id.
        /// </summary>
        /// <value>FederalForm Id value.</value>
        public string FormID { get; set; }

        #endregion
    }
}
