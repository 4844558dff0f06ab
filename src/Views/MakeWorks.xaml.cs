/*
 * Lists writing templates from a CreationModel bound as the page's DataContext, and hands a
 * clicked template to the main window once a user id is stored. Typing in the filter box swaps the
 * full list for a second list of templates whose titles contain the trimmed filter text. Clearing
 * the box swaps back.
 */
using velvitra.Api;
using velvitra.Common;
using velvitra.Models;
using velvitra.Utils;
using velvitra.ViewModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace velvitra.Views
{
    /// <summary>
    /// MakeWorks.xaml 的交互逻辑
    /// </summary>
    public partial class MakeWorks : Page
    {
        public MakeWorks()
        {
            InitializeComponent();
            this.DataContext = new CreationModel();
        }

        private MainWindow _mainWindow = Application.Current.Windows.Cast<Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;

        private void ClickCreation(object sender, MouseButtonEventArgs e)
        {
            // The clicked element's DataContext is the template item. A missing item arrives as
            // null and is still passed on.
            CreationContentModel model = (sender as FrameworkElement).DataContext as CreationContentModel;
            if (UserInfo.GetSettingString("userid").Trim().Length == 0)
            {
                _mainWindow.ClickLogin(null, null);
                return;
            }
            _mainWindow.SelectOneOfAiWriter(model);
        }

        private void filtMenuList_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (filtMenuList.Text.Trim() == "")
            {
                menuList.Visibility = Visibility.Visible;
                filterMenuList.Visibility = Visibility.Collapsed;
                return;
            }
            // The template list is deserialized again from the stored "templateDatas" setting on
            // every keystroke. Matching uses string.Contains, which is case-sensitive.
            List<CreationContentModel> list = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).Where(a => (a.title.Contains(filtMenuList.Text.Trim()))).ToList<CreationContentModel>().Distinct().ToList<CreationContentModel>();
            menuList_.ItemsSource = list;
            menuList.Visibility = Visibility.Collapsed;
            filterMenuList.Visibility = Visibility.Visible;
        }
    }
}
