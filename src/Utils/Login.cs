/*
 * Keeps the signed-in user's state in step with the backend. RefreshUserInfo fetches the profile,
 * writes the name, image and VIP fields to settings and the counters to APP. GetUserInfo awaits
 * it, then hides the main window's loading mask and refreshes the login status whether or not it
 * succeeded. GetTime updates only PaintingNum.
 */
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Newtonsoft.Json.Linq;
using velvitra.Api;
using velvitra.Common;

namespace velvitra.Utils
{
    public static class Login
    {
        /// <summary>
        /// 获取登录用户的信息，然后关闭“正在登录”的遮罩并刷新登录状态
        /// </summary>
        public static async void GetUserInfo()
        {
            await RefreshUserInfo();
            MainWindow.Instance._loading.Visibility = Visibility.Collapsed;
            MainWindow.Instance.changeLoginStatus();
        }

        /// <summary>
        /// 从后台取登录用户的状态，存入设置与 APP；未登录或失败时返回 false
        /// </summary>
        internal static async Task<bool> RefreshUserInfo()
        {
            // No stored userid means no one is signed in, so no request is made.
            if (UserInfo.GetSettingString("userid").Length == 0)
            {
                return false;
            }
            JObject res = await RequestApi.getUserInfo(null);
            // A reply without a status field counts as a failure, like a null reply.
            if (res == null || res["status"]?.ToString() != "0")
            {
                return false;
            }
            UserInfo.UpdateSettingString("userName", res["userName"].ToString());
            UserInfo.UpdateSettingString("userImage", res["userImage"].ToString());
            UserInfo.UpdateSettingString("vipStatus", res["vipStatus"].ToString());
            UserInfo.UpdateSettingString("vipendtime", res["vipendtime"].ToString());
            APP.Coins = res["coins"].ToString();
            APP.Ailimit = res["ailimit"].ToString();
            APP.Ainum = res["ainum"].ToString();
            APP.PaintingNum = res["paintingNum"].ToString();
            APP.Coupon = res["coupon"].ToString();
            return true;
        }

        /// <summary>
        /// 绘画后获取今天剩余的绘画次数
        /// </summary>
        public static async void GetTime()
        {
            JObject res = await RequestApi.getPaintingNum(null);
            if (res != null && res["status"]?.ToString() == "0")
            {
                APP.PaintingNum = res["paintingNum"].ToString();
            }
            // This runs even when the request failed, in which case the main window sees the
            // previous PaintingNum.
            MainWindow.Instance.GetTimeAfter();
        }

        /// <summary>
        /// 隐藏 WebBrowser 的脚本错误提示
        /// </summary>
        public static void SuppressScriptErrors(WebBrowser webBrowser, bool hide)
        {
            // Reflection reaches the WebBrowser's private ActiveX object to set its Silent
            // property; when the field is missing or still null, the null checks make this do
            // nothing.
            FieldInfo field = typeof(WebBrowser).GetField("_axIWebBrowser2", BindingFlags.Instance | BindingFlags.NonPublic);
            object activeX = field?.GetValue(webBrowser);
            activeX?.GetType().InvokeMember("Silent", BindingFlags.SetProperty, null, activeX, new object[] { hide });
        }
    }
}
