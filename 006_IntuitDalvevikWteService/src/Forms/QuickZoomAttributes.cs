namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// Data structure to pass IFormsDisplayService events.
    /// </summary>
    public class QuickZoomAttributes
    {
        /// <summary>
        /// Gets or sets the form copy's address for the formset at the end of quick zoom sequence. Required.
        /// </summary>
        public string FormCopyAddress { get; set; }

        /// <summary>
        /// Gets or sets the field index for the focused field at the end of quick zoom sequence. Optional.
        /// </summary>
        public int FieldIndex { get; set; }

        /// <summary>
        /// Gets or sets the element index for the focused field at the end of quick zoom sequence. Optional.
        /// </summary>
        public int ElementIndex { get; set; }
    }
}
