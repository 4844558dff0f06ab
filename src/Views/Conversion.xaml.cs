/*
 * Lists documents bound through CreationModel. When one is clicked, it opens that document with
 * MainWindow.GoDocumentPage, but sends the user to the login dialog instead if no user id is
 * stored.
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
    /// Conversion.xaml 的交互逻辑
    /// </summary>
    public partial class Conversion : Page
    {
        MainWindow _mainWindow = System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;
        public Conversion()
        {
            InitializeComponent();
            DataContext = new CreationModel();
        }

        /// <summary>
        /// 点击使用文档
        /// </summary>
        private void ClickAssist(object sender, MouseButtonEventArgs e)
        {
            // The DocumentsModel comes from the clicked element's DataContext; a user id that is
            // blank after trimming counts as not logged in.
            DocumentsModel documentsModel = (sender as FrameworkElement).DataContext as DocumentsModel;
            //判断是否登录
            if (UserInfo.GetSettingString("userid").Trim().Length == 0)
            {
                _mainWindow.ClickLogin(null, null);
            }
            else
            {
                GoDocument(documentsModel);
            }
        }

        /// <summary>
        /// 跳转智能使用文档
        /// </summary>
        /// <param name="documentsModel"></param>
        private void GoDocument(DocumentsModel documentsModel)
        {
            _mainWindow.GoDocumentPage(documentsModel);
        }
    }
}
