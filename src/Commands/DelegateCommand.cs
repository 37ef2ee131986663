using System;
using System.Windows.Input;

namespace ArmoryBrowser.Commands
{
    /// <summary>
    /// A command that runs the action it was created with, passing the command parameter on as a
    /// T. It can always execute, so CanExecuteChanged is never raised.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private Action<T> _execute;

        public DelegateCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
    }
}
