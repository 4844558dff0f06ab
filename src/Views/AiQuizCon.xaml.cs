/*
 * Runs a chat page that sends an assistant's opening prompt and then the user's questions to a
 * streaming API, keeping the whole conversation as role/content objects in a JSON array.
 * RequestApi.BdStreamNew sends the serialized history. The reply comes back in chunks through
 * Request.MyEvent1013 into MyClass_MyEvent, which appends them to a shared result string. A 30 ms
 * DispatcherTimer then reveals that string one character per tick in the last chat bubble, so
 * printing can lag behind the stream. The isResult, isEnd and currentIndex flags coordinate the
 * event handler and the timer, and they are reset before each new question.
 */
using velvitra.Models;
using velvitra.ViewModels;
using HandyControl.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using velvitra.Api;
using velvitra.Utils;
using static System.Net.Mime.MediaTypeNames;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows.Input;

namespace velvitra.Views
{
    /// <summary>
    /// AiQuizCon.xaml 的交互逻辑
    /// </summary>
    public partial class AiQuizCon : Page
    {
        private AssistantModel assistantModel;
        //记录右边留言的消息
        public ObservableCollection<ChatMessage> Messages { get; set; } = new ObservableCollection<ChatMessage>();
        //记录发送的json格式化用来接收结果
        JArray array = new JArray();
        //记录返回的结果
        string result = "";
        /// <summary>
        /// Found once, when the page is built, by scanning the application's open windows; it is
        /// null if no MainWindow is open, and the VIP and navigation calls below go through it.
        /// </summary>
        MainWindow _mainWindow = System.Windows.Application.Current.Windows.Cast<System.Windows.Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;
        //事件触发是否上一个触发完毕
        bool isEnd = false;
        //是否有结果返回
        bool isResult = false;
        //记录当前打印的位置
        private int currentIndex = 0;
        /// <summary>
        /// Created anew by StartAnmiton for each reply; the Unloaded handler stops it so it does
        /// not keep ticking after the page is gone.
        /// </summary>
        private DispatcherTimer timer;
        public AiQuizCon(AssistantModel model)
        {
            InitializeComponent();
            assistantModel = model;
            // Subscribing here and unsubscribing on Unloaded means a page that has been unloaded
            // stops receiving stream chunks.
            Request.MyEvent1013 += MyClass_MyEvent;
            Unloaded += (s, e) => { Request.MyEvent1013 -= MyClass_MyEvent; timer?.Stop(); };
            //发送首个推荐对话
            Send();
        }

        /// <summary>
        /// 发送首个推荐对话
        /// </summary>
        private async void Send()
        {
            //拼接对话记录
            JObject obj = new JObject();
            // The opening prompt is recorded as a user turn and paired below with a fixed
            // assistant reply, so the history starts as a complete question/answer exchange
            // without calling the API.
            obj.Add("content", assistantModel.firstAsk);
            obj.Add("role", "user");
            array.Add(obj);
            //显示图标
            Messages.Add(new ChatMessage("/Assets/Images/1_icon3.png", "Transparent", assistantModel.firstAsk,"1"));
            ChangeMessage();
            //显示加载动画
            Loading.Visibility = Visibility.Visible;
            //隐藏发送按钮
            SendBtn.Visibility = Visibility.Hidden;
            //显示发送加载动画
            SendLoading.Visibility = Visibility.Visible;

            //拼接对话记录
            JObject obj2 = new JObject();
            obj2.Add("content", "好的，请开始您的提问");
            obj2.Add("role", "assistant");
            array.Add(obj2);
            // The spinner shows for a fixed two seconds; no request is sent for the opening
            // prompt.
            await Task.Delay(2000);
            //隐藏动画
            Loading.Visibility = Visibility.Hidden;
            //显示发送按钮
            SendBtn.Visibility = Visibility.Visible;
            //隐藏发送加载动画
            SendLoading.Visibility = Visibility.Hidden;
            Messages.Add(new ChatMessage("/Assets/Images/1_icon2.png", "#F5F5F5", "好的，请开始您的提问", "0"));
            ChangeMessage();
        }

        /// <summary>
        /// 监听输入框的回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTextBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if ((e.Key == Key.Enter))
            {
                // Enter sends with a null sender and null args, which ClickSend never reads.
                this.ClickSend(null, null);
            }
        }

        /// <summary>
        /// 点击发送按钮发送聊天信息
        /// </summary>
        private void ClickSend(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Only an exactly empty box is rejected; text made only of whitespace is still sent.
            if ("" == questionText.Text)
            {
                Growl.Info("请输入提问", "");
                return;
            }
            //不是会员的话
            if (UserInfo.GetSettingString("vipstatus") != "1")
            {
                // Non-members may ask while the Coins string is anything other than "0"; members
                // skip this check.
                if (Common.APP.Coins != "0")
                {
                    StratQuestion();
                }
                else
                {
                    Growl.Warning("试用机会已用完，请开通会员使用", "");
                    _mainWindow.ClickVip(null, null);
                }
            }
            else
            {
                StratQuestion();
            }
        }

