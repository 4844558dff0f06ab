/*
 * Creates one WebBrowser and places it in the target. It is appended to a Panel's children, or set
 * as a Decorator's only child in place of any existing one; for any other element type it is
 * created but placed nowhere.
 */
using System.Windows;
using System.Windows.Controls;

namespace velvitra.Utils
{
    /// <summary>
    /// 在目标元素的位置放一个 WebBrowser
    /// </summary>
    public class WebBrowserOverlay
    {
        public WebBrowser WebBrowser { get; } = new WebBrowser();

        public WebBrowserOverlay(FrameworkElement target)
        {
            if (target is Panel panel)
            {
                panel.Children.Add(WebBrowser);
            }
            else if (target is Decorator decorator)
            {
                decorator.Child = WebBrowser;
            }
        }
    }
}
