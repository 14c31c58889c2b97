namespace Intuit.Dalvevik.Wte.Service.Filing
{
    /// <summary>
    /// Values are fixed at construction because the setters are private.
    /// </summary>
    public class FormFieldAddress
    {
        /// <summary>
        /// FormFieldAddress constructor
        /// </summary>
        public FormFieldAddress(string formId, string fieldId, int elementIndex)
        {
            FormId = formId;
            FieldId = fieldId;
            ElementIndex = elementIndex;
        }

        /// <summary>
        /// Attribute represents formId for a field
        /// </summary>
        public string FormId { get; private set; }

        /// <summary>
        /// Attribute represents fieldId
        /// </summary>
        public string FieldId { get; private set; }

        /// <summary>
        /// Attribute represents elementIndex in case of collection
        /// </summary>
        public int ElementIndex { get; private set; }

        /// <summary>
        /// Counts as empty when either the form or the field id is null or "", so callers can
        /// reject an address that cannot name a real field. ElementIndex is not checked, so index 0
        /// does not make it empty.
        /// </summary>
        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(FieldId) || string.IsNullOrEmpty(FormId);
        }
    }
}
