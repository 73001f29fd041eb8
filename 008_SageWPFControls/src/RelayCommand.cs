/*
 * An ICommand that forwards Execute to a supplied delegate and, when given a predicate, lets that
 * predicate decide CanExecute; without one the command is always executable.
 */
using System;
using System.Windows.Input;

namespace Sage.WPF.Controls
{
    public class RelayCommand : ICommand
    {
        private readonly Action<object> ActionToExecute;
        private readonly Func<bool> CanInvoke;

        public RelayCommand(Action<object> actionToExecute) 
        {
            if (actionToExecute == null) 
            {
                throw new ArgumentNullException(nameof(actionToExecute));
            }
            ActionToExecute = actionToExecute;
        }

        public RelayCommand(Action<object> execute, Func<bool> canInvoke) 
            : this(execute) 
        {
            if (canInvoke == null) 
            {
                throw new ArgumentNullException(nameof(canInvoke));
            }
            CanInvoke = canInvoke;
        }

        public bool CanExecute(object parameters)
        {
            if(CanInvoke == null)
            {
                return true;
            }
            return CanInvoke(); 
        }

        /// <summary>
        /// Subscribers are passed on to CommandManager.RequerySuggested, so WPF re-queries
        /// CanExecute on its own input events as well as after RaiseCanExecuteChanged.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public void Execute(object parameters)
        {
            ActionToExecute(parameters);
        }

        public void RaiseCanExecuteChanged()
        {
            // This asks WPF to re-query every command tied to RequerySuggested, not only this one.
            CommandManager.InvalidateRequerySuggested();
        }
    }

    
}
