/*
 * Shows a list of assistants bound through AssistantVewModel. When one is clicked, it opens that
 * assistant's detail page through MainWindow.GoCreationPage, but first opens the login dialog
 * instead if no user id is stored.
 */
using velvitra.Api;
using velvitra.Models;
using velvitra.Utils;
using velvitra.ViewModels;
using HandyControl.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace velvitra.Views
{
    /// <summary>
    /// Assistant.xaml 的交互逻辑
    /// </summary>
    public partial class Assistant : Page
    {
        MainWindow _mainWindow = System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;
        public Assistant()
        {
            InitializeComponent();
            DataContext = new AssistantVewModel();
        }

        /// <summary>
        /// 点击智能助手
        /// </summary>
        private void ClickAssist(object sender, MouseButtonEventArgs e)
        {
            // The clicked element's DataContext is that list item's AssistantModel; a user id that
            // is blank after trimming counts as not logged in.
            AssistantModel assistantModel = (sender as FrameworkElement).DataContext as AssistantModel;
            //判断是否登录
            if (UserInfo.GetSettingString("userid").Trim().Length == 0)
            {
                _mainWindow.ClickLogin(null, null); 
            }
            else
            {
                GoAssist(assistantModel);
            }
        } 

        /// <summary>
        /// 跳转智能助手详情
        /// </summary>
        /// <param name="assistantModel"></param>
        private void GoAssist(AssistantModel assistantModel)
        {
            _mainWindow.GoCreationPage(assistantModel);
        }
    }
}
