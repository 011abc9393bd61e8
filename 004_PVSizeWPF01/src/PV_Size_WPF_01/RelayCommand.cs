using System;
using System.Windows.Input;

namespace PV_Size_WPF_01
{
    /// <summary>
    /// A command that runs the given method. It can always execute, so CanExecuteChanged is never
    /// raised.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action execute;

        public RelayCommand(Action execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            execute();
        }
    }
}
