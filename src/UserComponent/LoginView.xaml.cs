/*
 * Handles login with an SMS code. clickGetCode requests a verification code for the entered phone
 * number and then counts down before another request is possible, and clickMobileLogin checks the
 * code length before calling ToLogin. ToLogin sends the phone number and code to the login API; on
 * success it saves the returned sid, userid and telephone, shows the main window's loading overlay
 * and reports closure through closeLogin. The WeChat option closes this view the same way and then
 * opens a WxLogin dialog.
 */
using HandyControl.Controls;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using velvitra.Api;
using velvitra.Common;
using velvitra.Utils;
using velvitra.ViewModels;

namespace velvitra.UserComponent
{
    /// <summary>
    /// LoginView.xaml 的交互逻辑
    /// </summary>
    public partial class LoginView : UserControl
    {
        public CloseLogin? closeLogin;

        public delegate void CloseLogin(string value1);

        public Boolean isLogining { get; set; } // 是否正在登录中

        /// <summary>
        /// Finds the first open MainWindow once, when this control is constructed; its _loading
        /// overlay is shown or hidden during login.
        /// </summary>
        private MainWindow _mainWindow = Application.Current.Windows.Cast<System.Windows.Window>().FirstOrDefault(window => window is MainWindow) as MainWindow;

        public LoginView()
        {
            InitializeComponent();
            this.isLogining = false;
        }

        private void clickClose(object sender, RoutedEventArgs e)
        {
            TransData("");
        }

        private void TransData(string u)
        {
            closeLogin.Invoke(u);
        }



        /// <summary>
        /// 点击获取验证码触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void clickGetCode(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Any text longer than ten characters counts as a phone number, so an 11-digit mobile
            // number passes; no other format check is done here.
            if (this.MobileText.Text.Length > 10)
            {
                var resultJson = await RequestApi.sendAuthCode(new JObject()
                {
                    { "telephone" , this.MobileText.Text},
                    { "signname" , "示例短信"},
                });
                // When the request yields null, the countdown is skipped and the element stays
                // enabled so the user can try again.
                if (resultJson == null)
                {
                    Growl.Info("获取验证码失败，请稍后重试", "");
                    return;
                }
                var totalTime = 60;
                var block = sender as TextBlock;
                var text = block.Text;
                block.IsEnabled = false;
                // Disables the element for 60 one-second delays, showing 59 down to 0 seconds, and
                // then restores its original caption; the awaits keep the UI thread free during
                // the countdown.
                for (int i = totalTime - 1; i >= 0; i--)
                {
                    block.Text = "重新获取(" + i.ToString() + "s)";
                    await Task.Delay(TimeSpan.FromSeconds(1));
                }
                block.IsEnabled = true;
                block.Text = text;
            }
            else
            {
                Growl.Info("请输入正确的手机号", "");
            }
        }

        /// <summary>
        /// 触发请求微信登录二维码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickWxLogin(object sender, System.Windows.Input.MouseButtonEventArgs e) {
            // Closes this login view before the WeChat dialog opens; ShowDialog blocks until that
            // dialog closes.
            this.TransData("");
            WxLogin wxLogin = new WxLogin();
            wxLogin.ShowDialog();
        }

        /// <summary>
        /// 触发登录登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clickMobileLogin(object sender, System.Windows.RoutedEventArgs e)
        {
            // Codes of four or more characters go on to ToLogin; shorter ones hide the loading
            // overlay and show a hint.
            if (this.CodeText.Text.Length >= 4)
            {
                ToLogin();
            }
            else
            {
                _mainWindow._loading.Visibility = Visibility.Collapsed;
                Growl.Info("请输入正确的验证码", "");
            }

        }

        public async void ToLogin()
        {
            // The phone number serves as both the display name and the telephone; authname and
            // authunionid append the app id and the company name to it, and the entered code is
            // sent as authpassword.
            var resultJson = await RequestApi.thirdPartyLogin(new JObject()
                {
                    { "name" , this.MobileText.Text},
                    { "authname" , this.MobileText.Text + APP.AppId},
                    { "sex" , 0},
                    { "authtype" , "SMS"},
                    { "telephone" , this.MobileText.Text},
                    { "authpassword" , this.CodeText.Text},
                    { "authunionid" , this.MobileText.Text + APP.CompanyName},
                });

            // Any status other than "0", including a null response, shows the server's descinfo or
            // a default message and stops here.
            if (resultJson?["status"].ToString() != "0")
            {
                System.Windows.MessageBox.Show(resultJson?["descinfo"].ToString() ?? "登录失败，请联系客服或稍后重试");
                return;
            }

            //登录成功
            APP.UserId = resultJson["userid"].ToString();
            // Persists the session id, user id and telephone through UserInfo settings before the
            // first-login advertisement check runs.
            UserInfo.UpdateSettingString("sid", resultJson["sid"].ToString());
            UserInfo.UpdateSettingString("userid", resultJson["userid"].ToString());
            UserInfo.UpdateSettingString("telephone", resultJson["telephone"].ToString());

            Advertisement.AdFirstLogin(resultJson["isFirstLogin"].ToString());

            // After the status check has passed, this shows the overlay with a logging-in caption
            // and closes the view through closeLogin.
            if (resultJson["status"].ToString().Equals("0"))
            {
                _mainWindow._loading.Visibility = Visibility.Visible;
                _mainWindow._loading.TextBox.Text = "正在登录";
                this.TransData("");
            }
            else
            {
                _mainWindow._loading.Visibility = Visibility.Collapsed;
                Growl.Info("登录失败，请联系客服或稍后重试", "");
            }
        }
    }
}
