/*
 * Drives a page of AI writing templates: choosing a template shows its input panel, and the create
 * action checks that panel's boxes and packs them into a JSON request with a prompt id. Radio
 * handlers keep the current option of each choice group in string fields, which StratMake reads
 * along with the text boxes. Replies arrive through Request.MyEvent1038. MyClass_MyEvent appends
 * each one to result, and a 40 ms DispatcherTimer copies result into outputText one character per
 * tick. The flags isResult and isEnd and the counter currentIndex tie these steps together, so a
 * run must finish revealing before another template can be chosen.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Newtonsoft.Json.Linq;
using velvitra.Api;
using velvitra.Common;
using velvitra.Models;
using velvitra.Utils;
using velvitra.ViewModels;

namespace velvitra.Views.Ai
{
    public partial class CustomizeAiPage : UserControl
    {
        /// <summary>
        /// True from the first reply message of a run until Timer_Tick has shown all of result
        /// after the end marker. ChooseOneOfMenuList uses it to refuse template changes, and
        /// MyClass_MyEvent uses it to decide whether the reveal timer still has to be started.
        /// </summary>
        private bool isResult;
        /// <summary>
        /// Set by MyClass_MyEvent when a message has no text after its first character. Timer_Tick
        /// stops only when this is set and every character of result is on screen.
        /// </summary>
        private bool isEnd;
        /// <summary>
        /// Number of result characters already copied into outputText. It only grows during a run
        /// and is set back to zero when a request starts and when the timer stops.
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// Replaced by a new DispatcherTimer for each run in StartAnmiton. It is null until the
        /// first reply arrives, which is why both Stop calls use the null-conditional form.
        /// </summary>
        private DispatcherTimer timer;

        /// <summary>
        /// Looked up once, when the page is constructed, as the first open window of type
        /// MainWindow. The handlers use it for the loading overlay and the login and VIP screens
        /// without checking it, so a MainWindow must already be open when this page is created.
        /// </summary>
        private MainWindow _mainWindow = Application.Current.Windows.Cast<Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;

        /// <summary>
        /// Name of the chosen template, empty until one is picked. StratMake compares it exactly
        /// against its branch titles, so it only selects a branch when it equals one of the strings
        /// tested there.
        /// </summary>
        private string title = "";
        /// <summary>
        /// Current choice of each radio group, sent by StratMake as plain strings inside
        /// conditions. zdyStyle and zdyLanugh go back to these starting values on every template
        /// change. jihua, zhongcao, cuisines and poesy keep whatever was clicked last, even across
        /// templates.
        /// </summary>
        private string zdyStyle = "有说服力";
        private string zdyLanugh = "中文";
        private string jihua = "日报";
        private string zhongcao = "通用";
        /// <summary>
        /// Starts empty rather than with a preset option, so the 新媒体全文写作 branch sends an empty
        /// string as its last condition until one of that group's radio buttons is clicked.
        /// </summary>
        private string xmtConteng = "";
        private string cuisines = "鲁菜";
        private string poesy = "讽刺诗";
        /// <summary>
        /// All reply text received in the current run, with the first character of each message
        /// removed. Timer_Tick reveals it step by step, and StratMake clears it before each
        /// request.
        /// </summary>
        private string result = "";

        public CustomizeAiPage()
        {
            InitializeComponent();
            DataContext = new CustomizeAiPageViewModel();
            Request.MyEvent1038 += new MyDelegate(MyClass_MyEvent);
            // The static event keeps a reference to this page through the handler, and this lambda
            // removes it and stops any running reveal. The subscription is made only in the
            // constructor, so once this instance has been unloaded it receives no more reply
            // messages, even if it is shown again.
            Unloaded += (s, e) => { Request.MyEvent1038 -= MyClass_MyEvent; timer?.Stop(); };
        }

        private void Style_click(object sender, RoutedEventArgs e)
        {
            // Each radio handler copies the clicked button's Content into the field for its group.
            // The casts require the sender to be a RadioButton and its Content to be a string or
            // null; any other content throws InvalidCastException. zdyStyle is read by most
            // StratMake branches.
            RadioButton radioButton = (RadioButton)sender;
            zdyStyle = (string)radioButton.Content;
        }

        private void RedBooks_click(object sender, RoutedEventArgs e)
        {
            // zhongcao is read only by the 种草文案 branch, where it is the first condition.
            RadioButton radioButton = (RadioButton)sender;
            zhongcao = (string)radioButton.Content;
        }

        private void Zhoubao_click(object sender, RoutedEventArgs e)
        {
            // jihua is read only by the 日报/周报/月报 branch, where it comes before the work text.
            RadioButton radioButton = (RadioButton)sender;
            jihua = (string)radioButton.Content;
        }

        private void Lau_click(object sender, RoutedEventArgs e)
        {
            // zdyLanugh is read by three branches: 全文写作(步骤式）, 发言稿 and 新媒体全文写作.
            RadioButton radioButton = (RadioButton)sender;
            zdyLanugh = (string)radioButton.Content;
        }

        private void Cuisines_click(object sender, RoutedEventArgs e)
        {
            // cuisines is read only by the 大厨私房菜 branch, where it is the first condition.
            RadioButton radioButton = (RadioButton)sender;
            cuisines = (string)radioButton.Content;
        }

        private void Xmt_content_click(object sender, RoutedEventArgs e)
        {
            // xmtConteng is read only by the 新媒体全文写作 branch, where it is the fifth and last
            // condition.
            RadioButton radioButton = (RadioButton)sender;
            xmtConteng = (string)radioButton.Content;
        }

        private void Poesy_click(object sender, RoutedEventArgs e)
        {
            // poesy is read only by the 现代诗 branch, ahead of the two text boxes.
            RadioButton radioButton = (RadioButton)sender;
            poesy = (string)radioButton.Content;
        }

        public void ChooseOneOfMenuList(CreationContentModel templateModel)
        {
            // Switching is blocked while a reply is still being revealed, because result, the
            // timer and outputText all belong to the running request. The user sees a warning and
            // no field changes.
            if (isResult)
            {
                HandyControl.Controls.Growl.Warning("创作进行中，请稍后再试", "");
                return;
            }
            // title is stored before the panel search, so it also holds titles that fall through
            // to the dialog at the end. StratMake matches none of its branches for those titles.
            title = templateModel.title;
            // Only style and language go back to their defaults here. The other radio fields keep
            // their last value, and the radio buttons' own checked state is not touched.
            zdyStyle = "有说服力";
            zdyLanugh = "中文";
            // Each known title maps to exactly one panel, which is made Visible before the method
            // returns. The comparison is exact and ordinal, so these strings must match
            // StratMake's character for character, including the full-width closing bracket in
            // 全文写作(步骤式）. This method only ever sets Visible, so any panel shown earlier keeps the
            // visibility it had.
            if (templateModel.title == "智能写作")
            {
                零_零.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "AI绘画描述词")
            {
                零_一.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "全文写作(步骤式）")
            {
                零_二.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "日报/周报/月报")
            {
                零_六.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "种草文案")
            {
                零_七.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "文章开头段")
            {
                零_九.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "带货视频口播稿")
            {
                零_十.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "营销文案-戳痛点")
            {
                零_十一.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "餐馆探店文案")
            {
                零_十二.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "景点打卡文案")
            {
                零_十三.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "概括总结")
            {
                零_十四.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "发言稿")
            {
                零_十五.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "日程计划")
            {
                零_十六.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "社交app个性签名")
            {
                零_十七.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "大厨私房菜")
            {
                零_十八.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "梦境分析")
            {
                零_十九.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "文章续写")
            {
                零_二十.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "标题生成")
            {
                零_二十一.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "新媒体全文写作")
            {
                一_一.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "短视频带货文案")
            {
                一_二.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "新媒体文章标题")
            {
                一_三.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "文章SEO优化")
            {
                一_四.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "文章章节内容")
            {
                一_五.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "短视频带货标题")
            {
                二_一.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "视频灵感")
            {
                二_二.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "视频吸睛开头")
            {
                二_三.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "视频标题")
            {
                二_四.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "短视频脚本大纲")
            {
                二_五.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "视频介绍")
            {
                二_六.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "短视频分镜灵感")
            {
                二_七.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "文章主题及大纲")
            {
                三_一.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "论文大纲")
            {
                三_二.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "论文摘要")
            {
                三_三.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "论文标题")
            {
                三_四.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "雅思大作文")
            {
                三_五.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "学生会活动策划")
            {
                三_六.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "产品特性描述")
            {
                四_一.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "产品简介")
            {
                四_二.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "产品卖点罗列")
            {
                四_三.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "商品优质好评")
            {
                四_四.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "营销文案-引导下单")
            {
                五_一.Visibility = Visibility.Visible;
                return;
            }
            // The title contains typographic quotation marks, and StratMake tests for the same
            // characters. A plain-quote version of this string would fall through to the dialog.
            if (templateModel.title == "“离婚式”广告")
            {
                五_二.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "Slogan广告语")
            {
                五_三.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "广告描述")
            {
                五_四.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "广告标语")
            {
                五_五.Visibility = Visibility.Visible;
                return;
            }
            // The comparison is case-sensitive, so the lowercase spelling here has to match the
            // template title exactly.
            if (templateModel.title == "facebook广告标题")
            {
                五_六.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "facebook广告描述")
            {
                五_七.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "网站首页SEO优化")
            {
                六_一.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "网页大标题")
            {
                六_二.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "公司背景")
            {
                六_三.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "产品核心价值")
            {
                六_四.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "产品核心要点")
            {
                六_五.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "公司或产品起名")
            {
                六_六.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "人物塑造")
            {
                七_一.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "赛博朋克鬼故事")
            {
                七_二.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "疯狂星期四")
            {
                七_三.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "对联")
            {
                七_四.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "散文")
            {
                七_五.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "现代诗")
            {
                七_六.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "废话文学生成器")
            {
                七_七.Visibility = Visibility.Visible;
                return;
            }
            if (templateModel.title == "创意故事")
            {
                七_八.Visibility = Visibility.Visible;
                return;
            }
            // Any title without a panel opens the Creation window for the template's url as a
            // modal dialog. ShowDialog blocks this handler until that window closes.
            new velvitra.UserComponent.Creation(templateModel.url).ShowDialog();
        }

        private void count_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Non-digit input is replaced by the default 350, and values above 3000 are clamped to
            // 3000. Each assignment raises TextChanged again, but 350 and 3000 both pass both
            // checks, so the second pass changes nothing. For example, 12a becomes 350, 5000
            // becomes 3000, an empty box stays empty, and a digit string too long for int fails
            // TryParse and stays as typed.
            if (!IsNumericInput(count.Text) && count.Text.Length > 0)
            {
                count.Text = "350";
                return;
            }
            if (IsExceedsMaxValue(count.Text))
            {
                count.Text = "3000";
            }
        }

        private void ClickInput(object sender, RoutedEventArgs e)
        {
            // This is the entry point for the create action. A userid that is blank or only
            // whitespace sends the user to the login screen, and nothing is built.
            if (UserInfo.GetSettingString("userid").Trim().Length == 0)
            {
                _mainWindow.ClickLogin(null, null);
                return;
            }
            // Members, whose vipstatus is the string "1", go straight to StratMake. Anyone else
            // may still create while APP.Coins is any string other than "0"; otherwise they get
            // the warning and the VIP screen.
            if (UserInfo.GetSettingString("vipstatus") != "1")
            {
                if (APP.Coins != "0")
                {
                    // StratMake is async void and is not awaited, so this handler returns at the
                    // first await inside it. Any exception raised after that point goes to the
                    // dispatcher, not back here.
                    StratMake();
                    return;
                }
                HandyControl.Controls.Growl.Warning("试用机会已用完，请开通会员使用", "");
                _mainWindow.ClickVip(null, null);
                return;
            }
            StratMake();
        }

        private async void StratMake()
        {
            // Builds the request for the current title. Each branch first checks its required
            // boxes and, if one is empty, shows a hint and returns before any state changes. It
            // then adds values to conditions in a fixed order and sets a promptId string. The
            // order of conditions is positional and often differs from the box numbering, so it
            // must not be rearranged. If title matches no branch, for example before any template
            // is picked, no check runs and the empty request object is passed on.
            JObject request = new JObject();
            JArray conditions = new JArray();
            if (title == "智能写作")
            {
                // This method uses two emptiness tests: comparison with "" and
                // string.IsNullOrEmpty. Both reject an empty box, and neither rejects a box that
                // holds only spaces.
                if ("" == Zidingyi.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入文本", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Zidingyi.Text);
                request.Add("conditions", conditions);
                // promptId is sent as a string, not a number. Each branch has its own id, and the
                // id and the condition order form one pair, so they must change together.
                request.Add("promptId", "56");
            }
            else if (title == "AI绘画描述词")
            {
                if ("" == Huihua.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入文本", "");
                    return;
                }
                conditions.Add(Huihua.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "57");
            }
            else if (title == "全文写作(步骤式）")
            {
                if (string.IsNullOrEmpty(Quanwen1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入标题", "");
                    return;
                }
                if (string.IsNullOrEmpty(Quanwen2.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入大纲", "");
                    return;
                }
                if (string.IsNullOrEmpty(Quanwen3.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                if (string.IsNullOrEmpty(Quanwen4.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入内容", "");
                    return;
                }
                // Language comes before style here, followed by the boxes in the order 3, 1, 2, 4,
                // not the order they were checked in.
                conditions.Add(zdyLanugh);
                conditions.Add(zdyStyle);
                conditions.Add(Quanwen3.Text);
                conditions.Add(Quanwen1.Text);
                conditions.Add(Quanwen2.Text);
                conditions.Add(Quanwen4.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "71");
            }
            else if (title == "日报/周报/月报")
            {
                if (string.IsNullOrEmpty(ZhouBao.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入工作内容", "");
                    return;
                }
                conditions.Add(jihua);
                conditions.Add(ZhouBao.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "38");
            }
            else if (title == "种草文案")
            {
                if (string.IsNullOrEmpty(RedBooks1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if (string.IsNullOrEmpty(RedBooks2.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入产品特点", "");
                    return;
                }
                // RedBooks2 is added before RedBooks1, the reverse of the order they are checked
                // in, and both follow the radio choice.
                conditions.Add(zhongcao);
                conditions.Add(RedBooks2.Text);
                conditions.Add(RedBooks1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "91");
            }
            else if (title == "文章开头段")
            {
                if (string.IsNullOrEmpty(Wenzhang1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入文章标题", "");
                    return;
                }
                conditions.Add(Wenzhang1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "47");
            }
            else if (title == "带货视频口播稿")
            {
                if (string.IsNullOrEmpty(Daihuo3.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入公司/产品名称", "");
                    return;
                }
                if (string.IsNullOrEmpty(Daihuo4.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入产品介绍", "");
                    return;
                }
                conditions.Add(Daihuo3.Text);
                conditions.Add(Daihuo4.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "61");
            }
            else if (title == "营销文案-戳痛点")
            {
                if ("" == YinXiaoWen1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入目标人群", "");
                    return;
                }
                if ("" == YinXiaoWen2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(YinXiaoWen1.Text);
                conditions.Add(YinXiaoWen2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "76");
            }
            else if (title == "餐馆探店文案")
            {
                if (string.IsNullOrEmpty(Canguan1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入餐馆名称", "");
                    return;
                }
                if (string.IsNullOrEmpty(Canguan2.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入餐馆位置", "");
                    return;
                }
                if (string.IsNullOrEmpty(Canguan3.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入招牌菜", "");
                    return;
                }
                conditions.Add(Canguan1.Text);
                conditions.Add(Canguan2.Text);
                conditions.Add(Canguan3.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "89");
            }
            else if (title == "景点打卡文案")
            {
                if (string.IsNullOrEmpty(Jingdian1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入景点名称", "");
                    return;
                }
                conditions.Add(Jingdian1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "90");
            }
            else if (title == "标题生成")
            {
                if (string.IsNullOrEmpty(Wenzhang3.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入内容", "");
                    return;
                }
                // This branch sends its text under content instead of conditions and adds no
                // conditions array at all.
                request.Add("content", Wenzhang3.Text);
                request.Add("promptId", "26");
            }
            else if (title == "概括总结")
            {
                if (string.IsNullOrEmpty(Gaikuo1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入描述", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Gaikuo1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "101");
            }
            else if (title == "发言稿")
            {
                if (string.IsNullOrEmpty(Fayan1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入发言场合", "");
                    return;
                }
                if (string.IsNullOrEmpty(Fayan2.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入内容", "");
                    return;
                }
                // After the language come Fayan2 and then Fayan1, the reverse of the order they
                // are checked in.
                conditions.Add(zdyLanugh);
                conditions.Add(Fayan2.Text);
                conditions.Add(Fayan1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "97");
            }
            else if (title == "日程计划")
            {
                if (string.IsNullOrEmpty(Richeng1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入主题/关键词", "");
                    return;
                }
                if (string.IsNullOrEmpty(Richeng2.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入日程时间", "");
                    return;
                }
                conditions.Add(Richeng1.Text);
                conditions.Add(Richeng2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "94");
            }
            else if (title == "社交app个性签名")
            {
                if (string.IsNullOrEmpty(Shejiao1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入社交平台", "");
                    return;
                }
                if (string.IsNullOrEmpty(Shejiao2.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入个签", "");
                    return;
                }
                // Shejiao2 goes first and Shejiao1 second, the reverse of the box numbering.
                conditions.Add(Shejiao2.Text);
                conditions.Add(Shejiao1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "96");
            }
            else if (title == "大厨私房菜")
            {
                if (string.IsNullOrEmpty(Caixi1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入受众人群", "");
                    return;
                }
                if (string.IsNullOrEmpty(Caixi2.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入内容", "");
                    return;
                }
                conditions.Add(cuisines);
                conditions.Add(Caixi2.Text);
                conditions.Add(Caixi1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "75");
            }
            else if (title == "梦境分析")
            {
                if (string.IsNullOrEmpty(Mengjing1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                // Mengjing2 is added without a check, so it may be empty. An empty content field
                // is sent along with the conditions.
                conditions.Add(Mengjing1.Text);
                conditions.Add(Mengjing2.Text);
                request.Add("conditions", conditions);
                request.Add("content", "");
                request.Add("promptId", "64");
            }
            else if (title == "文章续写")
            {
                if (string.IsNullOrEmpty(Xuxie1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入文章内容", "");
                    return;
                }
                // Here the article body goes under content, and Xuxie2 is the only condition.
                // Xuxie2 is not checked, so it may be empty.
                conditions.Add(Xuxie2.Text);
                request.Add("conditions", conditions);
                request.Add("content", Xuxie1.Text);
                request.Add("promptId", "29");
            }
            else if (title == "新媒体全文写作")
            {
                if ("" == Xinmeiti.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入文本", "");
                    return;
                }
                conditions.Add(zdyStyle);
                // count.Text is sent as text. count_TextChanged keeps it to digits only and at
                // most 3000, but it may still be empty.
                conditions.Add(count.Text);
                conditions.Add(Xinmeiti.Text);
                conditions.Add(zdyLanugh);
                conditions.Add(xmtConteng);
                request.Add("conditions", conditions);
                request.Add("promptId", "78");
            }
            else if (title == "新媒体文章标题")
            {
                if (string.IsNullOrEmpty(Xinmeiti1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                conditions.Add(Xinmeiti1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "79");
            }
            else if (title == "短视频带货文案")
            {
                if ("" == Duanshipin.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入文本", "");
                    return;
                }
                conditions.Add(Duanshipin.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "95");
            }
            else if (title == "文章SEO优化")
            {
                if ("" == Seo1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入标题", "");
                    return;
                }
                if ("" == Seo2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入名称", "");
                    return;
                }
                if ("" == Seo3.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                if ("" == Seo4.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入描述", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Seo1.Text);
                conditions.Add(Seo2.Text);
                conditions.Add(Seo3.Text);
                conditions.Add(Seo4.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "46");
            }
            else if (title == "文章章节内容")
            {
                if (string.IsNullOrEmpty(Zhangjie1.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                if (string.IsNullOrEmpty(Zhangjie2.Text))
                {
                    HandyControl.Controls.Growl.Info("请输入主题句", "");
                    return;
                }
                // Zhangjie2 goes first and Zhangjie1 second, swapped relative to the checks.
                conditions.Add(Zhangjie2.Text);
                conditions.Add(Zhangjie1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "44");
            }
            else if (title == "短视频带货标题")
            {
                if ("" == Daihuo1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if ("" == Daihuo2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品介绍", "");
                    return;
                }
                conditions.Add(Daihuo1.Text);
                conditions.Add(Daihuo2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "63");
            }
            else if (title == "视频灵感")
            {
                if ("" == Shipin1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入话题", "");
                    return;
                }
                if ("" == Shipin2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Shipin1.Text);
                conditions.Add(Shipin2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "59");
            }
            else if (title == "视频吸睛开头")
            {
                if ("" == Xijing.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入标题", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Xijing.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "58");
            }
            else if (title == "视频标题")
            {
                if ("" == Shipinb1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入话题", "");
                    return;
                }
                if ("" == Shipinb2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                conditions.Add(zdyStyle);
                // After the style, Shipinb2 comes before Shipinb1, the reverse of the order they
                // are checked in.
                conditions.Add(Shipinb2.Text);
                conditions.Add(Shipinb1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "66");
            }
            else if (title == "短视频脚本大纲")
            {
                if ("" == Shipinj1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入主题", "");
                    return;
                }
                if ("" == Shipinj2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                conditions.Add(Shipinj1.Text);
                conditions.Add(Shipinj2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "62");
            }
            else if (title == "视频介绍")
            {
                if ("" == Shipind1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入视频标题", "");
                    return;
                }
                if ("" == Shipind2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Shipind2.Text);
                conditions.Add(Shipind1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "60");
            }
            else if (title == "短视频分镜灵感")
            {
                if ("" == Shipinf1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入视频标题", "");
                    return;
                }
                conditions.Add(Shipinf1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "65");
            }
            else if (title == "文章主题及大纲")
            {
                if ("" == Wenzhang.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入推文关键词", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Wenzhang.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "45");
            }
            else if (title == "论文大纲")
            {
                if ("" == Lunwen1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入论文题目", "");
                    return;
                }
                if ("" == Lunwen2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入论文关键词", "");
                    return;
                }
                conditions.Add(Lunwen1.Text);
                conditions.Add(Lunwen2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "83");
            }
            else if (title == "论文摘要")
            {
                if ("" == Lunwen3.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入论文题目", "");
                    return;
                }
                if ("" == Lunwen4.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入论文关键词", "");
                    return;
                }
                conditions.Add(Lunwen3.Text);
                conditions.Add(Lunwen4.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "81");
            }
            else if (title == "论文标题")
            {
                if ("" == Lunwen5.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入论文关键词", "");
                    return;
                }
                conditions.Add(Lunwen5.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "82");
            }
            else if (title == "雅思大作文")
            {
                if ("" == Yasi.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入作文主题", "");
                    return;
                }
                conditions.Add(Yasi.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "73");
            }
            else if (title == "学生会活动策划")
            {
                if ("" == Xuesheng1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入活动主题", "");
                    return;
                }
                if ("" == Xuesheng2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入活动地点", "");
                    return;
                }
                if ("" == Xuesheng3.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入活动时间", "");
                    return;
                }
                if ("" == Xuesheng4.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                // The order here is box 1, 4, 2, 3, which differs from the order they are checked
                // in.
                conditions.Add(Xuesheng1.Text);
                conditions.Add(Xuesheng4.Text);
                conditions.Add(Xuesheng2.Text);
                conditions.Add(Xuesheng3.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "100");
            }
            else if (title == "产品特性描述")
            {
                if ("" == Chanping1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if ("" == Chanping2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品特点", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Chanping1.Text);
                conditions.Add(Chanping2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "84");
            }
            else if (title == "产品简介")
            {
                if ("" == Cpdesc1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if ("" == Cpdesc2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品介绍", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Cpdesc1.Text);
                conditions.Add(Cpdesc2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "74");
            }
            else if (title == "产品卖点罗列")
            {
                if ("" == Chanpin1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if ("" == Chanpin2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品信息", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Chanpin1.Text);
                conditions.Add(Chanpin2.Text);
                // Chanpin3 is added without a check, so this branch can send an empty fourth
                // condition.
                conditions.Add(Chanpin3.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "86");
            }
            else if (title == "商品优质好评")
            {
                if ("" == Chanpin4.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入商品名称", "");
                    return;
                }
                if ("" == Chanpin5.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入商品特点", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Chanpin4.Text);
                conditions.Add(Chanpin5.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "85");
            }
            else if (title == "营销文案-引导下单")
            {
                if ("" == Yinxiao1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if ("" == Yinxiao2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入目标人群", "");
                    return;
                }
                conditions.Add(Yinxiao1.Text);
                conditions.Add(Yinxiao2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "107");
            }
            else if (title == "“离婚式”广告")
            {
                if ("" == Linhun1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if ("" == Linhun2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品特色", "");
                    return;
                }
                conditions.Add(Linhun1.Text);
                conditions.Add(Linhun2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "41");
            }
            else if (title == "Slogan广告语")
            {
                if ("" == Slogan.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                conditions.Add(Slogan.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "42");
            }
            else if (title == "广告描述")
            {
                if ("" == Guang1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if ("" == Guang2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品介绍", "");
                    return;
                }
                conditions.Add(zdyStyle);
                // For each of the advertising branches with a style, the second box comes before
                // the first after the style, swapped relative to the checks.
                conditions.Add(Guang2.Text);
                conditions.Add(Guang1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "40");
            }
            else if (title == "广告标语")
            {
                if ("" == Guang3.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if ("" == Guang4.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品介绍", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Guang4.Text);
                conditions.Add(Guang3.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "43");
            }
            else if (title == "facebook广告标题")
            {
                if ("" == Guang5.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if ("" == Guang6.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品描述", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Guang6.Text);
                conditions.Add(Guang5.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "69");
            }
            else if (title == "facebook广告描述")
            {
                if ("" == Guang7.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if ("" == Guang8.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品描述", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Guang8.Text);
                conditions.Add(Guang7.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "68");
            }
            else if (title == "网站首页SEO优化")
            {
                if ("" == wangzhan1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if ("" == wangzhan2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品介绍", "");
                    return;
                }
                if ("" == wangzhan3.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                conditions.Add(zdyStyle);
                // The order is box 2, 1, 3 after the style.
                conditions.Add(wangzhan2.Text);
                conditions.Add(wangzhan1.Text);
                conditions.Add(wangzhan3.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "103");
            }
            else if (title == "网页大标题")
            {
                if ("" == Wangye1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品名称", "");
                    return;
                }
                if ("" == Wangye2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品介绍", "");
                    return;
                }
                if ("" == Wangye3.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入客户人群", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Wangye1.Text);
                conditions.Add(Wangye2.Text);
                conditions.Add(Wangye3.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "104");
            }
            else if (title == "公司背景")
            {
                if ("" == Gongsi1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入公司名称", "");
                    return;
                }
                if ("" == Gongsi2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入公司介绍", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Gongsi2.Text);
                conditions.Add(Gongsi1.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "50");
            }
            else if (title == "产品核心价值")
            {
                if ("" == Gongsi3.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品介绍", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Gongsi3.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "52");
            }
            else if (title == "产品核心要点")
            {
                if ("" == Gongsi4.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品介绍", "");
                    return;
                }
                if ("" == Gongsi5.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入产品介绍", "");
                    return;
                }
                conditions.Add(zdyStyle);
                // Gongsi5 comes before Gongsi4 after the style, the reverse of the order they are
                // checked in.
                conditions.Add(Gongsi5.Text);
                conditions.Add(Gongsi4.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "51");
            }
            else if (title == "公司或产品起名")
            {
                if ("" == tbnaming1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入业务或产品介绍", "");
                    return;
                }
                if ("" == tbnaming2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(tbnaming1.Text);
                conditions.Add(tbnaming2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "102");
            }
            else if (title == "人物塑造")
            {
                if ("" == Renwu1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入叙述人称", "");
                    return;
                }
                if ("" == Renwu2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入个人信息", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(Renwu1.Text);
                conditions.Add(Renwu2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "49");
            }
            else if (title == "赛博朋克鬼故事")
            {
                if ("" == Saibo.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入灵感", "");
                    return;
                }
                conditions.Add(Saibo.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "72");
            }
            else if (title == "疯狂星期四")
            {
                if ("" == Fengkuang.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                conditions.Add(Fengkuang.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "55");
            }
            else if (title == "对联")
            {
                if ("" == Duilian.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入主题", "");
                    return;
                }
                conditions.Add(Duilian.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "54");
            }
            else if (title == "散文")
            {
                if ("" == Sanwen1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入主题", "");
                    return;
                }
                if ("" == Sanwen2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入关键词", "");
                    return;
                }
                conditions.Add(Sanwen1.Text);
                conditions.Add(Sanwen2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "87");
            }
            else if (title == "现代诗")
            {
                if ("" == Shi1.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入诗文类型", "");
                    return;
                }
                if ("" == Shi2.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入诗文关键词", "");
                    return;
                }
                // The radio choice poesy leads, followed by the two text boxes in their own order.
                conditions.Add(poesy);
                conditions.Add(Shi1.Text);
                conditions.Add(Shi2.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "77");
            }
            else if (title == "创意故事")
            {
                if ("" == tbStory.Text)
                {
                    HandyControl.Controls.Growl.Info("请输入故事介绍", "");
                    return;
                }
                conditions.Add(zdyStyle);
                conditions.Add(tbStory.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "98");
            }
            else if (title == "废话文学生成器")
            {
                if ("" == Feihua.Text)
                {
                    HandyControl.Controls.Growl.Info("内容为空", "");
                    return;
                }
                conditions.Add(Feihua.Text);
                request.Add("conditions", conditions);
                request.Add("promptId", "80");
            }
            // The run state is reset only after the checks pass, so a rejected click leaves the
            // previous output in place. Clearing result, currentIndex and isEnd and setting
            // isResult to false before the await means a reply message that arrives while
            // MagicChatStream is awaited starts a fresh reveal over an empty result.
            _mainWindow._loading.Visibility = Visibility.Visible;
            _mainWindow._loading.TextBox.Text = "正在创作";
            CreateButton.IsEnabled = false;
            outputText.Text = "";
            // Stopping the previous timer keeps it from writing an older result into outputText
            // once the new run begins.
            timer?.Stop();
            currentIndex = 0;
            isEnd = false;
            result = "";
            isResult = false;
            // CreateButton stays disabled only for this await. It is enabled again when the await
            // completes, whether or not the reveal has finished. MyClass_MyEvent hides the loading
            // overlay, not this method.
            await RequestApi.MagicChatStream(request);
            CreateButton.IsEnabled = true;
        }

        private void MyClass_MyEvent(string message)
        {
            // Handles each reply message. The overlay is hidden on every message, not only the
            // first.
            _mainWindow._loading.Visibility = Visibility.Collapsed;
            // The first character of each message is dropped, and the rest is appended to result.
            // For example, "Xabc" appends "abc", and a message of one character appends nothing
            // and marks the end.
            string text = message.Substring(1, message.Length - 1);
            result += text;
            // If the text equals this marker and the user is not a member, the VIP screen is
            // opened. The marker text has already been appended to result, so it is revealed like
            // any other reply text.
            if ("次数已用完".Equals(text) && UserInfo.GetSettingString("vipstatus") != "1")
            {
                _mainWindow.ClickVip(null, null);
            }
            Trace.WriteLine("message=" + message);
            // Only the first message of a run starts the timer. isResult then stays true until
            // Timer_Tick finishes, and that is what blocks template switching.
            if (!isResult)
            {
                StartAnmiton();
                isResult = true;
            }
            // Empty text after the first character is the end marker. The timer keeps running
            // until it has caught up with result, so text appended before it stops is still
            // revealed.
            if (text.Length == 0)
            {
                isEnd = true;
            }
        }

        private void StartAnmiton()
        {
            // A new timer is created for each run and ticks every 40 ms on the dispatcher. Text
            // therefore appears at up to 25 characters per second, however fast the messages
            // arrive.
            timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(40) };
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Each tick shows one more character. With result "abc" and currentIndex 0, successive
            // ticks show "a", "ab" and "abc", leaving currentIndex at 3. While currentIndex has
            // caught up but isEnd is false, ticks do nothing and wait for more text to be
            // appended.
            if (currentIndex < result.Length)
            {
                outputText.Text = result.Substring(0, currentIndex + 1);
                // Keeps the newest character in view as the box grows.
                outputText.ScrollToEnd();
                currentIndex++;
                return;
            }
            // Stopping needs both conditions: all of result is shown and the end marker has been
            // seen. Resetting isResult here allows template switching again and lets the next run
            // start its own timer.
            if (isEnd)
            {
                timer.Stop();
                isResult = false;
                currentIndex = 0;
                isEnd = false;
            }
        }

        private bool IsNumericInput(string text)
        {
            // Requires at least one digit, so an empty string fails; that is why count_TextChanged
            // checks the length separately. In .NET the $ anchor also matches before a final
            // newline, so "12" followed by a newline counts as numeric.
            return Regex.IsMatch(text, "^[0-9]+$");
        }

        private bool IsExceedsMaxValue(string text)
        {
            int value;
            // Returns false when the text does not parse as int, which includes digit strings
            // beyond the int range, so those are not clamped. For example, 3001 returns true and
            // 3000 returns false.
            return int.TryParse(text, out value) && value > 3000;
        }

        private void OutputTextChanged(object sender, TextChangedEventArgs e)
        {
            // Runs on every change to outputText, which means every tick during a reveal. It
            // switches CopyBorder between two brushes depending on whether there is anything to
            // copy, and creates a new brush each time.
            if (outputText.Text.Length > 0)
            {
                CopyBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF1675FE"));
                return;
            }
            CopyBorder.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FFB9D5FF"));
        }

        private void ClickOutput(object sender, RoutedEventArgs e)
        {
            // Copies what outputText currently shows. During a reveal that is only the part shown
            // so far, not all of result. Nothing happens when the box is empty.
            if (outputText.Text.Length > 0)
            {
                Clipboard.SetText(outputText.Text);
                HandyControl.Controls.Growl.Info("内容已经复制", "");
            }
        }
    }
}
