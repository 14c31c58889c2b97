using Intuit.Dalvevik.Wte.Service.TaxDataModel;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// Bundle of one tax data field: names, indexes, attribute flags, owning container copy and
    /// address.
    /// </summary>
    public class TaxDataItem
    {
        // *********************************************************************
        //                              PROPERTIES
        // *********************************************************************
        #region Properties

        /// <summary>
        /// Gets or sets the FormName.
        /// </summary>
        /// <value>FormName value.</value>
        public string FormName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FieldName.
        /// </summary>
        /// <value>FieldName value.</value>
        public string FieldName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ValueName.
        /// </summary>
        /// <value>ValueName value.</value>
        public string ValueName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the StatusName.
        /// </summary>
        /// <value>StatusName value.</value>
        public string StatusName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FullName.
        /// </summary>
        /// <value>FullName value.</value>
        public string FullName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FormFieldName.
        /// </summary>
        /// <value>FormFieldName value.</value>
        public string FormFieldName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FieldIndex of the taxdata field.
        /// </summary>
        /// <value>FieldIndex value.</value>
        public int FieldIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ElementIndex of the taxdata field.
        /// </summary>
        /// <value>ElementIndex value.</value>
        public int ElementIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ValueAttribs of the taxdata field.
        /// </summary>
        /// <value>ValueAttribs value.</value>
        public int ValueAttribs
        {
            // ValueAttribs is a raw integer of attribute flags, stored unchanged.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the TaxDataContainerCopy.
        /// </summary>
        /// <value>TaxDataContainerCopy value.</value>
        public ContainerCopy TaxDataContainerCopy
        {
            // The container copy holding this field; may be null when not resolved.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the FormAddress.
        /// </summary>
        /// <value>FormAddress value.</value>
        public string FormAddress
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the HasAssociatedInterview.
        /// </summary>
        /// <value>HasAssociatedInterview value.</value>
        public bool HasAssociatedInterview
        {
            // True when an interview screen backs this field.
            get;
            set;
        }
        #endregion
    }
}
