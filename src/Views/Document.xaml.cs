/*
 * Shows one document-writing form chosen by the title in the passed DocumentsModel, checks that
 * its required fields are filled, and sends the field values with the model's promptId to
 * RequestApi.MagicChatStream. Streamed reply chunks arrive through the Request.MyEvent1038 event
 * and are appended to `result`. A DispatcherTimer then reveals `result` in outputText one
 * character per tick. The page-level fields `result`, `currentIndex`, `isResult` and `isEnd` are
 * shared by StratMake, the event handler and the timer. StratMake resets them before each request,
 * and the timer resets them again once the stream has ended and all text has been shown.
 */
using hc = HandyControl.Controls;
using System.Windows.Controls;
using velvitra.Api;
using velvitra.Common;
using velvitra.Models;
using velvitra.Utils;
using velvitra.ViewModels;
using Newtonsoft.Json.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System;
using System.Linq;
using MessageBox = System.Windows.MessageBox;
using Color = System.Windows.Media.Color;
using TextBox = HandyControl.Controls.TextBox;

namespace velvitra.Views
{
    public partial class Document : System.Windows.Controls.Page
    {
        /// <summary>
        /// Supplies the title that selects both the visible input panel and the field set in
        /// StratMake, and the promptId sent with each request.
        /// </summary>
        DocumentsModel pageModel;
        /// <summary>
        /// Resolved once when the page is created, from the windows open at that moment; it drives
        /// the loading overlay, the login and VIP dialogs, and navigation away from this page.
        /// </summary>
        private MainWindow _mainWindow = Application.Current.Windows.OfType<Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;
        /// <summary>
        /// Full text received so far in the current stream; Timer_Tick shows a growing prefix of it
        /// rather than the whole string at once.
        /// </summary>
        private string result = "";
        /// <summary>
        /// Becomes true when the first chunk of a reply arrives and false only when the animation
        /// has shown everything after the end marker; while true, leaving the page is refused and
        /// no second timer is started.
        /// </summary>
        bool isResult = false;
        /// <summary>
        /// Set when an empty chunk arrives; the timer stops only when this is true and every
        /// character of `result` is already on screen.
        /// </summary>
        bool isEnd = false;
        /// <summary>
        /// Number of characters of `result` already displayed; for example, 3 means the first three
        /// are shown and the next tick shows four.
        /// </summary>
        int currentIndex = 0;
        /// <summary>
        /// Created anew by StartAnmiton for each reply and stopped by StratMake, Timer_Tick or the
        /// Unloaded handler.
        /// </summary>
        DispatcherTimer timer;
        /// <summary>
        /// Current formula choice for the Excel template; this initial value is sent unless a radio
        /// button is clicked, and it goes first in the conditions array.
        /// </summary>
        string gs = "平均值";
        public Document(DocumentsModel model)
        {
            // Must run before ChooseMenuList, because the panels it shows are the named elements
            // created from the XAML.
            InitializeComponent();
            pageModel = model;
            this.DataContext = new CustomizeAiPageViewModel();
            ChooseMenuList();
            // The event is static on Request, so every open page of this type receives each chunk
            // while it is subscribed.
            Request.MyEvent1038 += new MyDelegate(MyClass_MyEvent);
            // Detaching on unload stops a page that is no longer shown from handling chunks;
            // stopping the timer halts any typing still in progress.
            Unloaded += (s, e) => { Request.MyEvent1038 -= MyClass_MyEvent; timer?.Stop(); };
        }

        private void Gongshi_click(object sender, RoutedEventArgs e)
        {
            // The cast assumes the sender is a RadioButton whose Content is plain text, since that
            // text becomes `gs` directly.
            RadioButton rd = (RadioButton)sender;
            gs= (string)rd.Content;
        }

