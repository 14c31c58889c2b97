using System;
using System.Windows.Input;

namespace Intuit.Dalvevik.Map.Mediator
{
    /// <summary>
    /// An ICommand that runs the given action; the optional predicate decides CanExecute.
    /// </summary>
    public class RelayCommand : RelayCommand<object>
    {
        public RelayCommand(Action execute) : this(execute, null)
        {
        }

        public RelayCommand(Action execute, Func<bool> canExecute)
            : base(execute == null ? null : new Action<object>(o => execute()), canExecute == null ? null : new Predicate<object>(o => canExecute()))
        {
        }
    }

    /// <summary>
    /// An ICommand whose action and predicate take the command parameter as T.
    /// </summary>
    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> myExecute;
        private readonly Predicate<T> myCanExecute;

        public RelayCommand(Action<T> execute) : this(execute, null)
        {
        }

        public RelayCommand(Action<T> execute, Predicate<T> canExecute)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");
            myExecute = execute;
            myCanExecute = canExecute;
        }

#if WINDOWS
        /// <summary>
        /// Raised when WPF asks its commands to query CanExecute again (after input and focus
        /// changes), so a bound control follows the predicate.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
#else
        public event EventHandler CanExecuteChanged;
#endif

        public bool CanExecute(object parameter)
        {
            return myCanExecute == null || myCanExecute(parameter == null ? default(T) : (T)parameter);
        }

        public void Execute(object parameter)
        {
            myExecute(parameter == null ? default(T) : (T)parameter);
        }
    }
}
