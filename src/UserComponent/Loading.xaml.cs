/*
 * A user control that shows a status message; loadingText replaces the text of its tb_text block
 * with the given string.
 */
using System.Windows;
using System.Windows.Controls;

namespace velvitra.UserComponent
{
    /// <summary>
    /// Loading.xaml 的交互逻辑
    /// </summary>
    public partial class Loading : UserControl
    {
        public Loading()
        {
            InitializeComponent();
        }

        public async void loadingText(string text) {
            tb_text.Text = text;
        }
    }
}
