// 替身：微信登录服务不可用，此窗口只提示改用手机号登录
using System.Windows;

namespace velvitra.UserComponent
{
    /// <summary>
    /// WxLogin.xaml 的交互逻辑
    /// </summary>
    public partial class WxLogin : Window
    {
        public WxLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The OK button only closes the window; nothing here signs the user in.
        /// </summary>
        private void ClickOk(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
