using System;
using System.Windows.Input;

namespace Intuit.Dalvevik.Map.Mediator
{
    /// <summary>
    /// An ICommand that runs the given action; the optional predicate decides CanExecute.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action myExecute;
        private readonly Func<bool> myCanExecute;

        public RelayCommand(Action execute) : this(execute, null)
        {
        }

        public RelayCommand(Action execute, Func<bool> canExecute)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");
            myExecute = execute;
            myCanExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public bool CanExecute(object parameter)
        {
            return myCanExecute == null || myCanExecute();
        }

        public void Execute(object parameter)
        {
            myExecute();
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

        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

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
