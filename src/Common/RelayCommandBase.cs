/*
 * Adapts two settable delegates to WPF's ICommand; the requery notices come from CommandManager,
 * not from this class.
 */
using System;
using System.Windows.Input;

namespace velvitra.Common
{
    public class RelayCommandBase : ICommand
    {
        public Func<object, bool> DoCanExcute { get; set; }

        public Action<object> DoExcute { get; set; }

        // 由 WPF 在界面状态变化时重新询问 CanExecute
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // An unset predicate means the command is always enabled, and an unset action makes
            // Execute do nothing.
            return DoCanExcute == null || DoCanExcute(parameter);
        }

        public void Execute(object parameter)
        {
            DoExcute?.Invoke(parameter);
        }
    }
}
