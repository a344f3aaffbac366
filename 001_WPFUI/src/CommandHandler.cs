/*
 * Wraps a parameterless action as a WPF command whose enabled state is fixed when it is built;
 * CanExecute returns that flag and Execute ignores its parameter.
 */
using System;
using System.Windows.Input;

namespace WPFUI
{
    public class CommandHandler : ICommand
    {
        private readonly Action _action;
        private readonly bool _canExecute;

        public CommandHandler(Action action, bool canExecute)
        {
            _action = action;
            _canExecute = canExecute;
        }

        // CanExecute never changes, so there is nothing to raise.
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return _canExecute;
        }

        public void Execute(object parameter)
        {
            // This does not check _canExecute itself; WPF command sources consult CanExecute
            // before calling it.
            _action();
        }
    }
}
