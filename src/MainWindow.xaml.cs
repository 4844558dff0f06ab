/*
 * Hosts the application's main window. The feature pages are built once and swapped into
 * Page_Change as the side menu is clicked, and each click records the chosen page in APP.ShowType.
 * The login, VIP and settings dialogs are added to stackPanel1 under a registered name and removed
 * again by a close callback. The template menus are rebuilt from the "templateDatas" setting, with
 * at most one of eight groups expanded at a time. Updates are downloaded into the working
 * directory as a per-market file and then swapped in for the executable. The loading and VIP
 * overlays are adorners, which exist only after the Loaded handler has run.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Diagnostics;
using HandyControl.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;

using velvitra.Common;
using velvitra.Utils;
using velvitra.Models;
using velvitra.Api;
using velvitra.Views;
using velvitra.Views.Ai;
using velvitra.UserComponent;
using System.IO;

using Clipboard = System.Windows.Clipboard;
using System.Windows.Media.Animation;

namespace velvitra
{
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Static handle to the most recently constructed window; each construction overwrites it.
        /// Public members such as ShowLoading, SelectOneOfAiWriter and checkedMenu4 can be reached
        /// through it.
        /// </summary>
        public static MainWindow Instance { get; private set; }
        /// <summary>
        /// One VipView instance for the window's lifetime. ClickVip re-adds this same object each
        /// time, so its state carries over between openings.
        /// </summary>
        private VipView vipView = new VipView();
        /// <summary>
        /// Reused in the same way as vipView: ClickSet re-adds this one OrgSetView instance on each
        /// call.
        /// </summary>
        private OrgSetView orgView = new OrgSetView();
        /// <summary>
        /// Feature pages built once in the constructor and handed to a new Frame on each menu
        /// click, so a page keeps its own state when the user leaves it and comes back.
        /// </summary>
        Views.AiQuiz aiQuiz;
        Views.AiWrite aiWrite;
        Views.Original original;
        Views.Keyword keyword;
        Views.Absrtact absrtact;
        Views.Conversion conversion;
        Views.Compare compare;
        Views.Assistant assistant;
        Views.MakeWorks makeWorks;
        /// <summary>
        /// Title of the template last picked through SelectOneOfAiWriter. When the ShowMenuList
        /// handlers rebuild a list, they tick the item with this title. While it is empty, nothing
        /// is ticked.
        /// </summary>
        private string title = "";
        /// <summary>
        /// Null until MainWindow_Loaded runs. ShowVipRight, CloseVipRight, ShowLoading and
        /// CloseLoading all rely on it.
        /// </summary>
        private AdornerLayer adornerLayer;
        /// <summary>
        /// Adorners that lay VipRightView and the Loading view over the window. They are built in
        /// MainWindow_Loaded and attached or detached on demand.
        /// </summary>
        private OverlayAdorner adornerVipRight;
        private VipRightView vipRight;
        /// <summary>
        /// Created in the constructor. MainWindow_Loaded wraps this same instance in
        /// adornerLoading, and ShowLoading sets its text.
        /// </summary>
        private Loading loading;
        private OverlayAdorner adornerLoading;
        private OverlayAdorner adornerCustomizeAiPage;
        /// <summary>
        /// Address returned by the last successful image upload, which ClickReport sends as "url".
        /// It stays "" until an upload succeeds and is not cleared after a report is sent.
        /// </summary>
        private string imageUrl="";
        public MainWindow()
        {
            // InitializeComponent must run first, because it creates every named element used
            // below, such as softName and the window buttons.
            InitializeComponent();
            Instance = this;
            // Each page is created once here. The menu handlers only wrap these instances in new
            // Frames.
            aiQuiz = new Views.AiQuiz();
            aiWrite = new Views.AiWrite();
            original = new Views.Original();
            keyword = new Views.Keyword();
            absrtact = new Views.Absrtact();
            conversion = new Views.Conversion();
            compare = new Views.Compare();
            assistant = new Views.Assistant();
            makeWorks = new Views.MakeWorks();
            loading=new Loading();
            // Fills the user area and the coupon state from stored settings before the window is
            // first shown.
            changeLoginStatus();
            softName.Text = APP.AppName;
            // Opens the first menu page by default. Null arguments are fine because the handler
            // reads neither sender nor e.
            checkedMenu1(null, null);

            // Caps the window at the primary screen's height, so a maximized window cannot grow
            // taller than that screen.
            MaxHeight = SystemParameters.PrimaryScreenHeight;

            windowMin.Click += (s, e) => { WindowState = WindowState.Minimized; };
            windowMax.Click += (s, e) =>
            {
                // Only Maximized goes back to Normal; Normal and Minimized both go to Maximized.
                if (this.WindowState == WindowState.Maximized)
                {
                    WindowState = WindowState.Normal;
                }
                else
                {
                    WindowState = WindowState.Maximized;
                }
            };
            windowClose.Click += (s, e) => { Close(); };
            // Adorner set-up waits for Loaded, when the window is part of a visual tree and an
            // adorner layer can be found for it.
            this.Loaded += MainWindow_Loaded;
        }

        /// <summary>
        /// Runs My360Util.LYSDK_Init, then finds the adorner layer and builds the two overlays.
        /// AdornerLayer.GetAdornerLayer searches the element's visual ancestors, which is why this
        /// does not happen in the constructor.
        /// </summary>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            My360Util.LYSDK_Init();
            adornerLayer = AdornerLayer.GetAdornerLayer(window);
            vipRight = new VipRightView();
            // VipRightView is created here rather than in the constructor. Both overlays cover
            // `window`, the same element passed to GetAdornerLayer.
            adornerVipRight = new OverlayAdorner(window, vipRight);
            adornerLoading = new OverlayAdorner(window, loading);
        }

        /// <summary>
        /// 拖动窗口
        /// </summary>
        public void windowMove(object sender, MouseButtonEventArgs e)
        {
            // DragMove works only while the primary mouse button is down, so this handler has to
            // be bound to a left-button press; otherwise WPF throws InvalidOperationException.
            DragMove();
        }

        /// <summary>
        /// 恢复窗口正常状态
        /// </summary>
        public void CheckMinimized()
        {
            // Sets Normal from any state, so a maximized window is brought back to normal size as
            // well as a minimized one.
            this.WindowState=WindowState.Normal;
        }

        /// <summary>
        /// 改变登录状态
        /// </summary>
        public void changeLoginStatus()
        {
            //更新会员状态
            if (UserInfo.GetSettingString("userid") != null && UserInfo.GetSettingString("userid") != "")
            {
                // A non-empty "userid" setting counts as logged in. The stored id itself, not
                // "userName", is shown as the display name.
                userName.Text = UserInfo.GetSettingString("userid");
                //画用户头像
                if (UserInfo.GetSettingString("userImage").Length > 0)
                {
                    // The stored "userImage" value must be an absolute URI, since new Uri(string)
                    // rejects relative text. An empty value falls through to the packaged default
                    // avatar.
                    userImage.Source = new BitmapImage(new Uri(UserInfo.GetSettingString("userImage")));
                }
                else
                {
                    //无头像时，使用默认头像
                    userImage.Source = new BitmapImage(new Uri("../Assets/images/avatar.png", UriKind.Relative));
                }
                // The VIP badge shows only when "vipStatus" is exactly "1". Any other value,
                // including the empty one left by LoginOut, hides it.
                if ("1" == UserInfo.GetSettingString("vipStatus"))
                {
                    vipSignImage.Visibility = Visibility.Visible;
                }
                else
                {
                    vipSignImage.Visibility = Visibility.Collapsed;
                }
                userImage.Visibility = Visibility.Visible;
            }
            else
            {
                // In the logged-out branch only the badge is hidden. userName and userImage keep
                // what they held, which is why LoginOut resets both itself before calling this
                // method.
                vipSignImage.Visibility = Visibility.Collapsed;
            }

            // The coupon is offered when APP.Coupon is non-empty and the "vipstatus" setting is
            // not "1". vipView's two payment panels and its coupon icon are switched together, so
            // exactly one of payPaupoTrue and payPaupoFlase is visible afterwards.
            if (APP.Coupon != "" && UserInfo.GetSettingString("vipstatus") != "1")
            {
                coupoBtn.Visibility = Visibility.Visible;
                vipView.payPaupoFlase.Visibility = Visibility.Collapsed;
                vipView.payPaupoTrue.Visibility = Visibility.Visible;
                vipView.coupoIcon.Visibility = Visibility.Visible;
                // The coupon text shown in vipView is APP.Coupon passed through Tools.GetInt and
                // then ToString.
                vipView.coupoPrice.Text = Tools.GetInt(APP.Coupon).ToString();
            }
            else
            {
                coupoBtn.Visibility = Visibility.Collapsed;
                vipView.payPaupoFlase.Visibility = Visibility.Visible;
                vipView.coupoIcon.Visibility = Visibility.Collapsed;
                vipView.payPaupoTrue.Visibility = Visibility.Collapsed;
            }
            ShowStatus();
        }

        /// <summary>
        /// Forwards to the cached Absrtact page, the same instance that menu 6 shows, so the call
        /// reaches that page even when it is not on screen.
        /// </summary>
        public void GetTimeAfter()
        {
            absrtact.GetTimeAfter();
        }

        private void ShowStatus()
        {
        }
        /// <summary>
        /// 菜单1点击
        /// </summary>
        private void checkedMenu1(object sender, RoutedEventArgs e)
        {
            // This is the only menu handler that sets its own radio button and the logo. ShowMenu
            // calls it with null arguments to return from the AI menu, and in that case the radio
            // state has to be set in code.
            Menu1.IsChecked = true;
            LogoImage.Source = new BitmapImage(new Uri(APP.LogoImage, UriKind.Relative));
            // Each menu handler writes its own APP.ShowType code and resets APP.BreakeOutPut to
            // "0" before swapping the page. The codes are not in menu order: menu 1 writes "1",
            // menu 2 writes "0", and menus 3 to 9 write "2" to "8".
            APP.ShowType = "1";
            APP.BreakeOutPut = "0";
            ShowStatus();
            // Wraps the cached page in a new Frame each time. The page object is reused; only its
            // host changes.
            Page_Change.Content = new Frame() { Content = makeWorks };
        }

        /// <summary>
        /// 菜单2点击
        /// </summary>
        private void checkedMenu2(object sender, RoutedEventArgs e)
        {
            APP.ShowType = "0";
            APP.BreakeOutPut = "0";
            ShowStatus();
            Page_Change.Content = new Frame() { Content = aiQuiz };
        }
        /// <summary>
        /// 菜单3点击
        /// </summary>
        private void checkedMenu3(object sender, RoutedEventArgs e)
        {
            APP.ShowType = "2";
            APP.BreakeOutPut = "0";
            ShowStatus();
            Page_Change.Content = new Frame() { Content = original };
        }

        /// <summary>
        /// 菜单4点击
        /// </summary>
        public void checkedMenu4(object sender, RoutedEventArgs e)
        {
            // One of the two public menu handlers, along with checkedMenu8, so other code can
            // switch to this page through MainWindow.Instance.
            APP.ShowType = "3";
            APP.BreakeOutPut = "0";
            ShowStatus();
            Page_Change.Content = new Frame() { Content = assistant };
        }
        /// <summary>
        /// 菜单5点击
        /// </summary>
        private void checkedMenu5(object sender, RoutedEventArgs e)
        {
            APP.ShowType = "4";
            APP.BreakeOutPut = "0";
            ShowStatus();
            Page_Change.Content = new Frame() { Content = keyword };
        }
        /// <summary>
        /// 菜单6点击
        /// </summary>
        private void checkedMenu6(object sender, RoutedEventArgs e)
        {
            APP.ShowType = "5";
            APP.BreakeOutPut = "0";
            ShowStatus();
            Page_Change.Content = new Frame() { Content = absrtact };
        }

        /// <summary>
        /// 跳转继续创作
        /// </summary>
        public void GoCreationPage(Models.AssistantModel model)
        {
            // Unlike the menu pages, this page and the Document page below are built fresh from
            // the model on every call. Neither call changes APP.ShowType or the menu selection.
            AiQuizCon aiQuizCon = new AiQuizCon(model);
            // The title is copied from model.title into the new page's TitleName after
            // construction, and GoDocumentPage does the same.
            aiQuizCon.TitleName.Text = model.title;
            Page_Change.Content = new Frame() { Content = aiQuizCon };
        }
        public void GoDocumentPage(Models.DocumentsModel model)
        {
            Document document = new Document(model);
            document.TitleName.Text = model.title;
            Page_Change.Content = new Frame() { Content = document };
        }

        /// <summary>
        /// 菜单7点击
        /// </summary>
        private void checkedMenu7(object sender, RoutedEventArgs e)
        {
            APP.ShowType = "6";
            APP.BreakeOutPut = "0";
            ShowStatus();
            Page_Change.Content = new Frame() { Content = compare };
        }

        /// <summary>
        /// 菜单小工具
        /// </summary>
        public void checkedMenu8(object sender, RoutedEventArgs e)
        {
            // Public like checkedMenu4, so the conversion page can be opened from outside this
            // window.
            APP.ShowType = "7";
            APP.BreakeOutPut = "0";
            ShowStatus();
            Page_Change.Content = new Frame() { Content = conversion };
        }

        /// <summary>
        /// 摘要提取
        /// </summary>
        private void checkedMenu9(object sender, RoutedEventArgs e)
        {
            APP.ShowType = "8";
            APP.BreakeOutPut = "0";
            ShowStatus();
            // Extract is the only menu page that is not cached. Each click builds a new instance,
            // so nothing it held survives switching away.
            Views.Extract extract = new Views.Extract();
            Page_Change.Content = new Frame() { Content = extract};
        }

        /// <summary>
        /// 弹出VIP页面
        /// </summary>
        public void ClickVip(object sender, MouseButtonEventArgs e)
        {
            // Every child of stackPanel1 is removed before the VIP view is added, so any other
            // dialog hosted there is dropped without its close callback running.
            stackPanel1.Children.Clear();
            //先把VipView在对象树注册下
            stackPanel1.RegisterName("vipView", vipView);
            // The name registered just above lets closeVip find this view again through FindName.
            // It must be unregistered before "vipView" is registered again in the same name scope,
            // because a second registration throws.
            stackPanel1.Children.Add(vipView);
            // Reloads the VIP view's user details on each opening, since the same instance is
            // reused.
            vipView.LoadUserInfo();
            // This callback replaces any earlier one on the shared instance. closeVip ignores its
            // string argument.
            vipView.closeVip = new VipView.CloseLVip(closeVip);
        }
        private void closeVip(string s)
        {
            // Looks the view up through the name scope instead of the vipView field. Both refer to
            // the same object while it is registered.
            VipView vipview = stackPanel1.FindName("vipView") as VipView;
            stackPanel1.Children.Remove(vipview);
            //最后，从对象树中取消注册
            stackPanel1.UnregisterName("vipView");
        }

        /// <summary>
        /// 弹出设置页面
        /// </summary>
        public void ClickSet()
        {
            //先把OrgSetView在对象树注册下
            stackPanel1.RegisterName("orgView", orgView);
            // Unlike ClickVip, this does not clear stackPanel1 first, so the settings view is
            // added next to whatever is already hosted there.
            stackPanel1.Children.Add(orgView);
            orgView.closeSet = new OrgSetView.CloseSet(closeSet);
            // JBImage stays hidden while the settings view is open, and closeSet shows it again.
            JBImage.Visibility = Visibility.Collapsed;
        }
        private void closeSet(string s)
        {
            OrgSetView orgview = stackPanel1.FindName("orgView") as OrgSetView;
            // The cached Original page's ChangeDict runs before the settings view is removed. This
            // is the only call to it in this window.
            original.ChangeDict();
            stackPanel1.Children.Remove(orgview);
            //最后，从对象树中取消注册
            stackPanel1.UnregisterName("orgView");
            JBImage.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 弹出登录/注册页面
        /// </summary>
        public void ClickLogin(object sender, MouseButtonEventArgs e)
        {

            // A non-empty "userid" means logged in, so the account popup opens instead of the
            // login view.
            if (UserInfo.GetSettingString("userid").Length > 0)
            {
                showChooseUserInfoPopop.IsOpen = true;
            }
            else
            {
                // A new LoginView is built for each opening, unlike the cached VIP and settings
                // views. Its name is registered so getInfo can find and remove it.
                LoginView loginView = new LoginView();
                //先把LoginView在对象树注册下
                stackPanel1.RegisterName("loginView", loginView);
                stackPanel1.Children.Add(loginView);
                loginView.closeLogin = new LoginView.CloseLogin(getInfo);
            }
        }
        /// <summary>
        /// Close callback shared by the login views opened from ClickLogin and ShowReport. After
        /// removing the view it re-reads the settings through changeLoginStatus, so a login shows
        /// up in the header straight away.
        /// </summary>
        private void getInfo(string s)
        {
            LoginView loginview = stackPanel1.FindName("loginView") as LoginView;
            stackPanel1.Children.Remove(loginview);
            //最后，从对象树中取消注册
            stackPanel1.UnregisterName("loginView");
            changeLoginStatus();
        }
        private void userInfoMenu1MouseEnter(object sender, MouseEventArgs e)
        {
            // Each enter/leave pair swaps the menu entry's Tag between two asset paths; the enter
            // path has an extra "1" before ".png".
            userInfoMenu_1.Tag = "/Assets/Images/myicon11.png";
        }
        private void userInfoMenu1MouseLeave(object sender, MouseEventArgs e)
        {
            userInfoMenu_1.Tag = "/Assets/Images/myicon1.png";
        }
        private void userInfoMenu2MouseEnter(object sender, MouseEventArgs e)
        {
            userInfoMenu_2.Tag = "/Assets/Images/myicon21.png";
        }
        private void userInfoMenu2MouseLeave(object sender, MouseEventArgs e)
        {
            userInfoMenu_2.Tag = "/Assets/Images/myicon2.png";
        }
        private void userInfoMenu3MouseEnter(object sender, MouseEventArgs e)
        {
            userInfoMenu_3.Tag = "/Assets/Images/myicon31.png";
        }
        private void userInfoMenu3MouseLeave(object sender, MouseEventArgs e)
        {
            userInfoMenu_3.Tag = "/Assets/Images/myicon3.png";
        }
        private void userInfoMenu4MouseEnter(object sender, MouseEventArgs e)
        {
            userInfoMenu_4.Tag = "/Assets/Images/myicon41.png";
        }
        private void userInfoMenu4MouseLeave(object sender, MouseEventArgs e)
        {
            userInfoMenu_4.Tag = "/Assets/Images/myicon4.png";
        }

        /// <summary>
        /// 显示账户设置
        /// </summary>
        private void ShowUserInfo1(object sender, RoutedEventArgs e)
        {
            // Closes the account popup, shows the cover and the panel, reloads the user info and
            // then selects a tab. ShowUserInfo1, 2 and 3 differ only in which tab handler they
            // call; the third one selects RadioButton4.
            showChooseUserInfoPopop.IsOpen = false;
            ShowUserInfo(null, null);
            userInfo.initUserInfo();
            userInfo.RadioButton1_Checked(null, null);
        }
        private void ShowUserInfo2(object sender, RoutedEventArgs e)
        {
            showChooseUserInfoPopop.IsOpen = false;
            ShowUserInfo(null, null);
            userInfo.initUserInfo();
            userInfo.RadioButton2_Checked(null, null);
        }
        private void ShowUserInfo3(object sender, RoutedEventArgs e)
        {
            showChooseUserInfoPopop.IsOpen = false;
            ShowUserInfo(null, null);
            userInfo.initUserInfo();
            userInfo.RadioButton4_Checked(null, null);
        }

        /// <summary>
        /// Shows the dimming cover together with the panel. CloseShowUserinfo and LoginOut hide
        /// both again.
        /// </summary>
        private void ShowUserInfo(object sender,MouseButtonEventArgs e)
        {
            showCover.Visibility = Visibility.Visible;
            showUserinfo.Visibility = Visibility.Visible;
        }

        public void CloseShowUserinfo()
        {
            showCover.Visibility = Visibility.Collapsed;
            showUserinfo.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public void LoginOut(object sender, RoutedEventArgs e)
        {
            // Seven settings keys are blanked. The empty "userid" is what changeLoginStatus later
            // reads as logged out.
            UserInfo.UpdateSettingString("userid", "");
            UserInfo.UpdateSettingString("vipStatus", "");
            UserInfo.UpdateSettingString("vipendtime", "");
            UserInfo.UpdateSettingString("userName", "");
            UserInfo.UpdateSettingString("userImage", "");
            UserInfo.UpdateSettingString("telephone", "");
            UserInfo.UpdateSettingString("sid", "");
            showChooseUserInfoPopop.IsOpen = false;
            userImage.Source = new BitmapImage(new Uri("../Assets/images/avatar.png", UriKind.Relative));
            // The header is reset here because the logged-out branch of changeLoginStatus touches
            // neither userName nor userImage.
            userName.Text = "登录/注册";
            showCover.Visibility = Visibility.Collapsed;
            showUserinfo.Visibility = Visibility.Collapsed;
            changeLoginStatus();
        }

        /// <summary>
        /// 必须更新提示弹窗
        /// </summary>
        public void mandatoryUpdate()
        {
            // Uses the same cover as the upgrade popup. Only downloadNewVersionAPP hides this
            // popup, and it hides both update popups when a download starts.
            showMandatoryUpdatePopup.Visibility=Visibility.Visible;
            showCover.Visibility=Visibility.Visible;
        }

        /// <summary>
        /// 显示版本更新弹窗
        /// </summary>
        public void upgrade()
        {
            // Also reopened by wc_DownloadFileCompleted after a failed download, so the user can
            // start the download again.
            showUpgradePopup.Visibility = Visibility.Visible;
            showCover.Visibility=Visibility.Visible;
        }
        private void downloadNewVersionAPP(object sender, MouseButtonEventArgs e)
        {
            // Both update popups are hidden (not collapsed) and the progress panel is shown before
            // the request starts.
            showUpgradePopup.Visibility=Visibility.Hidden;
            showMandatoryUpdatePopup.Visibility=Visibility.Hidden;
            showDownloadPropress.Visibility = Visibility.Visible;
            WebClient wc = new WebClient();
            string path = String.Empty;
            // Each DifferentMarket code from "0" to "5" selects one fixed file name. The same name
            // is used in the download URL, as the userState and as the local file name. For
            // example, code "1" gives UpdateUrl followed by its file name, saved under that same
            // name in the current directory.
            if ("0" == APP.DifferentMarket)
            {
                // UpdateUrl is concatenated as it is, so the setting must end with "/" for the
                // file name to form a valid address.
                path = UserInfo.GetSettingString("UpdateUrl") + "aiwrite_update.new";
            }
            if ("1" == APP.DifferentMarket)
            {
                path = UserInfo.GetSettingString("UpdateUrl") + "aiwrite360_update.new";
            }
            if ("2" == APP.DifferentMarket)
            {
                path = UserInfo.GetSettingString("UpdateUrl") + "aiwriteHuaWei_update.new";
            }
            if ("3" == APP.DifferentMarket)
            {
                path = UserInfo.GetSettingString("UpdateUrl") + "aiwriteLenovo_update.new";
            }
            if ("4" == APP.DifferentMarket)
            {
                path = UserInfo.GetSettingString("UpdateUrl") + "aiwriteJinShan_update.new";
            }
            if ("5" == APP.DifferentMarket)
            {
                path = UserInfo.GetSettingString("UpdateUrl") + "aiwriteOthers_update.new";
            }
            // If DifferentMarket matches none of the six codes, path stays empty and this Uri
            // constructor throws before any download starts.
            Uri url = new Uri(path);
            // Files are saved to the process's current directory, which is not necessarily the
            // executable's folder. UpdateApp builds its paths the same way, and the two must
            // agree.
            string currentPath = System.IO.Directory.GetCurrentDirectory();
            string fileName = String.Empty;
            string savePath = String.Empty;
            if ("0" == APP.DifferentMarket)
            {
                fileName = "aiwrite_update.new";
            }
            if ("1" == APP.DifferentMarket)
            {
                fileName = "aiwrite360_update.new";
            }
            if ("2" == APP.DifferentMarket)
            {
                fileName = "aiwriteHuaWei_update.new";
            }
            if ("3" == APP.DifferentMarket)
            {
                fileName = "aiwriteLenovo_update.new";
            }
            if ("4" == APP.DifferentMarket)
            {
                fileName = "aiwriteJinShan_update.new";
            }
            if ("5" == APP.DifferentMarket)
            {
                fileName = "aiwriteOthers_update.new";
            }
            if ("0" == APP.DifferentMarket)
            {
                savePath = System.IO.Path.Combine(currentPath, "aiwrite_update.new");
            }
            if ("1" == APP.DifferentMarket)
            {
                savePath = System.IO.Path.Combine(currentPath, "aiwrite360_update.new");
            }
            if ("2" == APP.DifferentMarket)
            {
                savePath = System.IO.Path.Combine(currentPath, "aiwriteHuaWei_update.new");
            }
            if ("3" == APP.DifferentMarket)
            {
                savePath = System.IO.Path.Combine(currentPath, "aiwriteLenovo_update.new");
            }
            if ("4" == APP.DifferentMarket)
            {
                savePath = System.IO.Path.Combine(currentPath, "aiwriteJinShan_update.new");
            }
            if ("5" == APP.DifferentMarket)
            {
                savePath = System.IO.Path.Combine(currentPath, "aiwriteOthers_update.new");
            }

            // The handlers are attached before DownloadFileAsync starts. WebClient raises these
            // events through the starting thread's synchronization context, which is why the
            // handlers can update controls directly.
            wc.DownloadProgressChanged += wc_DownloadProgressChanged;
            wc.DownloadFileCompleted += wc_DownloadFileCompleted;

            // fileName travels as the userState token; the completion handler here does not read
            // it.
            wc.DownloadFileAsync(url, savePath, fileName);
            wc.Dispose();
        }
        void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The range is reset on every event from the byte counts it carries, and lblPercent
            // shows WebClient's own ProgressPercentage. Example: 2,500,000 of 10,000,000 bytes
            // gives Maximum 10000000, Value 2500000 and "25%".
            proBarDownLoad.Minimum = 0;
            proBarDownLoad.Maximum = (int)e.TotalBytesToReceive;
            proBarDownLoad.Value = (int)e.BytesReceived;
            lblPercent.Text = e.ProgressPercentage + "%";

        }
        void wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // The progress panel is hidden in both outcomes. An error or a cancellation shows a
            // warning and reopens the upgrade popup; success shows showDownloadComplete.
            showDownloadPropress.Visibility = Visibility.Collapsed;
            if (e.Error != null || e.Cancelled)
            {
                Growl.Warning("下载失败，请稍后重试");
                upgrade();
                return;
            }
            showDownloadComplete.Visibility = Visibility.Visible;
        }

        private void CloseshowUpgradePopup(object sender, MouseButtonEventArgs e)
        {
            // Closes showSetPopup as well as the upgrade popup and the cover.
            showSetPopup.IsOpen = false;
            showUpgradePopup.Visibility=Visibility.Collapsed;
            showCover.Visibility=Visibility.Collapsed;
        }
        /// <summary>
        /// Replaces the executable with the downloaded file: it closes the window, renames
        /// AppName.exe to AppName.old, moves the download into AppName.exe and starts it. Any
        /// failure ends in a message box and the website opened through explorer.exe.
        /// </summary>
        private void UpdateApp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                string currentPath = System.IO.Directory.GetCurrentDirectory();
                string fileName = String.Empty;
                // Uses the same market-to-file-name choice as downloadNewVersionAPP, resolved
                // against the same current directory, so it finds the file that the download
                // saved.
                if ("0" == APP.DifferentMarket)
                {
                    fileName = System.IO.Path.Combine(currentPath, "aiwrite_update.new");
                }
                if ("1" == APP.DifferentMarket)
                {
                    fileName = System.IO.Path.Combine(currentPath, "aiwrite360_update.new");
                }
                if ("2" == APP.DifferentMarket)
                {
                    fileName = System.IO.Path.Combine(currentPath, "aiwriteHuaWei_update.new");
                }
                if ("3" == APP.DifferentMarket)
                {
                    fileName = System.IO.Path.Combine(currentPath, "aiwriteLenovo_update.new");
                }
                if ("4" == APP.DifferentMarket)
                {
                    fileName = System.IO.Path.Combine(currentPath, "aiwriteJinShan_update.new");
                }
                if ("5" == APP.DifferentMarket)
                {
                    fileName = System.IO.Path.Combine(currentPath, "aiwriteOthers_update.new");
                }
                string updateFile = System.IO.Path.Combine(currentPath, APP.AppName + ".exe");
                string updateFilePath = System.IO.Path.Combine(currentPath, APP.AppName + ".old");
                // The window is closed before any file is touched. The method keeps running after
                // Close returns, so the moves and the new process start still happen.
                this.Close();
                // The overwrite flag lets this move replace an AppName.old left by an earlier
                // update.
                System.IO.File.Move(updateFile, updateFilePath, true);
                try
                {
                    // On success the downloaded file takes the executable's name and its own name
                    // is gone, so calling UpdateApp again without a new download finds no file.
                    System.IO.File.Move(fileName, updateFile);
                }
                catch
                {
                    // 新版本没能就位：把原程序改回来
                    System.IO.File.Move(updateFilePath, updateFile);
                    // Rethrows after the rollback so the outer handler still shows the message and
                    // opens the website.
                    throw;
                }
                // Starts the new executable from its full path. This line is reached only when
                // both moves succeeded.
                System.Diagnostics.Process.Start(updateFile);
            }
            catch (Exception ex)
            {
                // Reached for any failure, including a failed rollback. The error text is shown,
                // then the address in APP.WebAIWrite is opened as the fallback.
                System.Windows.MessageBox.Show(ex.Message);
                Process.Start("explorer.exe", APP.WebAIWrite);
            }
        }

        private void ShowAppletPopup(object sender, MouseEventArgs e)
        {
            // Reloads the image from APP.SamllImage every time the popup opens.
            SamllImage.Source = new BitmapImage(new Uri(APP.SamllImage, UriKind.Relative));
            // Closing before opening makes the popup show again even if IsOpen was already true,
            // because setting true on an open popup changes nothing.
            showAppletPopup.IsOpen=false;
            showAppletPopup.IsOpen=true;
        }
        private void CloseShowAppletPopup(object sender, MouseEventArgs e)
        {
            showAppletPopup.IsOpen=false;
        }
        private void ShowServeWechatPopup(object sender, MouseEventArgs e)
        {
            // Uses the same close-then-open step as ShowAppletPopup.
            showServeWechatPopup.IsOpen=false;
            showServeWechatPopup.IsOpen=true;
        }
        private void CloseShowServeWechatPopup(object sender, MouseEventArgs e)
        {
            showServeWechatPopup.IsOpen=false;
        }
        private void ClickWeb(object sender, MouseButtonEventArgs e)
        {
            // UseShellExecute makes the address open in its default handler instead of being
            // started as a program file.
            Process.Start(new ProcessStartInfo { FileName = APP.WebAIWrite, UseShellExecute = true });
        }

        public void ShowAiMenu()
        {
            // The AI menu and the main menu are shown one at a time. ShowMenu swaps them back and
            // reopens the first page.
            aiMenu.Visibility = Visibility.Visible;
            menu.Visibility = Visibility.Collapsed;
        }

        public void ShowMenu(object sender, MouseButtonEventArgs e)
        {
            aiMenu.Visibility = Visibility.Collapsed;
            menu.Visibility = Visibility.Visible;
            checkedMenu1(null,null);
        }

        private void ShowMenuList0(object sender, MouseButtonEventArgs e)
        {
            // A visible showMenuList0 means the group is collapsed, so this branch expands it; the
            // else branch collapses it. List index 0 holds templates of type "1", and each index
            // is one below its type.
            if (showMenuList0.Visibility == Visibility.Visible)
            {
                // Templates are deserialized from the "templateDatas" setting on every expand,
                // grouped by type, and the group with key "1" is kept. The setting must hold at
                // least one such template for FirstOrDefault to return a group that ToList can run
                // on.
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "1").ToList();
                // The objects are new on each expand, so only the template whose title equals the
                // stored title is ticked. Ticks from earlier lists do not carry over.
                if (title != "")
                {
                    foreach (var item in creationContentModels)
                    {
                        if (item.title == title)
                        {
                            item.IsChecked =true;
                        }
                    }
                }
                menuList0_.ItemsSource = creationContentModels;
                // ChangeStatus("0") expands this group and collapses the other seven.
                ChangeStatus("0");
            }
            else
            {
                // Collapsing touches only this group's three controls; the other groups are left
                // as they are.
                showMenuList0.Visibility = Visibility.Visible;
                hideMenuList0.Visibility = Visibility.Collapsed;
                menuList0.Visibility = Visibility.Collapsed;
            }
        }
        private void ShowMenuList1(object sender, MouseButtonEventArgs e)
        {
            // Works like ShowMenuList0, for templates of type "2" shown in menuList1_ with
            // ChangeStatus("1").
            if (showMenuList1.Visibility == Visibility.Visible)
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "2").ToList();
                if (title != "")
                {
                    foreach (var item in creationContentModels)
                    {
                        if (item.title == title)
                        {
                            item.IsChecked = true;
                        }
                    }
                }
                menuList1_.ItemsSource = creationContentModels;
                ChangeStatus("1");
            }
            else
            {
                showMenuList1.Visibility = Visibility.Visible;
                hideMenuList1.Visibility = Visibility.Collapsed;
                menuList1.Visibility = Visibility.Collapsed;
            }
        }
        private void ShowMenuList2(object sender, MouseButtonEventArgs e)
        {
            // Type "3" templates go to menuList2_, and ChangeStatus("2") expands this group.
            if (showMenuList2.Visibility == Visibility.Visible)
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "3").ToList();
                if (title != "")
                {
                    foreach (var item in creationContentModels)
                    {
                        if (item.title == title)
                        {
                            item.IsChecked = true;
                        }
                    }
                }
                menuList2_.ItemsSource = creationContentModels;
                ChangeStatus("2");
            }
            else
            {
                showMenuList2.Visibility = Visibility.Visible;
                hideMenuList2.Visibility = Visibility.Collapsed;
                menuList2.Visibility = Visibility.Collapsed;
            }
        }
        private void ShowMenuList3(object sender, MouseButtonEventArgs e)
        {
            // Type "4" templates go to menuList3_, and ChangeStatus("3") expands this group.
            if (showMenuList3.Visibility == Visibility.Visible)
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "4").ToList();
                if (title != "")
                {
                    foreach (var item in creationContentModels)
                    {
                        if (item.title == title)
                        {
                            item.IsChecked = true;
                        }
                    }
                }
                menuList3_.ItemsSource = creationContentModels;
                ChangeStatus("3");
            }
            else
            {
                showMenuList3.Visibility = Visibility.Visible;
                hideMenuList3.Visibility = Visibility.Collapsed;
                menuList3.Visibility = Visibility.Collapsed;
            }
        }
        private void ShowMenuList4(object sender, MouseButtonEventArgs e)
        {
            // Type "5" templates go to menuList4_, and ChangeStatus("4") expands this group.
            if (showMenuList4.Visibility == Visibility.Visible)
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "5").ToList();
                if (title != "")
                {
                    foreach (var item in creationContentModels)
                    {
                        if (item.title == title)
                        {
                            item.IsChecked = true;
                        }
                    }
                }
                menuList4_.ItemsSource = creationContentModels;
                ChangeStatus("4");
            }
            else
            {
                showMenuList4.Visibility = Visibility.Visible;
                hideMenuList4.Visibility = Visibility.Collapsed;
                menuList4.Visibility = Visibility.Collapsed;
            }
        }
        private void ShowMenuList5(object sender, MouseButtonEventArgs e)
        {
            // Type "6" templates go to menuList5_, and ChangeStatus("5") expands this group.
            if (showMenuList5.Visibility == Visibility.Visible)
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "6").ToList();
                if (title != "")
                {
                    foreach (var item in creationContentModels)
                    {
                        if (item.title == title)
                        {
                            item.IsChecked = true;
                        }
                    }
                }
                menuList5_.ItemsSource = creationContentModels;
                ChangeStatus("5");
            }
            else
            {
                showMenuList5.Visibility = Visibility.Visible;
                hideMenuList5.Visibility = Visibility.Collapsed;
                menuList5.Visibility = Visibility.Collapsed;
            }
        }
        private void ShowMenuList6(object sender, MouseButtonEventArgs e)
        {
            // Type "7" templates go to menuList6_, and ChangeStatus("6") expands this group.
            if (showMenuList6.Visibility == Visibility.Visible)
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "7").ToList();
                if (title != "")
                {
                    foreach (var item in creationContentModels)
                    {
                        if (item.title == title)
                        {
                            item.IsChecked = true;
                        }
                    }
                }
                menuList6_.ItemsSource = creationContentModels;
                ChangeStatus("6");
            }
            else
            {
                showMenuList6.Visibility = Visibility.Visible;
                hideMenuList6.Visibility = Visibility.Collapsed;
                menuList6.Visibility = Visibility.Collapsed;
            }
        }
        private void ShowMenuList7(object sender, MouseButtonEventArgs e)
        {
            // Type "8" templates go to menuList7_, and ChangeStatus("7") expands this group, the
            // last of the eight.
            if (showMenuList7.Visibility == Visibility.Visible)
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "8").ToList();
                if (title != "")
                {
                    foreach (var item in creationContentModels)
                    {
                        if (item.title == title)
                        {
                            item.IsChecked = true;
                        }
                    }
                }
                menuList7_.ItemsSource = creationContentModels;
                ChangeStatus("7");
            }
            else
            {
                showMenuList7.Visibility = Visibility.Visible;
                hideMenuList7.Visibility = Visibility.Collapsed;
                menuList7.Visibility = Visibility.Collapsed;
            }
        }

        private void SelectAiWriter(object sender, RoutedEventArgs e)
        {
            APP.BreakeOutPut = "0";
            // The clicked element's DataContext must be a CreationContentModel, taken from the
            // list item that holds the button.
            var model = (sender as FrameworkElement).DataContext as CreationContentModel;
            // A new CustomizeAiPage is built for each pick and placed in Page_Change before
            // ChooseOneOfMenuList loads the template into it. This path leaves title unchanged.
            var createPage = new CustomizeAiPage();
            Page_Change.Content = new Frame() { Content = createPage };
            createPage.ChooseOneOfMenuList(model);
        }

        public void SelectOneOfAiWriter(CreationContentModel templateModel)
        {
            // Switches to the AI menu, stores the title, expands the matching group with that
            // template ticked, and then loads the template into a new CustomizeAiPage.
            ShowAiMenu();
            var createPage = new CustomizeAiPage();
            Page_Change.Content = new Frame() { Content = createPage };
            title = templateModel.title;
            // Type "k" maps to list index k-1: for example, type "3" fills menuList2_ and calls
            // ChangeStatus("2"). A type outside "1" to "8" skips the list update, but the page
            // still opens and loads the template.
            if (templateModel.type == "1")
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "1").ToList();
                foreach (var item in creationContentModels)
                {
                    if (item.title == title)
                    {
                        item.IsChecked = true;
                    }
                }
                menuList0_.ItemsSource = creationContentModels;
                ChangeStatus("0");
            }
            else if(templateModel.type == "2")
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "2").ToList();
                foreach (var item in creationContentModels)
                {
                    if (item.title == title)
                    {
                        item.IsChecked = true;
                    }
                }
                menuList1_.ItemsSource = creationContentModels;
                ChangeStatus("1");
            }
            else if (templateModel.type == "3")
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "3").ToList();
                foreach (var item in creationContentModels)
                {
                    if (item.title == title)
                    {
                        item.IsChecked = true;
                    }
                }
                menuList2_.ItemsSource = creationContentModels;
                ChangeStatus("2");
            }
            else if (templateModel.type == "4")
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "4").ToList();
                foreach (var item in creationContentModels)
                {
                    if (item.title == title)
                    {
                        item.IsChecked = true;
                    }
                }
                menuList3_.ItemsSource = creationContentModels;
                ChangeStatus("3");
            }
            else if (templateModel.type == "5")
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "5").ToList();
                foreach (var item in creationContentModels)
                {
                    if (item.title == title)
                    {
                        item.IsChecked = true;
                    }
                }
                menuList4_.ItemsSource = creationContentModels;
                ChangeStatus("4");
            }
            else if (templateModel.type == "6")
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "6").ToList();
                foreach (var item in creationContentModels)
                {
                    if (item.title == title)
                    {
                        item.IsChecked = true;
                    }
                }
                menuList5_.ItemsSource = creationContentModels;
                ChangeStatus("5");
            }
            else if (templateModel.type == "7")
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "7").ToList();
                foreach (var item in creationContentModels)
                {
                    if (item.title == title)
                    {
                        item.IsChecked = true;
                    }
                }
                menuList6_.ItemsSource = creationContentModels;
                ChangeStatus("6");
            }
            else if (templateModel.type == "8")
            {
                List<CreationContentModel> creationContentModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).GroupBy(item => item.type).FirstOrDefault(g => g.Key == "8").ToList();
                foreach (var item in creationContentModels)
                {
                    if (item.title == title)
                    {
                        item.IsChecked = true;
                    }
                }
                menuList7_.ItemsSource = creationContentModels;
                ChangeStatus("7");
            }
            createPage.ChooseOneOfMenuList(templateModel);
        }

        private void ChangeStatus(string status)
        {
            // Status "k" expands group k: its showMenuList is collapsed, its hideMenuList and
            // menuList are shown, and the other seven groups are set the opposite way. The checks
            // are separate ifs, so a status outside "0" to "7" changes nothing.
            if (status == "0")
            {
                showMenuList0.Visibility = Visibility.Collapsed;
                hideMenuList0.Visibility = Visibility.Visible;
                menuList0.Visibility = Visibility.Visible;
                showMenuList1.Visibility = Visibility.Visible;
                hideMenuList1.Visibility = Visibility.Collapsed;
                menuList1.Visibility = Visibility.Collapsed;
                showMenuList2.Visibility = Visibility.Visible;
                hideMenuList2.Visibility = Visibility.Collapsed;
                menuList2.Visibility = Visibility.Collapsed;
                showMenuList3.Visibility = Visibility.Visible;
                hideMenuList3.Visibility = Visibility.Collapsed;
                menuList3.Visibility = Visibility.Collapsed;
                showMenuList4.Visibility = Visibility.Visible;
                hideMenuList4.Visibility = Visibility.Collapsed;
                menuList4.Visibility = Visibility.Collapsed;
                showMenuList5.Visibility = Visibility.Visible;
                hideMenuList5.Visibility = Visibility.Collapsed;
                menuList5.Visibility = Visibility.Collapsed;
                showMenuList6.Visibility = Visibility.Visible;
                hideMenuList6.Visibility = Visibility.Collapsed;
                menuList6.Visibility = Visibility.Collapsed;
                showMenuList7.Visibility = Visibility.Visible;
                hideMenuList7.Visibility = Visibility.Collapsed;
                menuList7.Visibility = Visibility.Collapsed;
            }
            if (status == "1")
            {
                showMenuList0.Visibility = Visibility.Visible;
                hideMenuList0.Visibility = Visibility.Collapsed;
                menuList0.Visibility = Visibility.Collapsed;
                showMenuList1.Visibility = Visibility.Collapsed;
                hideMenuList1.Visibility = Visibility.Visible;
                menuList1.Visibility = Visibility.Visible;
                showMenuList2.Visibility = Visibility.Visible;
                hideMenuList2.Visibility = Visibility.Collapsed;
                menuList2.Visibility = Visibility.Collapsed;
                showMenuList3.Visibility = Visibility.Visible;
                hideMenuList3.Visibility = Visibility.Collapsed;
                menuList3.Visibility = Visibility.Collapsed;
                showMenuList4.Visibility = Visibility.Visible;
                hideMenuList4.Visibility = Visibility.Collapsed;
                menuList4.Visibility = Visibility.Collapsed;
                showMenuList5.Visibility = Visibility.Visible;
                hideMenuList5.Visibility = Visibility.Collapsed;
                menuList5.Visibility = Visibility.Collapsed;
                showMenuList6.Visibility = Visibility.Visible;
                hideMenuList6.Visibility = Visibility.Collapsed;
                menuList6.Visibility = Visibility.Collapsed;
                showMenuList7.Visibility = Visibility.Visible;
                hideMenuList7.Visibility = Visibility.Collapsed;
                menuList7.Visibility = Visibility.Collapsed;
            }
            if (status == "2")
            {
                showMenuList0.Visibility = Visibility.Visible;
                hideMenuList0.Visibility = Visibility.Collapsed;
                menuList0.Visibility = Visibility.Collapsed;
                showMenuList1.Visibility = Visibility.Visible;
                hideMenuList1.Visibility = Visibility.Collapsed;
                menuList1.Visibility = Visibility.Collapsed;
                showMenuList2.Visibility = Visibility.Collapsed;
                hideMenuList2.Visibility = Visibility.Visible;
                menuList2.Visibility = Visibility.Visible;
                showMenuList3.Visibility = Visibility.Visible;
                hideMenuList3.Visibility = Visibility.Collapsed;
                menuList3.Visibility = Visibility.Collapsed;
                showMenuList4.Visibility = Visibility.Visible;
                hideMenuList4.Visibility = Visibility.Collapsed;
                menuList4.Visibility = Visibility.Collapsed;
                showMenuList5.Visibility = Visibility.Visible;
                hideMenuList5.Visibility = Visibility.Collapsed;
                menuList5.Visibility = Visibility.Collapsed;
                showMenuList6.Visibility = Visibility.Visible;
                hideMenuList6.Visibility = Visibility.Collapsed;
                menuList6.Visibility = Visibility.Collapsed;
                showMenuList7.Visibility = Visibility.Visible;
                hideMenuList7.Visibility = Visibility.Collapsed;
                menuList7.Visibility = Visibility.Collapsed;
            }
            if (status == "3")
            {
                showMenuList0.Visibility = Visibility.Visible;
                hideMenuList0.Visibility = Visibility.Collapsed;
                menuList0.Visibility = Visibility.Collapsed;
                showMenuList1.Visibility = Visibility.Visible;
                hideMenuList1.Visibility = Visibility.Collapsed;
                menuList1.Visibility = Visibility.Collapsed;
                showMenuList2.Visibility = Visibility.Visible;
                hideMenuList2.Visibility = Visibility.Collapsed;
                menuList2.Visibility = Visibility.Collapsed;
                showMenuList3.Visibility = Visibility.Collapsed;
                hideMenuList3.Visibility = Visibility.Visible;
                menuList3.Visibility = Visibility.Visible;
                showMenuList4.Visibility = Visibility.Visible;
                hideMenuList4.Visibility = Visibility.Collapsed;
                menuList4.Visibility = Visibility.Collapsed;
                showMenuList5.Visibility = Visibility.Visible;
                hideMenuList5.Visibility = Visibility.Collapsed;
                menuList5.Visibility = Visibility.Collapsed;
                showMenuList6.Visibility = Visibility.Visible;
                hideMenuList6.Visibility = Visibility.Collapsed;
                menuList6.Visibility = Visibility.Collapsed;
                showMenuList7.Visibility = Visibility.Visible;
                hideMenuList7.Visibility = Visibility.Collapsed;
                menuList7.Visibility = Visibility.Collapsed;
            }
            if (status == "4")
            {
                showMenuList0.Visibility = Visibility.Visible;
                hideMenuList0.Visibility = Visibility.Collapsed;
                menuList0.Visibility = Visibility.Collapsed;
                showMenuList1.Visibility = Visibility.Visible;
                hideMenuList1.Visibility = Visibility.Collapsed;
                menuList1.Visibility = Visibility.Collapsed;
                showMenuList2.Visibility = Visibility.Visible;
                hideMenuList2.Visibility = Visibility.Collapsed;
                menuList2.Visibility = Visibility.Collapsed;
                showMenuList3.Visibility = Visibility.Visible;
                hideMenuList3.Visibility = Visibility.Collapsed;
                menuList3.Visibility = Visibility.Collapsed;
                showMenuList4.Visibility = Visibility.Collapsed;
                hideMenuList4.Visibility = Visibility.Visible;
                menuList4.Visibility = Visibility.Visible;
                showMenuList5.Visibility = Visibility.Visible;
                hideMenuList5.Visibility = Visibility.Collapsed;
                menuList5.Visibility = Visibility.Collapsed;
                showMenuList6.Visibility = Visibility.Visible;
                hideMenuList6.Visibility = Visibility.Collapsed;
                menuList6.Visibility = Visibility.Collapsed;
                showMenuList7.Visibility = Visibility.Visible;
                hideMenuList7.Visibility = Visibility.Collapsed;
                menuList7.Visibility = Visibility.Collapsed;
            }
            if (status == "5")
            {
                showMenuList0.Visibility = Visibility.Visible;
                hideMenuList0.Visibility = Visibility.Collapsed;
                menuList0.Visibility = Visibility.Collapsed;
                showMenuList1.Visibility = Visibility.Visible;
                hideMenuList1.Visibility = Visibility.Collapsed;
                menuList1.Visibility = Visibility.Collapsed;
                showMenuList2.Visibility = Visibility.Visible;
                hideMenuList2.Visibility = Visibility.Collapsed;
                menuList2.Visibility = Visibility.Collapsed;
                showMenuList3.Visibility = Visibility.Visible;
                hideMenuList3.Visibility = Visibility.Collapsed;
                menuList3.Visibility = Visibility.Collapsed;
                showMenuList4.Visibility = Visibility.Visible;
                hideMenuList4.Visibility = Visibility.Collapsed;
                menuList4.Visibility = Visibility.Collapsed;
                showMenuList5.Visibility = Visibility.Collapsed;
                hideMenuList5.Visibility = Visibility.Visible;
                menuList5.Visibility = Visibility.Visible;
                showMenuList6.Visibility = Visibility.Visible;
                hideMenuList6.Visibility = Visibility.Collapsed;
                menuList6.Visibility = Visibility.Collapsed;
                showMenuList7.Visibility = Visibility.Visible;
                hideMenuList7.Visibility = Visibility.Collapsed;
                menuList7.Visibility = Visibility.Collapsed;
            }
            if (status == "6")
            {
                showMenuList0.Visibility = Visibility.Visible;
                hideMenuList0.Visibility = Visibility.Collapsed;
                menuList0.Visibility = Visibility.Collapsed;
                showMenuList1.Visibility = Visibility.Visible;
                hideMenuList1.Visibility = Visibility.Collapsed;
                menuList1.Visibility = Visibility.Collapsed;
                showMenuList2.Visibility = Visibility.Visible;
                hideMenuList2.Visibility = Visibility.Collapsed;
                menuList2.Visibility = Visibility.Collapsed;
                showMenuList3.Visibility = Visibility.Visible;
                hideMenuList3.Visibility = Visibility.Collapsed;
                menuList3.Visibility = Visibility.Collapsed;
                showMenuList4.Visibility = Visibility.Visible;
                hideMenuList4.Visibility = Visibility.Collapsed;
                menuList4.Visibility = Visibility.Collapsed;
                showMenuList5.Visibility = Visibility.Visible;
                hideMenuList5.Visibility = Visibility.Collapsed;
                menuList5.Visibility = Visibility.Collapsed;
                showMenuList6.Visibility = Visibility.Collapsed;
                hideMenuList6.Visibility = Visibility.Visible;
                menuList6.Visibility = Visibility.Visible;
                showMenuList7.Visibility = Visibility.Visible;
                hideMenuList7.Visibility = Visibility.Collapsed;
                menuList7.Visibility = Visibility.Collapsed;
            }
            if (status == "7")
            {
                showMenuList0.Visibility = Visibility.Visible;
                hideMenuList0.Visibility = Visibility.Collapsed;
                menuList0.Visibility = Visibility.Collapsed;
                showMenuList1.Visibility = Visibility.Visible;
                hideMenuList1.Visibility = Visibility.Collapsed;
                menuList1.Visibility = Visibility.Collapsed;
                showMenuList2.Visibility = Visibility.Visible;
                hideMenuList2.Visibility = Visibility.Collapsed;
                menuList2.Visibility = Visibility.Collapsed;
                showMenuList3.Visibility = Visibility.Visible;
                hideMenuList3.Visibility = Visibility.Collapsed;
                menuList3.Visibility = Visibility.Collapsed;
                showMenuList4.Visibility = Visibility.Visible;
                hideMenuList4.Visibility = Visibility.Collapsed;
                menuList4.Visibility = Visibility.Collapsed;
                showMenuList5.Visibility = Visibility.Visible;
                hideMenuList5.Visibility = Visibility.Collapsed;
                menuList5.Visibility = Visibility.Collapsed;
                showMenuList6.Visibility = Visibility.Visible;
                hideMenuList6.Visibility = Visibility.Collapsed;
                menuList6.Visibility = Visibility.Collapsed;
                showMenuList7.Visibility = Visibility.Collapsed;
                hideMenuList7.Visibility = Visibility.Visible;
                menuList7.Visibility = Visibility.Visible;
            }
        }

        private void filtMenuList_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Text made only of whitespace counts as empty and brings back the grouped menu.
            if (filtMenuList.Text.Trim() == "")
            {
                menuList.Visibility = Visibility.Visible;
                filterMenuList.Visibility = Visibility.Collapsed;
            }
            else
            {
                // Searches templates of every type for titles that contain the trimmed text.
                // string.Contains is ordinal and case-sensitive, so "Letter" matches "Cover
                // Letter" but not "cover letter".
                var templateModels = JsonConvert.DeserializeObject<ObservableCollection<CreationContentModel>>(UserInfo.GetSettingString("templateDatas")).Where(a => a.title.Contains(filtMenuList.Text.Trim())).ToList().Distinct().ToList();
                menuList_.ItemsSource = templateModels;
                menuList.Visibility = Visibility.Collapsed;
                filterMenuList.Visibility = Visibility.Visible;
            }
        }

        #region 报告
        private void ShowReport(object sender, MouseButtonEventArgs e)
        {
            // Uses the same login rule as ClickLogin: with no stored user id the login view opens
            // instead of the report popup, and getInfo closes it.
            if (UserInfo.GetSettingString("userid").Length > 0)
            {
                reportPopup.Visibility = Visibility.Visible;
            }
            else
            {
                LoginView loginView = new LoginView();
                //先把LoginView在对象树注册下
                stackPanel1.RegisterName("loginView", loginView);
                stackPanel1.Children.Add(loginView);
                loginView.closeLogin = new LoginView.CloseLogin(getInfo);
            }
        }

        private void HideReport(object sender, MouseButtonEventArgs e)
        {
            reportPopup.Visibility = Visibility.Collapsed;
        }
        private async void ClickReport(object sender, RoutedEventArgs e)
        {
            var reportJson = new JObject();
            // Both the advice and the contact boxes must be non-empty; otherwise nothing is sent.
            if (report1.Text.Length == 0 || report2.Text.Length == 0)
            {
                Growl.Info("内容必填");
                return;
            }
            reportJson.Add("advice", report1.Text);
            reportJson.Add("contact", report2.Text);
            // Every report carries the same fixed title and type strings, plus the uploaded image
            // address, which is "" when no image was chosen.
            reportJson.Add("title", "意见反馈");
            reportJson.Add("type", "举报");
            reportJson.Add("url", imageUrl);
            // The button is disabled while the request runs, so the same report cannot be sent
            // twice.
            CreateButton.IsEnabled = false;
            var resultJson =await RequestApi.SendAdvice(reportJson);
            // A null result counts as a failure; any non-null result is reported as a success.
            if (resultJson != null)
            {
                Growl.Success("举报成功");
            }
            else {
                Growl.Info("举报失败，请稍后重试或联系客服");
            }
            // The button and the popup are restored the same way whether the request succeeded or
            // not. The text boxes and imageUrl keep their values.
            CreateButton.IsEnabled = true;
            reportPopup.Visibility = Visibility.Collapsed;
        }
        private void ChooseImprotCopywritingOfImage(object sender, MouseButtonEventArgs e)
        {
            // UploadImage is called on the Absrtact type, not on the cached page. A null or empty
            // result leaves the popup and imageUrl unchanged.
            string url = Absrtact.UploadImage();
            if (!string.IsNullOrEmpty(url))
            {
                improtCopywritingOfImage_result.Visibility = Visibility.Collapsed;
                improtCopywritingOfImage_result2.Visibility = Visibility.Visible;
                imageUrl = url;
                // The returned address must be absolute for this Uri constructor. The same value
                // is what ClickReport sends later.
                ImageUpload.Source = new BitmapImage(new Uri(imageUrl));
            }
        }
        #endregion
        #region vip权益
        public void ShowVipRight()
        {
            // Requires MainWindow_Loaded to have run, because adornerLayer and adornerVipRight are
            // assigned there.
            adornerLayer.Add(adornerVipRight);
        }
        public void CloseVipRight()
        {
            // Detaches the overlay that ShowVipRight attached. The VipRightView instance is kept
            // for the next call.
            adornerLayer.Remove(adornerVipRight);
        }
        #endregion
        #region Loading
        public void ShowLoading(string text="")
        {
            // The text is set before the overlay is attached; calling with no argument passes "".
            loading.loadingText(text);
            adornerLayer.Add(adornerLoading);
        }

        public void CloseLoading()
        {
            // Detaches the loading overlay. ShowLoading and CloseLoading are meant to be called in
            // pairs around the work they cover.
            adornerLayer.Remove(adornerLoading);
        }
        #endregion
    }
}
