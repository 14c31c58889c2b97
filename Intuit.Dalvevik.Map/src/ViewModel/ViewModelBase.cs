using System.ComponentModel;

namespace Intuit.Dalvevik.Map.ViewModel
{
    /// <summary>
    /// Base of the view models: property change notification and the designer check.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool IsInDesignMode
        {
            get
            {
#if WINDOWS
                return DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject());
#else
                return false;
#endif
            }
        }
    }

    /// <summary>
    /// The context a view is executed in, handed from the host to the view model it creates.
    /// </summary>
    public class ViewExecutionContext
    {
    }
}
