/*
 * Shows the signed-in user's profile popup with four tabs (my info, consumption records, invoices,
 * about) and handles its actions. Profile and VIP fields come from UserInfo settings through
 * initUserInfo. The consumption tab fetches bill history through RequestApi and keeps a typed copy
 * in recordsOfConsumptionList. Both invoice buttons take the order number and fee of the last
 * record in that list, so invoicing depends on that tab having been opened and loaded first.
 */
using velvitra.Api;
using velvitra.Common;
using velvitra.Models;
using velvitra.Utils;
using HandyControl.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Window = System.Windows.Window;

namespace velvitra.UserComponent;

public partial class UserInfoView
{
    /// <summary>
    /// Typed copy of the last fetched bill history, read by the invoice handlers; the list control
    /// is bound to the raw JSON instead.
    /// </summary>
    private List<RecordsOfConsumptionModle> recordsOfConsumptionList = new List<RecordsOfConsumptionModle>();
    /// <summary>
    /// Found once when the view is created; it is null if no MainWindow is open then, and every
    /// close, logout and invoice-success path calls through it.
    /// </summary>
    private MainWindow _mainWindow = Application.Current.Windows.Cast<Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;

    public UserInfoView()
    {
        InitializeComponent();
        // Opens on the my-info tab; the handler ignores its arguments, so null is passed for both.
        RadioButton1_Checked(null, null);
    }


    public void initUserInfo()
    {
        // An empty setting keeps the current image; a non-empty value must be an absolute URI,
        // because the single-argument Uri constructor rejects relative paths.
        if (UserInfo.GetSettingString("userImage").Length > 0)
        {
            userImage.ImageSource = new BitmapImage(new Uri(UserInfo.GetSettingString("userImage")));
        }

        // 判断userName是否存在
        userName.Text = UserInfo.GetUserName();

        if (UserInfo.GetSettingString("userid").Length > 0)
        {
            userId.Text = UserInfo.GetSettingString("userid");
        }

        // Only the exact string "1" counts as VIP; any other value, including empty, takes the
        // non-VIP branch.
        if (UserInfo.GetSettingString("vipStatus") == "1") // 用户是vip
        {
            // The text before the first hyphen is parsed as a year, so a value starting with 2200
            // shows the permanent label, and a non-numeric prefix makes Convert.ToInt32 throw.
            if (Convert.ToInt32(UserInfo.GetSettingString("vipendtime").Split("-")[0]) > 2100)
            {
                vipInfo.Text = "会员：永久会员";
            }
            else
            {
                // Keeps only the text before the first space, so a "date time" value shows just
                // its date part.
                string[] temps = UserInfo.GetSettingString("vipendtime").Split(" ");
                vipInfo.Text = "会员：" + temps[0];
            }

            vipSignImage.Visibility = Visibility.Visible;
        }
        else // 用户不是vip
        {
            vipInfo.Text = "您还不是VIP会员，充值会员享特权";
            vipSignImage.Visibility = Visibility.Hidden;
        }
        currentVersion.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        appName.Text = APP.AppName;
    }

    // 请求API，获取用户的消费记录
    public async void initRecordsOfConsumption()
    {
        // 发送http请求
        JObject res = await RequestApi.getBills(null);
        if (res != null)
        {
            // The list is cleared only when a response arrived; a null response keeps the previous
            // records and ItemsSource.
            recordsOfConsumptionList.Clear();
            // Without a history entry the list stays empty and ItemsSource becomes null, so the
            // invoice handlers report that there is nothing to invoice.
            if (res["history"] != null)
                recordsOfConsumptionList.AddRange(res["history"].ToObject<List<RecordsOfConsumptionModle>>());
            // 更新消费记录列表
            recordsOfConsumption.ItemsSource = res["history"];
        }
    }
    /** TAB页切换至我的信息界面 */
    public void RadioButton1_Checked(object sender, RoutedEventArgs e)
    {
        // Each tab handler checks its own menu button and shows exactly one of the four panels.
        userInfoMenu1.IsChecked = true;
        visibilityMyInfo.Visibility = Visibility.Visible;
        visibilityRecordsOfConsumption.Visibility = Visibility.Hidden;
        visibilityInvoice.Visibility = Visibility.Hidden;
        visibilityAboutUs.Visibility = Visibility.Hidden;

        LogoImage.Source = new BitmapImage(new Uri(Common.APP.LogoImage, UriKind.Relative));
    }

