/*
 * Opens a window that hosts a web browser inside the BdBrowser element and navigates it to a fixed
 * page, with the given url text appended after the '#' fragment marker. Script error prompts are
 * suppressed each time a navigation completes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using velvitra.Utils;

namespace velvitra.UserComponent
{
    /// <summary>
    /// Creation.xaml 的交互逻辑
    /// </summary>
    public partial class Creation : Window
    {
        public Creation(string url)
        {
            InitializeComponent();
            var webBrowserOverlay = new WebBrowserOverlay(this.BdBrowser);
            var wb = webBrowserOverlay.WebBrowser;
            string url2 = "https://web.example/velvitra/index.html#" + url;
            
            wb.Navigate(new Uri(url2));

            wb.Navigated += (s, e) =>
            {
                //隐藏wenbrowser提示脚本错误信息
                Login.SuppressScriptErrors(wb, true);
            };
        }
    }
}
