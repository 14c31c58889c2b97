using System;
using Intuit.Dalvevik.Wte.Service.TaxDataModel;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
    /// <summary>
    /// EventArgs for AddFormToTaxReturn.
    /// </summary>
    public class AddFormToTaxReturnEventArgs : System.EventArgs
    {
        /// <summary>
        /// When null, the handler must treat the current form as the target.
        /// </summary>
        private ContainerTemplate myTemplatetoCreate;

        /// <summary>
        /// Template to create. If null muist be addressed as current form.
        /// </summary>
        public Intuit.Dalvevik.Wte.Service.TaxDataModel.ContainerTemplate TemplateToCreate
        {
            get { return myTemplatetoCreate; }
            set { myTemplatetoCreate = value; }
        }
    }
}