    /** TAB页切换至消费记录 */
    public void RadioButton2_Checked(object sender, RoutedEventArgs e)
    {
        userInfoMenu2.IsChecked = true;
        visibilityMyInfo.Visibility = Visibility.Hidden;
        visibilityRecordsOfConsumption.Visibility = Visibility.Visible;
        visibilityInvoice.Visibility = Visibility.Hidden;
        visibilityAboutUs.Visibility = Visibility.Hidden;
        // Records are refetched on every switch to this tab; within this class this is the only
        // path that fills the list the invoice buttons read.
        initRecordsOfConsumption();
    }

    /** TAB页切换至发票管理 */
    private void RadioButton3_Checked(object sender, RoutedEventArgs e)
    {
        userInfoMenu3.IsChecked = true;
        visibilityMyInfo.Visibility = Visibility.Hidden;
        visibilityRecordsOfConsumption.Visibility = Visibility.Hidden;
        visibilityInvoice.Visibility = Visibility.Visible;
        visibilityAboutUs.Visibility = Visibility.Hidden;
    }


    /** TAB页切换至关于我们 */
    public void RadioButton4_Checked(object sender, RoutedEventArgs e)
    {
        userInfoMenu4.IsChecked = true;
        visibilityMyInfo.Visibility = Visibility.Hidden;
        visibilityRecordsOfConsumption.Visibility = Visibility.Hidden;
        visibilityInvoice.Visibility = Visibility.Hidden;
        visibilityAboutUs.Visibility = Visibility.Visible;
    }

    // 关闭userInfo弹窗
    private void CloseShowUserInfoPopup(object sender, RoutedEventArgs e)
    {
        _mainWindow.CloseShowUserinfo();
    }

    // 退出登录
    private void LoginOut(object sender, RoutedEventArgs e)
    {
        _mainWindow.LoginOut(null, null);
    }


    // 切换发票类型：公司发票
    private void SelectedCompanyInvoice(object sender, RoutedEventArgs e)
    {
        companyInvoice.Visibility = Visibility.Visible;
        companyInvoiceButton.Visibility = Visibility.Visible;
        personInvoice.Visibility = Visibility.Hidden;
        personInvoiceButton.Visibility = Visibility.Hidden;

        companyInvoiceButton.Visibility = Visibility.Visible;
        personInvoiceButton.Visibility = Visibility.Hidden;
    }

    // 切换发票类型：个人发票
    private void SelectedPersonInvoice(object sender, RoutedEventArgs e)
    {
        companyInvoice.Visibility = Visibility.Hidden;
        companyInvoiceButton.Visibility = Visibility.Hidden;
        personInvoice.Visibility = Visibility.Visible;
        personInvoiceButton.Visibility = Visibility.Visible;

        companyInvoiceButton.Visibility = Visibility.Hidden;
        personInvoiceButton.Visibility = Visibility.Visible;
    }

    // 开具公司发票
    private void CompanyInvoiceButton(object sender, RoutedEventArgs e)
    {
        // Fields are trimmed only for checking, so input of just spaces counts as empty, while the
        // untrimmed text is what gets sent.
        if (companyName.Text.Trim().Length <= 0 || companyNumber.Text.Trim().Length <= 0 || companyEmail.Text.Trim().Length <= 0 || componyPhoneNumber.Text.Trim().Length <= 0)
        {
            Growl.Error("请将信息填写完整！", "");
            return;
        }
        // Only length is checked: a trimmed entry of 10 or more characters passes, and 9 or fewer
        // is rejected.
        if (componyPhoneNumber.Text.Trim().Length < 10)
        {
            Growl.Error("请输入正确的手机号！", "");
            return;
        }
        JObject param = new JObject();
        param.Add("title", companyName.Text);
        param.Add("code", companyNumber.Text);
        param.Add("email", companyEmail.Text);
        param.Add("phone", componyPhoneNumber.Text);

        param.Add("type", "2");
        param.Add("appname", "winp");

        // 判断有没有最后一次消费记录
        if (recordsOfConsumptionList.Count == 0)
        {
            Growl.Info("未消费，无法开票！", "");
            return;
        }

        // 获取消费记录的最后一个订单号和消费金额
        param.Add("bills", recordsOfConsumptionList.Last().tradeno);
        // Last() takes the final entry in the order the API returned it, and the bill number and
        // fee both come from that one record.
        param.Add("fee", recordsOfConsumptionList.Last().fee);
        Invoice(param);
    }

