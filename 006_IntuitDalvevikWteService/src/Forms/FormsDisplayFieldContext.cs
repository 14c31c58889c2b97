using System.Collections.Generic;
using Intuit.Dalvevik.Wte.Service.Editing;
using System;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// Context information of a field displayed by IFormsDisplayService.
    /// </summary>
    public class FormsDisplayFieldContext
    {
        #region Fields
        /// <summary>
        /// Initialized to an empty list so readers never see null unless a caller sets it to null.
        /// </summary>
        private IList<KeyValuePair<string, string>> myPickListData = new List<KeyValuePair<string, string>>();
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the EditingDescriptor.
        /// </summary>
        public EditingDescriptor EditingDescriptor { get; set; }

        /// <summary>
        /// Gets or sets the FormTemplateAddress.
        /// </summary>
        public string FormTemplateAddress { get; set; }

        /// <summary>
        /// Gets or sets the FormCopyAddress.
        /// </summary>
        public string FormCopyAddress { get; set; }

        /// <summary>
        /// Gets or sets the FieldId.
        /// </summary>
        public string FieldId { get; set; }

        /// <summary>
        /// Gets or sets the BoxSetId.
        /// </summary>
        public string BoxSetId { get; set; }

        /// <summary>
        /// Gets or sets the FieldIndex.
        /// </summary>
        public int FieldIndex { get; set; }

        /// <summary>
        /// Gets or sets the ElementIndex.
        /// </summary>
        public int ElementIndex { get; set; }

        /// <summary>
        /// Gets or sets the DisplayName.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the DynamicLinkFormTemplateAddress.
        /// </summary>
        public string DynamicLinkFormTemplateAddress { get; set; }

        /// <summary>
        /// Gets or sets the Display Type.
        /// </summary>
        public bool ShowAsPopup { get; set; }

        /// <summary>
        /// Gets or sets whether the field can be edited.
        /// </summary>
        public bool CanEdit { get; set; }

        /// <summary>
        /// Gets or sets whether the field can be overriden.
        /// </summary>
        public bool CanOverride { get; set; }

        /// <summary>
        /// Gets or sets whether the field can be itemized.
        /// </summary>
        public bool CanItemize { get; set; }

        /// <summary>
        /// Gets or sets whether the field can be estimated.
        /// </summary>
        public bool CanEstimate { get; set; }

        /// <summary>
        /// Gets or sets whether the field holds personal identifiable information.
        /// </summary>
        public bool IsPII { get; set; }

        /// <summary>
        /// Gets or sets the QuickZoom link of the field.
        /// </summary>
        public FormsDisplayEventArgs QuickZoomLink { get; set; }

        /// <summary>
        /// Gets or sets the pick list data of the field.
        /// </summary>
        public IList<KeyValuePair<string, string>> PickListData
        {
            // The setter replaces the whole list and may store null.
            get { return myPickListData; }
            set { myPickListData = value; }
        }

        #endregion
    }
}
