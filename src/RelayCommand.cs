/*
 * Wraps an execute delegate and an optional predicate as an ICommand, passing each command
 * parameter to them.
 */
namespace App
{

    public sealed partial class RelayCommand : System.Windows.Input.ICommand
    {

        private readonly System.Action<object> _execute;

        private readonly System.Predicate<object> _canExecute;

        public RelayCommand(System.Action<object> execute) : this(execute, ObjectPredicateHolder.Predicate)
        {
        }

        public RelayCommand(System.Action<object> execute, System.Predicate<object> canExecute)
        {
            // Throws ArgumentNullException when execute is the same instance as
            // ObjectActionHolder.Action.
            if (object.ReferenceEquals(execute, ObjectActionHolder.Action))
                throw new System.ArgumentNullException(ResourceStrings.ReadString(21215));
            _execute = execute;
            _canExecute = canExecute;
        }

        /// <summary>
        /// Subscriptions go to helper calls rather than being stored here.
        /// </summary>
        public event System.EventHandler CanExecuteChanged
        {
            add { Holder082.Invoke(value); }
            remove { StaticHolder025.Invoke(value); }
        }

        public bool CanExecute(object parameters)
        {
            // A null predicate means the command can always run.
            return _canExecute == null || _canExecute(parameters);
        }

        public void Execute(object parameters)
        {
            // CanExecute is not checked before running.
            SingletonHolder141.Invoke(_execute, parameters);
        }

    }
}
