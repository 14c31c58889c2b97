using System;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// EventArgs containing all the context to uniquely identify a Form Field.
    /// </summary>
    public class FormFieldValueEventArgs : System.EventArgs
    {
        #region Properties
        /// <summary>
        /// The Form Address.
        /// </summary>
        public string FormAddress { get; set; }

        /// <summary>
        /// The Field Index.
        /// </summary>
        public int FieldIndex { get; set; }

        /// <summary>
        /// The Element Index.
        /// </summary>
        public int ElementIndex { get; set; }

        /// <summary>
        /// The Field Value.
        /// </summary>
        public object FieldValue { get; set; }

        /// <summary>
        /// The Field Value Indicator if can be edited.
        /// </summary>
        public bool FieldCanBeEdited { get; set; }

        /// <summary>
        /// The Field Value Indicator if can be overriden.
        /// </summary>
        public bool FieldCanBeOverriden { get; set; }

        /// <summary>
        /// Flag to indicate if the field can be approximated.
        /// </summary>
        public bool FieldCanBeApproximated { get; set; }
        #endregion
    }
}
