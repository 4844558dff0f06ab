// 开通会员面板；支付走计费服务（此处没有），“我已支付”只向服务端查询支付结果
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using HandyControl.Controls;
using Newtonsoft.Json.Linq;
using velvitra.Api;
using velvitra.Models;
using velvitra.Utils;
using velvitra.ViewModels;

namespace velvitra.UserComponent
{
    /// <summary>
    /// VipView.xaml 的交互逻辑
    /// </summary>
    public partial class VipView : UserControl
    {
        /// <summary>
        /// The host sets closeVip to learn when to close the panel; ClickClose and a confirmed
        /// payment both call it with an empty string.
        /// </summary>
        public delegate void CloseLVip(string value1);

        /// <summary>
        /// This must be set before either call, since Invoke on a null delegate throws
        /// NullReferenceException.
        /// </summary>
        public CloseLVip closeVip;

        // 当前选中的会员商品
        private VipInfoModel product;

        public VipView()
        {
            InitializeComponent();
            DataContext = new VipViewModel();
        }

        /// <summary>
        /// 显示当前用户与会员状态
        /// </summary>
        public void LoadUserInfo()
        {
            userName.Text = UserInfo.GetUserName();
            // Only vipStatus "1" counts as a member; any other value, including a missing key,
            // shows the non-member text.
            vipInfo.Text = UserInfo.GetSettingString("vipStatus") == "1" ? "会员到期：" + UserInfo.GetSettingString("vipendtime") : "您还不是VIP会员";
            ShowPrice();
            Advertisement.AdClickVip();
        }

        private void ChooseProduct(object sender, RoutedEventArgs e)
        {
            // If the clicked element's DataContext is not a VipInfoModel, product becomes null and
            // ShowPrice leaves the prices as they were.
            product = (sender as FrameworkElement).DataContext as VipInfoModel;
            ShowPrice();
        }

        // 应付金额与券后金额
        private void ShowPrice()
        {
            if (product == null)
            {
                return;
            }
            payPrice.Text = product.price;
            // A price or coupon that fails to parse counts as 0. For example, price "39.90" with
            // coupon "20" shows 19.90, and with coupon "50" Math.Max keeps it at 0.00.
            decimal.TryParse(product.price, out decimal price);
            decimal.TryParse(coupoPrice.Text, out decimal coupon);
            couponPayPrice.Text = Math.Max(price - coupon, 0).ToString("0.00");
        }

        private void ShowVipRight(object sender, MouseButtonEventArgs e)
        {
            MainWindow.Instance.ShowVipRight();
        }

        private void ClickClose(object sender, RoutedEventArgs e)
        {
            closeVip.Invoke("");
        }

        /// <summary>
        /// 我已支付：向服务端查询会员状态
        /// </summary>
        private async void ClickPaid(object sender, RoutedEventArgs e)
        {
            // This is read before the reply overwrites vipendtime, so AdVipPay gets the end time
            // from before this payment.
            string oldVipTime = UserInfo.GetSettingString("vipendtime");
            // This is saved before the server confirms anything; it is "" when no product was
            // chosen.
            UserInfo.UpdateSettingString("lastFee", product?.price ?? "");
            JObject res = await RequestApi.getPaymentInfo(null);
            // Only a reply with status "0" and vipStatus "1" counts as paid; a null reply or any
            // other status shows the not-paid notice.
            if (res != null && res["status"].ToString() == "0" && res["vipStatus"].ToString() == "1")
            {
                UserInfo.UpdateSettingString("userid", res["userid"].ToString());
                UserInfo.UpdateSettingString("vipendtime", res["vipendtime"].ToString());
                UserInfo.UpdateSettingString("vipStatus", res["vipStatus"].ToString());
                Advertisement.AdVipPay(oldVipTime);
                Growl.Success("开通成功", "");
                MainWindow.Instance.changeLoginStatus();
                closeVip.Invoke("");
            }
            else
            {
                Growl.Info("尚未完成支付", "");
            }
        }
    }
}
