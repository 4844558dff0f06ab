// 替代 HandyControl 的 MessageBox（此处的 NuGet 源没有 HandyControl）：交给 WPF 的消息框，返回用户的选择。
using System.Windows;

namespace HandyControl.Controls
{
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText, string caption = "", MessageBoxButton button = MessageBoxButton.OK,
            MessageBoxImage icon = MessageBoxImage.None, MessageBoxResult defaultResult = MessageBoxResult.None)
        {
            // This shows WPF's system box, not HandyControl's styled window.
            return System.Windows.MessageBox.Show(messageBoxText, caption, button, icon, defaultResult);
        }
    }
}
