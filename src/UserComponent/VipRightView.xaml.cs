/*
 * Code-behind for the VIP rights popup; besides loading its XAML, its close handler looks up the
 * open MainWindow among the application's windows and asks it to close the popup.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace velvitra.UserComponent;

public partial class VipRightView : UserControl
{
    public VipRightView()
    {
        InitializeComponent();
    }

    // 关闭vipRIGHTINTRODUCE弹窗
    private void Close(object sender, RoutedEventArgs e)
    {
        (Application.Current.Windows.Cast<Window>().FirstOrDefault(window => window is MainWindow) as MainWindow).CloseVipRight();
    }

    private void Border_MouseDown(object? sender, MouseButtonEventArgs e)
    {
    }
}
