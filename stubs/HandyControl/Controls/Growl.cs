// 替代 HandyControl 的 Growl（此处的 NuGet 源没有 HandyControl）：屏幕右上角的短暂通知，几秒后自行关闭，不阻塞调用者。
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace HandyControl.Controls
{
    public static class Growl
    {
        public static void Info(string message, string token = "") => Show(message, "#FF1675FE");

        public static void Success(string message, string token = "") => Show(message, "#FF2DB84D");

        public static void Warning(string message, string token = "") => Show(message, "#FFE9AF20");

        public static void Error(string message, string token = "") => Show(message, "#FFDB3340");

        /// <summary>
        /// The token is ignored and each message gets its own topmost window, which closes after
        /// three seconds; HandyControl routes messages by token to a registered Growl panel
        /// instead.
        /// </summary>
        private static void Show(string message, string color)
        {
            var window = new Window
            {
                WindowStyle = WindowStyle.None,
                AllowsTransparency = true,
                Background = Brushes.Transparent,
                ShowInTaskbar = false,
                ShowActivated = false,
                Topmost = true,
                SizeToContent = SizeToContent.WidthAndHeight,
                Content = new Border
                {
                    Background = (Brush)new BrushConverter().ConvertFromString(color),
                    CornerRadius = new CornerRadius(4),
                    Padding = new Thickness(16, 10, 16, 10),
                    Child = new TextBlock { Text = message, Foreground = Brushes.White, MaxWidth = 320, TextWrapping = TextWrapping.Wrap }
                }
            };
            window.Loaded += (s, e) =>
            {
                window.Left = SystemParameters.WorkArea.Right - window.ActualWidth - 20;
                window.Top = SystemParameters.WorkArea.Top + 20;
            };
            var timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(3) };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                window.Close();
            };
            window.Show();
            timer.Start();
        }
    }
}
