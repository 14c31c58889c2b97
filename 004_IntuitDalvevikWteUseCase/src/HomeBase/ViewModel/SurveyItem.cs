/*
 * Data holders for one survey question and its answer choices. SelectedItemChangedCommand records
 * whichever answer the view passes as the current selection.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Intuit.Dalvevik.Map.Mediator;

namespace Intuit.Dalvevik.Wte.UseCase.HomeBase.ViewModel
{
    public class SimpleNameValue
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class SurveyItem
    {

        #region Constructor

        public string Question { get; set; }
        public string QuestionID { get; set; }
        public ObservableCollection<SimpleNameValue> Answers { get; set; }
        public SimpleNameValue SelectedAnswer { get; set; }
        #endregion
        private RelayCommand<object> mySelectedItemChangedCommand;
        public ICommand SelectedItemChangedCommand
        {
            get { return mySelectedItemChangedCommand ?? (mySelectedItemChangedCommand = new RelayCommand<object>((o) => ExecuteSelectedItemChanged(o))); }
        }

        private void ExecuteSelectedItemChanged(object param)
        {
            // The "as" cast turns any parameter that is not a SimpleNameValue, including null,
            // into a cleared selection instead of an exception.
            SelectedAnswer = param as SimpleNameValue;
        }            
    }
}