    // 开具个人发票
    private void PersonInvoiceButton(object sender, RoutedEventArgs e)
    {
        if (personName.Text.Trim().Length <= 0 || personNumber.Text.Trim().Length <= 0 || personEmail.Text.Trim().Length <= 0 || personPhoneNumber.Text.Trim().Length <= 0)
        {
            Growl.Error("请将信息填写完整！", "");
            return;
        }
        if (personPhoneNumber.Text.Trim().Length < 10)
        {
            Growl.Error("请输入正确的手机号！", "");
            return;
        }
        JObject param = new JObject();
        param.Add("title", personName.Text);
        param.Add("code", personNumber.Text);
        param.Add("email", personEmail.Text);
        param.Add("phone", personPhoneNumber.Text);

        param.Add("type", "2");
        param.Add("appname", "winp");

        // 判断有没有最后一次消费记录
        if (recordsOfConsumptionList.Count == 0)
        {
            Growl.Info("未消费过，无法开票！", "");
            return;
        }

        // 获取消费记录的最后一个订单号和消费金额
        param.Add("bills", recordsOfConsumptionList.Last().tradeno);
        param.Add("fee", recordsOfConsumptionList.Last().fee);
        Invoice(param);
    }

    // 开具发票请求方法
    private async void Invoice(JObject param)
    {
        Growl.Info("处理中，请稍后...", "");
        // 发送http请求
        JObject res = await RequestApi.SendInvoice(param);
        // Success needs a non-null response whose info field is exactly "success"; a missing field
        // gives null through ?. and leads to the error message.
        if (res != null && res["info"]?.ToString() == "success")
        {
            Growl.Success("发票创建成功，工作人员会在七个工作日内为您处理，请注意邮箱查收！", "");
            // Closes the whole popup only on success, so after a failure the form stays open with
            // its input.
            _mainWindow.CloseShowUserinfo();
        }
        else
        {
            Growl.Error("发票创建失败，请联系客服！", "");
        }
    }

    // 复制userid
    private void copyUserId(object sender, MouseButtonEventArgs e)
    {
        Clipboard.SetDataObject(userId.Text);
    }

    // 刷新会员信息
    private async void FlushVipInfo(object sender, MouseButtonEventArgs e)
    {
        // The button shows 4s, 3s, 2s, 1s, 0s one second apart, so the refresh request starts
        // about five seconds after the click.
        int second = 5;
        for (int i = second - 1; i >= 0; i--)
        {
            flushVip.Text = i + "s"; // 更新按钮文本
            await Task.Delay(TimeSpan.FromSeconds(1)); // 等待1秒
        }
        flushVip.Text = "刷新会员"; // 恢复按钮文本


        // 请求api，刷新会员状态
        JObject res = await RequestApi.getPaymentInfo(null);
        if (res != null)
        {
            if (res["status"].ToString().Equals("0"))
            {
                UserInfo.UpdateSettingString("userid", res["userid"].ToString());
                UserInfo.UpdateSettingString("vipendtime", res["vipendtime"].ToString());
                UserInfo.UpdateSettingString("vipStatus", res["vipStatus"].ToString());
            }
            // Redraws from settings for any non-null response, so a status other than "0" only
            // redisplays the stored values.
            initUserInfo();
        }


        // Runs whether or not the payment request returned data.
        Login.GetUserInfo();
    }
}