        public void ChooseMenuList()
        {
            // Exactly one panel is made visible, matched by exact title string; a title matching
            // none of these leaves every panel at its XAML visibility. These titles must stay in
            // step with the branches in StratMake.
            if (pageModel.title == "公文写作") 零.Visibility = Visibility.Visible;
            else if (pageModel.title == "行政通知") 一.Visibility = Visibility.Visible;
            else if (pageModel.title == "工作计划") 二.Visibility = Visibility.Visible;
            else if (pageModel.title == "会议策划方案") 三.Visibility = Visibility.Visible;
            else if (pageModel.title == "Excel公式表") 四.Visibility = Visibility.Visible;
            else if (pageModel.title == "工作汇报") 五.Visibility = Visibility.Visible;
            else if (pageModel.title == "PPT大纲") 六.Visibility = Visibility.Visible;
            else if (pageModel.title == "合同模版") 七.Visibility = Visibility.Visible;
            else if (pageModel.title == "大会心得") 八.Visibility = Visibility.Visible;
            else if (pageModel.title == "学习总结") 九.Visibility = Visibility.Visible;
            else if (pageModel.title == "演讲稿") 十.Visibility = Visibility.Visible;
            else if (pageModel.title == "招标书") 十一.Visibility = Visibility.Visible;
            else if (pageModel.title == "简历制作") 十二.Visibility = Visibility.Visible;
            else if (pageModel.title == "整改方案") 十三.Visibility = Visibility.Visible;
            else if (pageModel.title == "考核总结") 十四.Visibility = Visibility.Visible;
            else if (pageModel.title == "整改报告") 十五.Visibility = Visibility.Visible;
            else if (pageModel.title == "转正总结") 十六.Visibility = Visibility.Visible;
            else if (pageModel.title == "自查报告") 十七.Visibility = Visibility.Visible;
            else if (pageModel.title == "考察报告") 十八.Visibility = Visibility.Visible;
            else if (pageModel.title == "搜集资料") 十九.Visibility = Visibility.Visible;
            else if (pageModel.title == "倡议书") 二十.Visibility = Visibility.Visible;
            else if (pageModel.title == "管理制度") 二十一.Visibility = Visibility.Visible;
            else if (pageModel.title == "邮件撰写") 二十二.Visibility = Visibility.Visible;
            else if (pageModel.title == "申请报告") 二十三.Visibility = Visibility.Visible;
            else if (pageModel.title == "感谢信") 二十四.Visibility = Visibility.Visible;
            else if (pageModel.title == "工作感想") 二十五.Visibility = Visibility.Visible;
            else if (pageModel.title == "职称总结") 二十六.Visibility = Visibility.Visible;
            else if (pageModel.title == "润色会议纪要") 二十七.Visibility = Visibility.Visible;
            else if (pageModel.title == "应急预案") 二十八.Visibility = Visibility.Visible;
            else if (pageModel.title == "先进事迹") 二十九.Visibility = Visibility.Visible;
            else if (pageModel.title == "启事文书") 三十.Visibility = Visibility.Visible;
            else if (pageModel.title == "主要事迹") 三十一.Visibility = Visibility.Visible;
            else if (pageModel.title == "入职报告") 三十二.Visibility = Visibility.Visible;
            else if (pageModel.title == "岗位事迹") 三十三.Visibility = Visibility.Visible;
            else if (pageModel.title == "心得体会") 三十四.Visibility = Visibility.Visible;
            else if (pageModel.title == "工作总结") 三十五.Visibility = Visibility.Visible;
            else if (pageModel.title == "分析报告") 三十六.Visibility = Visibility.Visible;
            else if (pageModel.title == "活动方案") 三十七.Visibility = Visibility.Visible;
            else if (pageModel.title == "检讨书") 三十八.Visibility = Visibility.Visible;
            else if (pageModel.title == "述职报告") 三十九.Visibility = Visibility.Visible;
        }
        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Navigation is allowed only when no reply is being received or typed out; otherwise a
            // warning is shown and the page stays.
            if (isResult == false)
            {
                _mainWindow.checkedMenu8(null, null);
            }
            else
            {
                HandyControl.Controls.Growl.Warning("创作进行中，请稍后再试", "");
            }
        }