        /// <summary>
        /// 发送信息
        /// </summary>
        private async void StratQuestion()
        {
            //拼接对话记录
            JObject obj = new JObject();
            // The question is read from questionText here and for the bubble below, before
            // ChangeMessage clears the box, so these reads must stay ahead of that call.
            obj.Add("content", questionText.Text);
            obj.Add("role", "user");
            array.Add(obj);
            var DataJson = new JObject();
            //显示图标
            Messages.Add(new ChatMessage("/Assets/Images/1_icon3.png", "Transparent", questionText.Text, "1"));
            // This empty assistant bubble becomes the last item in Messages, and Timer_Tick fills
            // it with the streamed reply.
            Messages.Add(new ChatMessage("/Assets/Images/1_icon2.png", "#F5F5F5", "", "0"));
            ChangeMessage();
            //显示加载动画
            Loading.Visibility = Visibility.Visible;
            //隐藏发送按钮
            SendBtn.Visibility = Visibility.Hidden;
            //显示发送加载动画
            SendLoading.Visibility = Visibility.Visible;
            // Stopping the previous timer and clearing result, currentIndex, isEnd and isResult
            // before the request keeps a new reply from being appended to, or printed over, the
            // previous one.
            timer?.Stop();
            currentIndex = 0;
            isEnd = false;
            result = "";
            // The full history goes out with every question, serialized to one JSON string inside
            // a "content" property.
            DataJson.Add("content", array.ToString());
            isResult = false;
            // Chunks arrive through MyClass_MyEvent while this awaits; the spinner and send button
            // come back when the call returns, even if the timer is still printing.
            await RequestApi.BdStreamNew(DataJson);
            //隐藏动画
            Loading.Visibility = Visibility.Hidden;
            //显示发送按钮
            SendBtn.Visibility = Visibility.Visible;
            //隐藏发送加载动画
            SendLoading.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// 事件监听器，用于监听消息
        /// </summary>
        /// <param name="message"></param>
        private void MyClass_MyEvent(string message)
        {
            // Each message is a one-character status code followed by a text chunk, so an empty
            // message makes Substring throw; "1abc" gives code "1" and content "abc", while "1"
            // alone gives empty content, the end marker.
            string code = message.Substring(0, 1);
            string content = message.Substring(1, message.Length - 1);
            //如果是会员无限制，试用次数已用完弹框会员
            if (content.Equals("次数已用完"))
            {
                // The quota text is also appended to result below, so it is printed into the
                // bubble as well.
                if (UserInfo.GetSettingString("vipstatus") != "1")
                {
                    _mainWindow.ClickVip(null, null);
                }
            }
            //追加当前返回结果
            result += content;
            // The first chunk of each reply starts the print timer; isResult also blocks
            // navigation in TextBlock_MouseLeftButtonDown until printing ends.
            if (isResult == false)
            {
                StartAnmiton();
                isResult = true;
            }
            //如果结果返回成功
            if (code == "1")
            {
                // Code "1" with empty content marks the end of a successful reply, and only then
                // is the full result stored as the assistant turn.
                if (content.Length == 0)
                {
                    JObject obj = new JObject();
                    obj.Add("content", result);
                    obj.Add("role", "assistant");
                    //如果大于2000字符，删除第一个历史
                    if (array.ToString().Length > 2000)
                    {
                        // Only one oldest entry is dropped per reply, so a 2400-character history
                        // that loses a 100-character entry still holds 2300 characters before the
                        // reply is added.
                        array.RemoveAt(0);
                    }
                    array.Add(obj);
                    isEnd = true;
                }

            }
            else
            {
                //删除最后一个发送的问题，以便发送下一个
                array.Remove(array.Last);
                // Any code other than "1" ends the reply: the unanswered question was just removed
                // from the history, and isEnd lets the timer stop once it has printed what already
                // arrived.
                isEnd = true;
            }
        }

        /// <summary>
        /// 开始输出返回的结果
        /// </summary>
        private void StartAnmiton()
        {
            // 创建一个 DispatcherTimer
            timer = new DispatcherTimer();
            // At 30 ms per character, a 100-character reply takes about three seconds to print.
            timer.Interval = TimeSpan.FromMilliseconds(30); // 设置定时器间隔为30毫秒
            timer.Tick += Timer_Tick; // 设置回调函数
            timer.Start(); // 启动定时器
        }

        /// <summary>
        /// 打印聊天信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Timer_Tick(object sender, EventArgs e)
        {
            // 每次循环跟新结果值
            if (currentIndex < result.Length)
            {
                // 每次循环输出一个字符
                Messages.LastOrDefault().Content = result.Substring(0, currentIndex+1); // 提取当前索引前的子字符串
                // 更新索引位置
                currentIndex++;
                // Each tick shows one more character of result, so "你好" appears as "你" and then
                // "你好"; ChangeMessage also clears the input box and scrolls to the end on every
                // tick.
                ChangeMessage();
            }
            else
            {
                // 如果已经打印完整个字符串，则停止定时器
                if (isEnd)
                {
                    // Once printing has caught up with result, the timer keeps ticking until isEnd
                    // is set, because later chunks may still extend result; only then does it stop
                    // and reset.
                    timer.Stop();
                    isResult = false;
                    currentIndex = 0;
                    isEnd = false; 
                }
            }
        }

        /// <summary>
        /// 刷新右边留言
        /// </summary>
        private void ChangeMessage()
        {
            //清空留言框
            questionText.Text = "";
            //刷新
            textList.ItemsSource = Messages;
            //取最后一个
            int lastIndex = textList.Items.Count - 1;
            // ChangeMessage is only called after an item has been added, so lastIndex is never -1
            // here.
            textList.SelectedIndex = lastIndex;
            object lastItem = textList.Items.GetItemAt(lastIndex);
            //滚动到最后一个元素
            textList.ScrollIntoView(lastItem);
        }

        /// <summary>
        /// AI写作
        /// </summary> 
        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!isResult)
            {
                // Switching pages is allowed only while no reply is being printed.
                _mainWindow.checkedMenu4(null, null);
            }
            else
            {
                Growl.Warning("对话进行中，请稍后再试", "");
            }
        }
    }
}
