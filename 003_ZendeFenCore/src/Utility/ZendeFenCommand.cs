/*
 * An ICommand that wraps caller-supplied delegates: Execute forwards the parameter to the action,
 * and CanExecute asks the optional predicate.
 */
using System;
using System.Windows.Input;

namespace ZendeFen.Core.Utility
{
    public class ZendeFenCommand : ICommand
    {
        private readonly Func<object, bool> _canExecute;
        private readonly Action<object> _execute;

        public ZendeFenCommand(Action<object> execute)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");
            this._execute = execute;
        }

        /// <summary>
        /// The chained constructor receives a non-null lambda, so a null execute is caught only by
        /// the check in this body.
        /// </summary>
        public ZendeFenCommand(Action execute)
            : this(o=>execute())
        {
            if (execute == null)
                throw new ArgumentNullException("execute");
        }

        public ZendeFenCommand(Action<object> execute, Func<object, bool> canExecute)
            : this(execute)
        {
            if (canExecute == null)
                throw new ArgumentNullException("canExecute");
            this._canExecute = canExecute;
        }

        /// <summary>
        /// Both delegates are wrapped in lambdas before chaining, so the null checks in this body
        /// are the ones that reject null arguments.
        /// </summary>
        public ZendeFenCommand(Action execute, Func<bool> canExecute)
            :this(o => execute(), o=>canExecute())
        {
            if (execute == null)
                throw new ArgumentNullException("execute");
            if (canExecute == null)
                throw new ArgumentNullException("canExecute");
        }

        /// <summary>
        /// No code in this class raises this event, so bound controls are not told when the
        /// predicate's answer changes.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            // Without a predicate the command can always run.
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
