/*
 * Holds the control shown in the home page's content area. Assigning ViewContent raises change
 * notification, so the bound view swaps to the new control.
 */
using System.Windows;
using System.Windows.Controls;
using Intuit.Dalvevik.Map;
using Intuit.Dalvevik.Map.ViewModel;

namespace Intuit.Dalvevik.Wte.UseCase.HomeBase.ViewModel
{
    public class HomeBaseViewModel : ViewModelBase
    {

        private UserControl myViewContent;

        public HomeBaseViewModel()
        {
        }

        public UserControl ViewContent
        {
            get
            {
                return myViewContent;
            }
            set
            {
                myViewContent = value;
                OnPropertyChanged("ViewContent");
            }
        }

    }
}
