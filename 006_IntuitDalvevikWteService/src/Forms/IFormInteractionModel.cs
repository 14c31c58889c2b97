using System;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// A form model that reports changed field values.
    /// </summary>
    public interface IFormInteractionModel
    {
        event EventHandler<FormFieldValueEventArgs> FieldValueChanged;
    }
}
