// 替代 HandyControl 的控件（此处的 NuGet 源没有 HandyControl）：只含本项目用到的成员。
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("https://handyorg.github.io/handycontrol", "HandyControl.Controls")]

namespace HandyControl.Controls
{
    public class TextBox : System.Windows.Controls.TextBox
    {
    }

    public class ScrollViewer : System.Windows.Controls.ScrollViewer
    {
    }

    /// <summary>
    /// This is a plain ContentControl, unlike HandyControl's, which plays a transition animation.
    /// </summary>
    public class TransitioningContentControl : System.Windows.Controls.ContentControl
    {
    }

    /// <summary>
    /// 附加属性：输入框为空时显示的提示文字（由 Themes/Theme.xaml 的 TextBoxBaseStyle 显示）
    /// </summary>
    public static class InfoElement
    {
        public static readonly DependencyProperty PlaceholderProperty = DependencyProperty.RegisterAttached(
            "Placeholder", typeof(string), typeof(InfoElement), new FrameworkPropertyMetadata(""));

        public static void SetPlaceholder(DependencyObject element, string value) => element.SetValue(PlaceholderProperty, value);

        public static string GetPlaceholder(DependencyObject element) => (string)element.GetValue(PlaceholderProperty);
    }
}
