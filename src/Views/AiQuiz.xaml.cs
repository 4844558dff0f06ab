/*
 * Runs a chat-style Q&A page in which each question is sent through `RequestApi.ChatApi2` and the
 * reply arrives in pieces via the static `Request.MyEvent1012` event. `GoCreation` adds the user
 * bubble and an empty reply bubble, then resets the streaming state. `MyClass_MyEvent` appends
 * each received piece to `result` and starts a 30 ms timer on the first one. `Timer_Tick` reveals
 * the reply one character at a time in the last bubble until it catches up and an empty piece has
 * marked the end. Login and VIP or trial checks in `Qusetion` gate every send.
 */
using velvitra.Api;
using velvitra.Common;
using velvitra.Utils;
using velvitra.ViewModels;
using HandyControl.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.ObjectModel;
using System.IO.Pipes;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace velvitra.Views
{
    /// <summary>
    /// AiQuiz.xaml 的交互逻辑
    /// </summary>
    public partial class AiQuiz : Page
    {
        public ObservableCollection<ChatMessage> Messages { get; set; } = new ObservableCollection<ChatMessage>();

        private MainWindow _mainWindow = Application.Current.Windows.Cast<Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;

        public AiQuiz()
        {
            InitializeComponent();
            // Subscribes to a static event, so each constructed page adds its own handler for
            // incoming reply pieces.
            Request.MyEvent1012 += new MyDelegate(MyClass_MyEvent);
        }

        //验证请求内容
        bool isEnd = false;
        /// <summary>
        /// `isResult` is true once the typing timer has started for the current reply; `isEnd` is
        /// set when an empty piece arrives. `currentIndex` counts characters already shown from
        /// `result`.
        /// </summary>
        bool isResult = false;
        int currentIndex = 0;
        string result = "";
        DispatcherTimer timer;

        private void text_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void DockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Qusetion(question1.Text);
        }

        private void DockPanel_MouseLeftButtonDown2(object sender, MouseButtonEventArgs e)
        {
            Qusetion(question2.Text);
        }

        private void DockPanel_MouseLeftButtonDown3(object sender, MouseButtonEventArgs e)
        {
            Qusetion(question3.Text);
        }

        private void ClickSend(object sender, MouseButtonEventArgs e)
        {
            if ("" == questionText.Text)
            {
                Growl.Info("请输入文本", "");
                return;
            }
            Qusetion(questionText.Text);
        }

        private void MyTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if ("" == questionText.Text)
                {
                    Growl.Info("请输入文本", "");
                    return;
                }
                Qusetion(questionText.Text);
            }
        }

        private void Qusetion(string text)
        {
            if (UserInfo.GetSettingString("userid").Trim().Length == 0)
            {
                _mainWindow.ClickLogin(null, null);
                return;
            }
            else
            {
                if (UserInfo.GetSettingString("vipstatus") != "1")
                {
                    // Non-VIP users may still ask while `APP.Coins` is any string other than "0";
                    // at "0" they are sent to the VIP page instead.
                    if (APP.Coins != "0")
                    {
                        GoCreation(text);
                    }
                    else
                    {
                        Growl.Warning("试用机会已用完，请开通会员使用", "");
                        _mainWindow.ClickVip(null, null);
                        return;
                    }
                }
                else
                {
                    GoCreation(text);
                }

            }
        }
        //去创作
        private async void GoCreation(String text)
        {
            JObject j = new JObject();
            Messages.Add(new ChatMessage("/Assets/Images/1_icon3.png", "Transparent", text, "1"));
            // The empty reply bubble must be the last message, because `Timer_Tick` writes
            // streamed text into `Messages.LastOrDefault()`.
            Messages.Add(new ChatMessage("/Assets/Images/1_icon2.png", "#F5F5F5", "", "0"));
            ChangeMessage();
            Loading.Visibility = Visibility.Visible;
            SendBtn.Visibility = Visibility.Hidden;
            SendLoading.Visibility = Visibility.Visible;

            j.Add("content", text);
            // State is reset before the request so any earlier reply's typing stops and new pieces
            // start from an empty buffer.
            timer?.Stop();
            currentIndex = 0;
            isEnd = false;
            result = "";
            isResult = false;
     
            // The reply text does not come from this awaited call's return value; it arrives
            // through `MyClass_MyEvent`. Only the busy indicators are restored when the call
            // completes.
            await RequestApi.ChatApi2(j);
            Loading.Visibility = Visibility.Hidden;
            SendBtn.Visibility = Visibility.Visible;
            SendLoading.Visibility = Visibility.Hidden;
        }

        private void MyClass_MyEvent(string message)
        {
            // Drops the first character of each piece; the rest is both appended to the reply and
            // tested for the used-up message and the empty end marker.
            string str = message.Substring(1, message.Length - 1);

            if ("次数已用完".Equals(str) && UserInfo.GetSettingString("vipstatus") != "1")
            {
                _mainWindow.ClickVip(null, null);
            }
            result += str;
            if (!isResult)
            {
                StartAnmiton();
                isResult = true;
            }

            // An empty remainder, such as from a one-character piece, signals the end of the
            // reply.
            if (str.Length == 0)
            {
                isEnd = true;
            }
        }

        private void StartAnmiton()
        {

            timer = new DispatcherTimer
            {
                Interval = TimeSpan.FromMilliseconds(30)
            };
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        private async void Timer_Tick(object sender, EventArgs e)
        {
            if (currentIndex < result.Length)
            {
                // Shows one more character per tick. For a `result` of "abc", successive ticks
                // show "a", "ab", "abc"; after that the timer idles until `isEnd` becomes true.
                Messages.LastOrDefault().Content = result.Substring(0, currentIndex + 1);
                currentIndex++;
                ChangeMessage();
            }
            else if (isEnd)
            {
                // The timer stops only after all buffered text is shown and the end marker has
                // arrived, so late pieces are still typed out.
                timer.Stop(); // 停止计时器
                isResult = false;
                currentIndex = 0;
                isEnd = false;
            }
        }

        private void ChangeMessage()
        {
            questionText.Text = "";
            // Re-assigns the items source and selects the final item so the list scrolls to the
            // newest message after each change.
            textList.ItemsSource = Messages;
            int selectedIndex = textList.Items.Count - 1;
            textList.SelectedIndex = selectedIndex;
            var lastItem = textList.Items.GetItemAt(selectedIndex);
            textList.ScrollIntoView(lastItem);
        }
    }
}
