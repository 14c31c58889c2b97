using System;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// Field Descriptor provides an unique way to address a single field
    /// within the tax data model hierarchy
    /// </summary>
    public class FieldDescriptor
    {
        // *********************************************************************
        //                              PROPERTIES
        // *********************************************************************
        #region Properties

        /// <summary>
        /// Gets or sets the form address
        /// This address will comply with what is described at 
        /// ITaxDataService GetTaxDataItem
        /// and SetTaxDataItem
        /// </summary>
        public string FormAddress
        {
            // FormAddress, FieldIndex and ElementIndex together address one field; FieldName is
            // descriptive.
            get; set; 
        }

        /// <summary>
        /// Gets or sets the Field Index
        /// </summary>
        public int FieldIndex
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Element Index
        /// </summary>
        public int ElementIndex
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Field Name
        /// </summary>
        public string FieldName
        {
            get; set;
        }
        #endregion
    }
}
