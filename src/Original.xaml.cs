/*
 * Lets the user rewrite input text: it checks login and membership or trial coins, then sends the
 * text to one of two rewrite endpoints along with the slider intensity, the global change type and
 * any saved conditions. Replies do not come back from the awaited call. They arrive as fragments
 * through the static Request.MyEvent handler and are appended to a shared result buffer. A 15 ms
 * DispatcherTimer then shows that buffer one character per tick. The flags isResult and isEnd link
 * the two: the first fragment starts the timer, an empty fragment marks the end, and the timer
 * stops once the display has caught up.
 */
using velvitra.Api;
using velvitra.Common;
using velvitra.Models;
using velvitra.Utils;
using velvitra.ViewModels;
using HandyControl.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace velvitra.Views
{
    /// <summary>
    /// Original.xaml 的交互逻辑
    /// </summary>
    public partial class Original : Page
    {
        /// <summary>
        /// Found once, when the page is created; used for the loading overlay, the login prompt and
        /// navigation to the VIP page.
        /// </summary>
        MainWindow _mainWindow = Application.Current.Windows.Cast<Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;

        /// <summary>
        /// Holds every fragment received so far for the current request; the timer reveals it as it
        /// grows.
        /// </summary>
        private string result = "";
        /// <summary>
        /// Set when an empty fragment arrives, so the timer knows no more text is coming.
        /// </summary>
        private bool isEnd = false;
        /// <summary>
        /// True while a reveal timer is running, so later fragments do not start a second timer.
        /// </summary>
        private bool isResult = false;

        private string intensity = "2";

        /// <summary>
        /// Number of characters of result already shown in outputText.
        /// </summary>
        private int currentIndex = 0;
        DispatcherTimer timer;
        public Original()
        {
            InitializeComponent();
            DataContext = new OriginalSetViewModel();
            // Every streamed reply from Request is delivered to this page through this
            // subscription.
            Request.MyEvent += new MyDelegate(MyClass_MyEvent);
        }

        private void InputTextChanged(object sender, TextChangedEventArgs e)
        {
            if ("" == inputText.Text)
            {
                textMaxLength.Text = "0/5000";
            }
            else
            {
                textMaxLength.Text = inputText.Text.Length.ToString() + "/5000";
            }
        }
        private void OutputTextChanged(object sender, TextChangedEventArgs e)
        {
            if (outputText.Text.Length > 0)
            {
                CopyBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF1675FE"));
            }
            else
            {
                CopyBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFB9D5FF"));
            }
        }

        private void ClickInput(object sender, RoutedEventArgs e)
        {
            outputText.Text = "";
            // Removes CRLF pairs and turns any lone LF or CR into a comma, so "a\r\nb" becomes
            // "ab" and "a\nb" becomes "a,b". The empty check below still looks at the raw input.
            string text = inputText.Text.Replace("\r\n", "").Replace("\n", ",").Replace("\r", ",");
            if ("" == inputText.Text)
            {
                Growl.Info("请输入文本");
                return;
            }

            if (UserInfo.GetSettingString("userid").Trim().Length == 0)
            {
                _mainWindow.ClickLogin(null, null);
                return;
            }


            // Non-VIP users may convert only while Coins is not the string "0"; otherwise they are
            // sent to the VIP page.
            if (UserInfo.GetSettingString("vipstatus") != "1")
            {
                if (Common.APP.Coins != "0")
                {
                    SeniorWyc(text, "0");
                }
                else
                {

                    Growl.Warning("试用机会已用完，请开通会员使用");
                    _mainWindow.ClickVip(null, null);
                }
            }
            else
            {
                SeniorWyc(text, "0");
            }

        }

        /// <summary>
        /// Same checks as ClickInput, but passes type "1", which selects the L3 endpoint.
        /// </summary>
        private void ClickInput2(object sender, RoutedEventArgs e)
        {
            outputText.Text = "";

            string text = inputText.Text.Replace("\r\n", "").Replace("\n", ",").Replace("\r", ",");
            if ("" == inputText.Text)
            {
                Growl.Info("请输入文本");
                return;
            }
            if (UserInfo.GetSettingString("userid").Trim().Length == 0)
            {
                _mainWindow.ClickLogin(null, null);
                return;
            }

            if (UserInfo.GetSettingString("vipstatus") != "1")
            {
                if (Common.APP.Coins != "0")
                {
                    SeniorWyc(text, "1");
                }
                else
                {
                    Growl.Warning("试用机会已用完，请开通会员使用");
                    _mainWindow.ClickVip(null, null);
                }
            }
            else
            {
                SeniorWyc(text, "1");
            }
        }


        private async void SeniorWyc(string text, string type)
        {
            _mainWindow._loading.Visibility = Visibility.Visible;
            _mainWindow._loading.TextBox.Text = "正在转换";

            CreateButton.IsEnabled = false;
            CreateButton2.IsEnabled = false;
            JObject data = new JObject();
            data.Add("content", text);
            data.Add("intensity", StrengthSlider.Value.ToString());
            data.Add("changeType", velvitra.Common.APP.ChangeType);
            // Conditions are sent only when at least one is set.
            if (APP.OriSetArray.Count > 0)
            {
                data.Add("conditions", APP.OriSetArray);
            }
            outputText.Text = "";
            // Stops any previous reveal and resets the shared state, so fragments from a new
            // request are not mixed into the old output.
            timer?.Stop();
            currentIndex = 0;
            isEnd = false;
            isResult = false;
            result = "";
            // Type "0" calls PseudoAzure and labels the result L2; any other type calls
            // PseudoMaxAzure and labels it L3. The label is set only after the await finishes.
            if (type == "0")
            {
                await RequestApi.PseudoAzure(data);
                Jibie.Text = "L2智能";
            }
            else
            {
                await RequestApi.PseudoMaxAzure(data);
                Jibie.Text = "L3智能";
            }

            // The buttons come back once the request returns, even if the timer is still revealing
            // text.
            CreateButton.IsEnabled = true;
            CreateButton2.IsEnabled = true;
        }


        private void MyClass_MyEvent(string message)
        {
            _mainWindow._loading.Visibility = Visibility.Collapsed;
            // Drops the first character of each message. A one-character message therefore gives
            // an empty msg, which acts as the end marker below.
            string msg = message.Substring(1, message.Length - 1);
            // The quota-exhausted text sends non-VIP users to the VIP page, and the text is still
            // appended to the output.
            if ("次数已用完".Equals(msg) && UserInfo.GetSettingString("vipstatus") != "1")
            {
                _mainWindow.ClickVip(null, null);
            }
            result = result + msg;
            if (!isResult)
            {
                StartAnmiton();
                isResult = true;
            }
            if (msg.Length == 0)
            {
                isEnd = true;
            }
        }

        private void StartAnmiton()
        {
            timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(15);
            timer.Tick += Timer_Tick;
            timer.Start();
        }
        private void Timer_Tick(object sender, EventArgs e)
        {
            // For result "abc", successive ticks show "a", "ab" and "abc"; after that, ticks do
            // nothing until more text or the end marker arrives.
            if (currentIndex < result.Length)
            {

                outputText.Text = result.Substring(0, currentIndex + 1);
                outputText.ScrollToEnd();
                currentIndex++;
            }
            else
            {
                // The timer stops only when the display has caught up and the end marker has been
                // received; until then it keeps polling for more fragments.
                if (isEnd)
                {
                    timer.Stop();
                    isResult = false;
                    currentIndex = 0;
                    isEnd = false;
                }


            }
        }

        private void ClickOutput(object sender, RoutedEventArgs e)
        {
            if (outputText.Text.Length > 0)
            {
                Clipboard.SetText(outputText.Text);
                Growl.Info("转换结果已经复制");
            }
        }

        private void ClickClear(object sender, RoutedEventArgs e)
        {
            // Only Yes clears anything, and only the input box and its counter are cleared; the
            // output is left as it is.
            var result1 = HandyControl.Controls.MessageBox.Show("是否清空文本", APP.AppName, MessageBoxButton.YesNo);
            switch (result1)
            {
                case MessageBoxResult.Yes:
                    ClearText();
                    break;
                case MessageBoxResult.No:
                    break;
            }
        }

        private void ClearText()
        {
            textMaxLength.Text = "0/5000";
            inputText.Text = "";
        }

        private void ClickSet(object sender, RoutedEventArgs e)
        {
            _mainWindow.ClickSet();
        }

        public void ChangeDict()
        {
            // Shows the conditions cell only while conditions exist, then rebuilds the view model
            // so the bindings pick up the current set.
            if (APP.OriSetArray.Count > 0)
            {
                SetCell.Visibility = Visibility.Visible;
            }
            else
            {
                SetCell.Visibility = Visibility.Collapsed;
            }
            DataContext = new OriginalSetViewModel();
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Removes every saved condition and refreshes the conditions display.
            APP.OriSetArray.RemoveAll();
            ChangeDict();
        }

        private void Article_Click(object sender, RoutedEventArgs e)
        {
            // Stores the clicked item's TypeModel Id as the global change type; SeniorWyc sends it
            // with the next request.
            APP.ChangeType = ((sender as FrameworkElement).DataContext as TypeModel).Id.ToString();
        }
    }
}
