/*
 * Starts one StubServer per test process on a free local port and points the ApiUrl setting at it.
 * Helpers sign in fresh users, read the SMS code that the server prints, and poll until
 * asynchronous results arrive. Parallel test runs are turned off for the assembly because tests
 * share this state, the console and the settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ApiServer;
using Newtonsoft.Json.Linq;
using velvitra.Api;
using velvitra.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace velvitra.Tests
{
    /// <summary>
    /// 在本机空闲端口上启动替身后台，并把设置 ApiUrl 指向它
    /// </summary>
    public static class Backend
    {
        private static string url;
        private static int lastPhone;

        public static void Start()
        {
            // The server starts only once; later calls just restore ApiUrl, which some tests
            // change.
            if (url == null)
            {
                string users = Path.Combine(Path.GetTempPath(), "velvitra-tests-users.json");
                // Deleting the users file gives each run an empty user list, since the server
                // loads the file only when it exists.
                File.Delete(users);
                // Port 0 lets the system pick a free port, and app.Urls reports the bound address
                // after start.
                var app = StubServer.Create(new[] { "--urls", "http://127.0.0.1:0", "--UsersFile", users });
                app.StartAsync().GetAwaiter().GetResult();
                url = app.Urls.First() + "/";
            }
            UserInfo.UpdateSettingString("ApiUrl", url);
        }

        /// <summary>
        /// 以一个新手机号登录，像 LoginView 那样保存 sid 和 userid
        /// </summary>
        public static async Task<JObject> SignInNewUser()
        {
            Start();
            // The first call gives 13800000001, and the counter runs for the whole process.
            string phone = "1380000" + Interlocked.Increment(ref lastPhone).ToString("0000");
            JObject result = await RequestApi.thirdPartyLogin(new JObject
            {
                { "name", phone }, { "telephone", phone }, { "authpassword", await SendCode(phone) }
            });
            UserInfo.UpdateSettingString("sid", result["sid"].ToString());
            UserInfo.UpdateSettingString("userid", result["userid"].ToString());
            return result;
        }

        /// <summary>
        /// 发送验证码：回答里没有验证码，从替身后台打印的那一行读取
        /// </summary>
        public static async Task<string> SendCode(string phone)
        {
            TextWriter console = Console.Out;
            var printed = new StringWriter();
            // The server runs in this process and prints the code to Console.Out, so this capture
            // catches that line; the finally block restores the console even when an assertion
            // fails.
            Console.SetOut(printed);
            try
            {
                JObject answer = await RequestApi.sendAuthCode(new JObject { { "telephone", phone } });
                Assert.Equal("0", answer["status"].ToString());
                Assert.Null(answer["authcode"]);
            }
            finally
            {
                Console.SetOut(console);
            }
            // Gives an empty string if no code line was printed for this phone.
            return Regex.Match(printed.ToString(), "短信验证码 " + phone + @": (\d+)").Groups[1].Value;
        }

        public static async Task Until(System.Func<bool> condition)
        {
            // Polls at most 100 times, 50 ms apart (about five seconds), then asserts once more so
            // a timeout fails the test.
            for (int i = 0; i < 100 && !condition(); i++)
            {
                await Task.Delay(50);
            }
            Assert.True(condition());
        }
    }
}
