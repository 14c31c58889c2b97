namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// Flag for attributes of a field copy context.
    /// </summary>
    /// <remarks>Use this flags to track in a field copy, which contextual information
    /// a field copy supplies or has defaulted.</remarks>
    public class FieldCopyContextAttributes
    {
        #region Properties
        /// <summary>
        /// Field has an entered value.
        /// </summary>
        public bool IsUsed { get; set; }

        /// <summary>
        /// Field value has been rounded to the whole dollar.
        /// </summary>
        public bool IsApproximated { get; set; }

        /// <summary>
        /// Field was determined to be in error.
        /// </summary>
        public bool IsInError { get; set; }

        /// <summary>
        /// Field should be treated as an override.
        /// </summary>
        public bool IsOverriden { get; set; }

        /// <summary>
        /// Field is populated by an itemization field.
        /// </summary>
        public bool IsItemized { get; set; }

        /// <summary>
        /// Field is populated by a rule or calculation.
        /// </summary>
        public bool IsComputed { get; set; }

        /// <summary>
        /// Field is populated by a convert rather than a calculation.
        /// </summary>
        public bool IsConverted { get; set; }

        /// <summary>
        /// Field is populated with an imported value.
        /// </summary>
        public bool IsImported { get; set; }

        /// <summary>
        /// Field is populated with an drop assign value.
        /// </summary>
        public bool IsDropAssigned { get; set; }

        /// <summary>
        /// Field is populated with default value for the field.
        /// </summary>
        public bool IsCalcDefault { get; set; }
        #endregion
    }
}
