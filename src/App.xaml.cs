/*
 * At startup reads the ad code and hooks Activated, which unhooks itself the first time it fires,
 * once the main window is shown; it then loads the user's info and, if the backend names a newer
 * version, asks the main window for a mandatory or an optional update.
 */
using System;
using System.Reflection;
using System.Windows;
using Newtonsoft.Json.Linq;
using velvitra.Api;
using velvitra.Utils;

namespace velvitra
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            Advertisement.GetAdCode();
            Activated += App_Activated;
            base.OnStartup(e);
        }

        /// <summary>
        /// 主窗口显示后：获取用户信息，检查新版本
        /// </summary>
        private async void App_Activated(object sender, EventArgs e)
        {
            Activated -= App_Activated;
            Login.GetUserInfo();
            JObject res = await RequestApi.getVersion(null);
            if (res != null && new Version(res["version"].ToString()) > Assembly.GetExecutingAssembly().GetName().Version)
            {
                if (res["mandatory"].ToString() == "1")
                {
                    velvitra.MainWindow.Instance.mandatoryUpdate();
                }
                else
                {
                    velvitra.MainWindow.Instance.upgrade();
                }
            }
        }
    }
}
