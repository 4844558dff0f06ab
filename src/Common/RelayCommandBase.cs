using System;
using System.Windows.Input;

namespace velvitra.Common
{
    public class RelayCommandBase : ICommand
    {
        public Func<object, bool> DoCanExcute { get; set; }

        public Action<object> DoExcute { get; set; }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return DoCanExcute == null || DoCanExcute(parameter);
        }

        public void Execute(object parameter)
        {
            DoExcute?.Invoke(parameter);
        }
    }
}
