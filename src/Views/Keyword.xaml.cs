/*
 * Extracts keywords from the text typed into the input box, with a live character count and copy
 * and clear actions. ClickInput flattens the text and checks the user's allowance: VIP users need
 * a daily limit above the used count, and other users need a coin balance other than "0".
 * GoCreation then posts the text to the keyword API and writes the returned keywords into the
 * output box, joined with full-width commas. The main window's loading overlay stays visible for
 * the whole request.
 */
using velvitra.Api;
using velvitra.Common;
using velvitra.Models;
using velvitra.Utils;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace velvitra.Views
{
    /// <summary>
    /// Keyword.xaml 的交互逻辑
    /// </summary>
    public partial class Keyword : Page
    {
        public Keyword()
        {
            InitializeComponent();            
        }

        private MainWindow _mainWindow = Application.Current.Windows.Cast<Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;

        private void InputTextChanged(object sender, TextChangedEventArgs e)
        {
            if ("" == inputText.Text)
            {
                textCount.Text = "0";
            }
            else
            {
                // The count is the number of UTF-16 characters, with line breaks included.
                textCount.Text = inputText.Text.Length.ToString();
            }
        }

        private void OutputTextChanged(object sender, TextChangedEventArgs e)
        {

            if (outputText.Text.Length > 0)
            {
                CopyBorder.Background = new SolidColorBrush(((Color)ColorConverter.ConvertFromString("#FF1675FE")));
            }
            else
            {
                CopyBorder.Background = new SolidColorBrush(((Color)ColorConverter.ConvertFromString("#FFB9D5FF")));
            }
        }

        private void ClickInput(object sender, RoutedEventArgs e)
        {
            // Windows line breaks are removed outright, while a lone "\n" or "\r" becomes a comma.
            // So "a\r\nb\nc" is sent as "ab,c".
            string text = inputText.Text.Replace("\r\n","").Replace("\n",",").Replace("\r", ",");
            if (UserInfo.GetSettingString("vipstatus") == "1")
            {
                // Both values are parsed as integers on each click, and non-numeric text throws.
                // The request is allowed only while the limit is strictly greater, so a limit of 5
                // and a count of 5 is refused.
                if (int.Parse(APP.Ailimit) > int.Parse(APP.Ainum))
                {
                    GoCreation(text);
                }
                else
                {
                    HandyControl.Controls.Growl.Warning("当天免费次数已经用完", "");
                }
            }
            else
            {
                // Only the exact string "0" blocks a non-VIP user. Any other value, including an
                // empty one, lets the request through.
                if (APP.Coins == "0")
                {
                    HandyControl.Controls.Growl.Warning("试用机会已用完，请开通会员使用", "");
                    _mainWindow.ClickVip(null, null);
                }
                else
                {
                    GoCreation(text);
                }
            }       
        }

        private async void GoCreation(string text) 
        {
            JArray array = new JArray();
            array.Add(text);
            JObject json = new JObject();
            json.Add("text", array);
            // The API receives the text as a one-element array and is asked for up to 20 keywords.
            json.Add("num", 20);
            _mainWindow._loading.Visibility = Visibility.Visible;
            _mainWindow._loading.TextBox.Text = "正在提取";
            JObject result = await RequestApi.KeywordExtract(json);
            if (result != null && result["keywords"] != null)
            {
                outputText.Text = string.Join("，", result["keywords"]);
            }
            else
            {
                HandyControl.Controls.Growl.Warning("提取失败，请稍后重试", "");
            }
            // The overlay is hidden on both success and failure, because this line follows the
            // branch.
            _mainWindow._loading.Visibility = Visibility.Collapsed;
        }

        private void ClickOutput(object sender, RoutedEventArgs e)
        {
            if (outputText.Text.Length > 0)
            {
                Clipboard.SetText(outputText.Text);
                HandyControl.Controls.Growl.Info("转换结果已经复制", "");
            }
        }

        private void ClickClear(object sender, RoutedEventArgs e)
        {
            var result = HandyControl.Controls.MessageBox.Show("是否清空文本", APP.AppName, MessageBoxButton.YesNo, MessageBoxImage.None,
                MessageBoxResult.None);
            if (result == MessageBoxResult.Yes)
            {
                ClearText();
            }
        }

        private void ClearText()
        {
            // The count is reset directly. Clearing inputText also raises InputTextChanged, which
            // sets it to "0" again.
            textCount.Text = "0";
            inputText.Text = "";
        }
    }
}