        private void ClickInput(object sender, RoutedEventArgs e)
        {

            // An empty or whitespace-only stored user id is treated as logged out, so the login
            // dialog opens and nothing is sent.
            if (UserInfo.GetSettingString("userid").Trim().Length == 0)
            {
                _mainWindow.ClickLogin(null, null);
                return;
            }
            // Any vipstatus other than "1" counts as non-VIP, and such users may proceed only
            // while APP.Coins is not the string "0".
            if (UserInfo.GetSettingString("vipstatus") != "1")
            {
                if (APP.Coins != "0")
                {
                    StratMake();
                }
                else
                {
                    HandyControl.Controls.Growl.Warning("试用机会已用完，请开通会员使用", "");
                    // The warning is followed by opening the VIP dialog, so the user can act on it
                    // at once.
                    _mainWindow.ClickVip(null, null);
                }
            }
            else
            {
                StratMake();
            }
        }
        /// <summary>
        /// Validates the selected template's fields, builds the request, resets the streaming state
        /// and awaits the call; the reply text itself arrives through MyClass_MyEvent, not through
        /// this method.
        /// </summary>
        private async void StratMake()
        {
            JObject jObject = new JObject();
            JArray jArray = new JArray();
            // 封装不同的论文类型写在这个位置
            if (pageModel.title == "公文写作")
            {
                // The check compares with "" exactly, so a field containing only spaces passes.
                // The first empty required field shows its message and returns before anything is
                // sent.
                if ("" == text0.Text) { hc.Growl.Info("请输入标题"); return; }
                jArray.Add(text0.Text);
            }
            else if (pageModel.title == "行政通知")
            {
                if ("" == text1.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text1.Text);
            }
            else if (pageModel.title == "工作计划")
            {
                if ("" == text2_1.Text) { hc.Growl.Info("请输入岗位"); return; }
                if ("" == text2_2.Text) { hc.Growl.Info("请输入工作内容"); return; }
                jArray.Add(text2_1.Text);
                jArray.Add(text2_2.Text);
            }
            else if (pageModel.title == "会议策划方案")
            {
                if ("" == text3_1.Text) { hc.Growl.Info("请输入方案主题"); return; }
                jArray.Add(text3_1.Text);
                // The second field is optional here; it is added even when empty, so the array
                // always has two entries for this template.
                jArray.Add(text3_2.Text);
            }
            else if (pageModel.title == "Excel公式表")
            {
                if ("" == text4_1.Text) { hc.Growl.Info("请输入描述"); return; }
                // The formula choice goes before the description, so the server receives them in
                // that order.
                jArray.Add(gs);
                jArray.Add(text4_1.Text);
            }
            else if (pageModel.title == "工作汇报")
            {
                if ("" == text5_1.Text) { hc.Growl.Info("请输入岗位"); return; }
                if ("" == text5_2.Text) { hc.Growl.Info("请输入工作内容"); return; }
                jArray.Add(text5_1.Text);
                jArray.Add(text5_2.Text);
            }
            else if (pageModel.title == "PPT大纲")
            {
                if ("" == text6_1.Text) { hc.Growl.Info("请输入主题"); return; }
                if ("" == text6_2.Text) { hc.Growl.Info("请输入辅助信息"); return; }
                jArray.Add(text6_1.Text);
                jArray.Add(text6_2.Text);
            }
            else if (pageModel.title == "合同模版")
            {
                if ("" == text7_1.Text) { hc.Growl.Info("请输入合同要求"); return; }
                jArray.Add(text7_1.Text);
            }
            else if (pageModel.title == "大会心得")
            {
                if ("" == text8_1.Text) { hc.Growl.Info("请输入主题"); return; }
                if ("" == text8_2.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text8_1.Text);
                jArray.Add(text8_2.Text);
                jArray.Add(text8_3.Text);
            }
            else if (pageModel.title== "学习总结")
            {
                if ("" == text9_1.Text) { hc.Growl.Info("请输入学习内容"); return; }
                jArray.Add(text9_1.Text);
                jArray.Add(text9_2.Text);
            }
            else if (pageModel.title== "演讲稿")
            {
                if ("" == text10_1.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text10_1.Text);
            }
            else if (pageModel.title== "招标书")
            {
                if ("" == text11_1.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text11_1.Text);
            }
            else if (pageModel.title == "简历制作")
            {
                if ("" == text12_1.Text) { hc.Growl.Info("请输入姓名"); return; }
                if ("" == text12_2.Text) { hc.Growl.Info("请输入经历"); return; }
                if ("" == text12_3.Text) { hc.Growl.Info("请输入职位"); return; }
                jArray.Add(text12_1.Text);
                jArray.Add(text12_2.Text);
                jArray.Add(text12_3.Text);
            }
            else if (pageModel.title == "整改方案")
            {
                if ("" == text13_1.Text) { hc.Growl.Info("请输入姓名"); return; }
                if ("" == text13_2.Text) { hc.Growl.Info("请输入情况"); return; }
                if ("" == text13_3.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text13_1.Text);
                jArray.Add(text13_2.Text);
                jArray.Add(text13_3.Text);
                jArray.Add(text13_4.Text);
            }
            else if (pageModel.title == "考核总结")
            {
                if ("" == text14_1.Text) { hc.Growl.Info("请输入考核主题"); return; }
                if ("" == text14_2.Text) { hc.Growl.Info("请输入考核表性"); return; }
                jArray.Add(text14_1.Text);
                jArray.Add(text14_2.Text);
                jArray.Add(text14_3.Text);
            }
            else if (pageModel.title == "整改报告")
            {
                if ("" == text15_1.Text) { hc.Growl.Info("请输入问题"); return; }
                jArray.Add(text15_1.Text);
                jArray.Add(text15_2.Text);
            }
            else if (pageModel.title == "转正总结")
            {
                if ("" == text16_1.Text) { hc.Growl.Info("请输入职位"); return; }
                if ("" == text16_2.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text16_1.Text);
                jArray.Add(text16_2.Text);
                jArray.Add(text16_3.Text);
            }
            else if (pageModel.title == "自查报告")
            {
                if ("" == text17_1.Text) { hc.Growl.Info("请输入报告"); return; }
                jArray.Add(text17_1.Text);
                jArray.Add(text17_2.Text);
            }
            else if (pageModel.title == "考察报告")
            {
                if ("" == text18_1.Text) { hc.Growl.Info("请输入考察内容"); return; }
                jArray.Add(text18_1.Text);
                jArray.Add(text18_2.Text);
            }
            else if (pageModel.title == "搜集资料")
            {
                if ("" == text19_1.Text) { hc.Growl.Info("请输入领域"); return; }
                jArray.Add(text19_1.Text);
                jArray.Add(text19_2.Text);
            }
            else if (pageModel.title == "倡议书")
            {
                if ("" == text20_1.Text) { hc.Growl.Info("请输入主题"); return; }
                jArray.Add(text20_1.Text);
            }
            else if (pageModel.title == "管理制度")
            {
                if ("" == text21_1.Text) { hc.Growl.Info("请输入标题"); return; }
                jArray.Add(text21_1.Text);
                jArray.Add(text21_2.Text);
            }
            else if (pageModel.title == "邮件撰写")
            {
                // Any one of the four empty fields stops the request with a single shared message.
                if ("" == text22_1.Text || "" == text22_2.Text || "" == text22_3.Text || "" == text22_4.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text22_1.Text);
                jArray.Add(text22_2.Text);
                jArray.Add(text22_3.Text);
                jArray.Add(text22_4.Text);
            }
            else if (pageModel.title == "申请报告")
            {
                if ("" == text23_1.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text23_1.Text);
                jArray.Add(text23_2.Text);
            }
            else if (pageModel.title == "感谢信")
            {
                if ("" == text24_1.Text || "" == text24_2.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text24_1.Text);
                jArray.Add(text24_2.Text);
            }
            else if (pageModel.title == "工作感想")
            {
                if ("" == text25_1.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text25_1.Text);
                jArray.Add(text25_2.Text);
            }
            else if (pageModel.title == "职称总结")
            {
                if ("" == text26_1.Text) { hc.Growl.Info("请输入个人信息"); return; }
                if ("" == text26_2.Text) { hc.Growl.Info("请输入工作成果"); return; }
                jArray.Add(text26_1.Text);
                jArray.Add(text26_2.Text);
                jArray.Add(text26_3.Text);
            }
            else if (pageModel.title == "润色会议纪要")
            {
                if ("" == text27_1.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text27_1.Text);
            }
            else if (pageModel.title == "应急预案")
            {
                if ("" == text28_1.Text) { hc.Growl.Info("请输入应急事项"); return; }
                jArray.Add(text28_1.Text);
            }
            else if (pageModel.title == "先进事迹")
            {
                if ("" == text29_1.Text) { hc.Growl.Info("请输入姓名"); return; }
                if ("" == text29_2.Text) { hc.Growl.Info("请输入事项描述"); return; }
                jArray.Add(text29_1.Text);
                jArray.Add(text29_2.Text);
            }
            else if (pageModel.title == "启事文书")
            {
                if ("" == text30_1.Text) { hc.Growl.Info("请输入标题"); return; }
                jArray.Add(text30_1.Text);
                jArray.Add(text30_2.Text);
            }
            else if (pageModel.title == "主要事迹")
            {
                if ("" == text31_1.Text) { hc.Growl.Info("请输入姓名"); return; }
                if ("" == text31_2.Text) { hc.Growl.Info("请输入职业"); return; }
                if ("" == text31_3.Text) { hc.Growl.Info("请输入事迹"); return; }
                jArray.Add(text31_1.Text);
                jArray.Add(text31_2.Text);
                jArray.Add(text31_3.Text);
                jArray.Add(text31_4.Text);
            }
            else if (pageModel.title == "入职报告")
            {
                if ("" == text32_1.Text) { hc.Growl.Info("请输入标题"); return; }
                jArray.Add(text32_1.Text);
                jArray.Add(text32_2.Text);
            }
            else if (pageModel.title == "岗位事迹")
            {
                if ("" == text33_1.Text) { hc.Growl.Info("请输入姓名"); return; }
                if ("" == text33_2.Text) { hc.Growl.Info("请输入职业"); return; }
                if ("" == text33_3.Text) { hc.Growl.Info("请输入事迹"); return; }
                jArray.Add(text33_1.Text);
                jArray.Add(text33_2.Text);
                jArray.Add(text33_3.Text);
                jArray.Add(text33_4.Text);
            }
            else if (pageModel.title == "心得体会")
            {
                if ("" == text34_1.Text) { hc.Growl.Info("请输入标题"); return; }
                jArray.Add(text34_1.Text);
                jArray.Add(text34_2.Text);
            }
            else if (pageModel.title == "工作总结")
            {
                if ("" == text35_1.Text) { hc.Growl.Info("请输入职位"); return; }
                if ("" == text35_2.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text35_1.Text);
                jArray.Add(text35_2.Text);
                jArray.Add(text35_3.Text);
            }
            else if (pageModel.title == "分析报告")
            {
                if ("" == text36_1.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text36_1.Text);
                jArray.Add(text36_2.Text);
            }
            else if (pageModel.title == "活动方案")
            {
                if ("" == text37_1.Text) { hc.Growl.Info("请输入背景"); return; }
                if ("" == text37_2.Text) { hc.Growl.Info("请输入内容"); return; }
                jArray.Add(text37_1.Text);
                jArray.Add(text37_2.Text);
                jArray.Add(text37_3.Text);
            }
            else if (pageModel.title == "检讨书")
            {
                if ("" == text38_1.Text) { hc.Growl.Info("请输入交付对象"); return; }
                if ("" == text38_2.Text) { hc.Growl.Info("请输入检讨内容"); return; }
                jArray.Add(text38_1.Text);
                jArray.Add(text38_2.Text);
            }
            else if (pageModel.title == "述职报告")
            {
                if ("" == text39_1.Text) { hc.Growl.Info("请输入交单位部门"); return; }
                if ("" == text39_2.Text) { hc.Growl.Info("请输入描述"); return; }
                jArray.Add(text39_1.Text);
                jArray.Add(text39_2.Text);
            }

            // Each branch adds its values in a fixed order, so "conditions" depends on position
            // rather than on named keys. A title matching no branch sends an empty array.
            jObject.Add("conditions", jArray);
            jObject.Add("promptId", pageModel.promptId);

            // The overlay stays visible until the first chunk arrives in MyClass_MyEvent, which
            // hides it.
            _mainWindow._loading.Visibility = Visibility.Visible;
            _mainWindow._loading.TextBox.Text = "正在创作";
            // Disabling the button for the whole awaited call stops a second request from mixing
            // its chunks into the same `result`.
            CreateButton.IsEnabled = false;
            outputText.Text = "";
            // The previous animation is stopped and all shared state cleared before the new stream
            // starts, so old text cannot leak into the new reply.
            timer?.Stop();
            currentIndex = 0;
            isEnd = false;
            result = "";
            isResult = false;
            // Chunks may be raised while this call is pending; once it returns, the button is
            // re-enabled even though the typing animation may still be running.
            await RequestApi.MagicChatStream(jObject);
            CreateButton.IsEnabled = true;
        }
        /// <summary>
        /// Handles one streamed chunk: it hides the loading overlay, appends the chunk to `result`,
        /// starts the animation on the first chunk and marks the end when a chunk is empty.
        /// </summary>
        private void MyClass_MyEvent(string message)
        {
            _mainWindow._loading.Visibility = Visibility.Collapsed;
            // Drops the first character of each message and keeps the rest; for example "xabc"
            // yields "abc", and a one-character message yields "", which is the end marker below.
            string content = message.Substring(1, message.Length - 1);
            // When the server sends this exact text to a non-VIP user, the VIP dialog opens; the
            // text is still appended and shown like any other chunk.
            if ("次数已用完".Equals(content) && UserInfo.GetSettingString("vipstatus") != "1")
            {
                _mainWindow.ClickVip(null, null);
            }
            result += content;
            // Only the first chunk starts the timer, because later chunks only lengthen `result`,
            // which the running timer picks up on its next ticks.
            if (isResult == false)
            {
                StartAnmiton();
                isResult = true;
            }
            // An empty chunk adds nothing to `result` but lets the timer finish once it has caught
            // up.
            if (content.Length == 0)
            {
                isEnd = true;
            }
        }
        private void StartAnmiton()
        {
            // At 40 ms per character the reveal runs at about 25 characters a second, so a
            // 100-character reply takes roughly 4 seconds to appear.
            timer = new DispatcherTimer
            {
                Interval = TimeSpan.FromMilliseconds(40)
            };
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Each tick shows one more character and scrolls to the end so the newest text stays
            // in view. If chunks arrive faster than this, the display lags behind `result` and
            // keeps catching up.
            if (currentIndex < result.Length)
            {
                outputText.Text = result.Substring(0, currentIndex + 1);
                outputText.ScrollToEnd();
                currentIndex++;
            }
            else
            {
                // When the display has caught up but the end marker has not arrived, the tick does
                // nothing and waits for more text. After the end marker, it stops and clears the
                // flags so the next reply starts cleanly.
                if (isEnd)
                {
                    timer.Stop();
                    isResult = false;
                    currentIndex = 0;
                    isEnd = false;
                }
            }
        }
        private void OutputTextChanged(object sender, TextChangedEventArgs e)
        {
            // The copy button's background switches between a strong and a pale colour, depending
            // on whether there is any output to copy.
            if (outputText.Text.Length > 0)
            {
                CopyBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF1675FE"));
            }
            else
            {
                CopyBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFB9D5FF"));
            }
        }
        private void ClickOutput(object sender, RoutedEventArgs e)
        {
            
            // Copying happens only when there is text, so an empty output leaves the clipboard
            // unchanged and shows no message.
            if (outputText.Text.Length > 0)
            {
                System.Windows.Clipboard.SetText(outputText.Text);
                hc.Growl.Info("内容已经复制");
            }
        }
    }
}
