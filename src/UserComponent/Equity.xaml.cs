/*
 * A user control whose button reports closure to its owner by invoking the closeLogin callback
 * with an empty string, so the owner must assign closeLogin before the button is clicked.
 */
using System.Windows;
using System.Windows.Controls;

namespace velvitra.UserComponent
{
    /// <summary>
    /// Equity.xaml 的交互逻辑
    /// </summary>
    public partial class Equity : UserControl
    {
        public CloseLogin? closeLogin;

        public delegate void CloseLogin(string value1);

        public Equity()
        {
            InitializeComponent();
        }

        private void TransData(string u)
        {
            closeLogin.Invoke(u);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            TransData("");
        }
    }
}
