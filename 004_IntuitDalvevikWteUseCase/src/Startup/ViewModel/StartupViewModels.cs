using System.Collections.Generic;
using Intuit.Dalvevik.Map.ViewModel;
using Intuit.Dalvevik.Wte.Kernel;
using Intuit.Dalvevik.Wte.Service.Entitlement;

namespace Intuit.Dalvevik.Wte.UseCase.Startup.ViewModel
{
    /// <summary>
    /// The licence dialog: the program runs only once a licence key is accepted by the
    /// entitlement service.
    /// </summary>
    public class LicenseViewModel : ViewModelBase
    {
        private static bool sLicenseAccepted;
        private string myMessage;

        /// <summary>
        /// The dialog shows until a licence key has been accepted.
        /// </summary>
        public static bool IsShowLicense()
        {
            return !sLicenseAccepted;
        }

        public string LicenseKey { get; set; }

        public string Message
        {
            get { return myMessage; }
            private set { myMessage = value; OnPropertyChanged("Message"); }
        }

        /// <summary>
        /// Asks the entitlement service to accept the key; tells the user when it is refused.
        /// </summary>
        public bool Accept()
        {
            sLicenseAccepted = !string.IsNullOrEmpty(LicenseKey) && EntitlementService.Instance.ActivateLicense(LicenseKey);
            Message = sLicenseAccepted ? string.Empty : "The licence key was not accepted.";
            return sLicenseAccepted;
        }
    }

    /// <summary>
    /// The tax developers' choice of the form set folder to run with.
    /// </summary>
    public class TaxDevGroupSelectionViewModel : ViewModelBase
    {
        public TaxDevGroupSelectionViewModel()
        {
            FormPathItems = new List<string>(TaxDevTools.FormPaths);
        }

        public IList<string> FormPathItems { get; private set; }

        public string SelectedFormPathItem { get; set; }

        public bool IsOnlyOneFormPathItem()
        {
            return FormPathItems.Count == 1;
        }

        public void LaunchWithOnlyFormPathItem()
        {
            Launch(FormPathItems[0]);
        }

        public void Launch(string formPath)
        {
            TaxDevTools.SelectedFormPath = formPath;
        }
    }
}
