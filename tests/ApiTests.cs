/*
 * Drives the client's RequestApi, Login and Request calls against the local StubServer that
 * Backend starts. It covers sign-in, answers streamed through Request's events, keyword extraction
 * and an unreachable address. Most tests first sign in with a fresh phone number, so each test
 * gets its own three trial coins. All tests share the ApiUrl, sid and userid settings that Backend
 * writes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using velvitra.Api;
using velvitra.Common;
using velvitra.Utils;
using Xunit;

namespace velvitra.Tests
{
    public class ApiTests
    {
        [Fact]
        public async Task SignInGivesAnUnpaidUserWithTrialCoins()
        {
            JObject login = await Backend.SignInNewUser();
            Assert.Equal("0", login["status"].ToString());
            Assert.Equal("True", login["isFirstLogin"].ToString());

            Assert.True(await Login.RefreshUserInfo());
            Assert.Equal("0", UserInfo.GetSettingString("vipStatus"));
            Assert.Equal("3", APP.Coins);

            string phone = login["telephone"].ToString();
            string code = await Backend.SendCode(phone);
            // The 11-digit phone number plus the company name can never equal the six-digit code
            // the server issues, so this login must fail.
            JObject wrong = await RequestApi.thirdPartyLogin(new JObject { { "telephone", phone }, { "authpassword", phone + APP.CompanyName } });
            Assert.Equal("1", wrong["status"].ToString());
            JObject again = await RequestApi.thirdPartyLogin(new JObject { { "telephone", phone }, { "authpassword", code } });
            Assert.Equal(login["userid"].ToString(), again["userid"].ToString());
            // The same phone keeps its user id, and only the first login is reported as the first.
            Assert.Equal("False", again["isFirstLogin"].ToString());
            // The second login replaced the user's sid on the server, so the sid saved by
            // SignInNewUser no longer matches and the refresh fails.
            Assert.False(await Login.RefreshUserInfo());
        }

        [Fact]
        public async Task StreamSendsChunksThenEndAndStopsWhenTrialIsUsedUp()
        {
            await Backend.SignInNewUser();
            var messages = new List<string>();
            MyDelegate handler = m => messages.Add(m);
            Request.MyEvent1012 += handler;
            try
            {
                await RequestApi.ChatApi2(new JObject { { "content", "今天天气怎么样" } });
                Assert.True(messages.Count > 2);
                // Every streamed message starts with 1, and a bare 1 marks the end; the rest of
                // each message is answer text.
                Assert.All(messages, m => Assert.StartsWith("1", m));
                Assert.Equal("1", messages.Last());
                Assert.Contains("今天天气怎么样", string.Concat(messages.Select(m => m.Substring(1))));

                // These two calls use up the remaining trial coins, so the fourth call gets only
                // the used-up notice followed by the end marker.
                await RequestApi.ChatApi2(new JObject { { "content", "2" } });
                await RequestApi.ChatApi2(new JObject { { "content", "3" } });
                messages.Clear();
                await RequestApi.ChatApi2(new JObject { { "content", "4" } });
                Assert.Equal(new[] { "1次数已用完", "1" }, messages);
            }
            finally
            {
                Request.MyEvent1012 -= handler;
            }
        }

        [Fact]
        public async Task BdStreamNewReturnsTheWholeAnswerOrNullOnFailure()
        {
            await Backend.SignInNewUser();
            var chunks = new List<string>();
            MyDelegate handler = m => chunks.Add(m);
            Request.MyEvent1013 += handler;
            try
            {
                JArray history = new JArray { new JObject { { "content", "讲个故事" }, { "role", "user" } } };
                string answer = await RequestApi.BdStreamNew(new JObject { { "content", history.ToString() } });
                Assert.Contains("讲个故事", answer);
                Assert.Equal(answer, string.Concat(chunks.Select(m => m.Substring(1))));

                chunks.Clear();
                // An empty sid makes the server answer 401, which the client reports as a null
                // result and a single message starting with 0.
                UserInfo.UpdateSettingString("sid", "");
                Assert.Null(await RequestApi.BdStreamNew(new JObject { { "content", history.ToString() } }));
                Assert.StartsWith("0", Assert.Single(chunks));
            }
            finally
            {
                Request.MyEvent1013 -= handler;
            }
        }

        [Fact]
        public async Task KeywordCallAnswersTheMostFrequentTerms()
        {
            Backend.Start();
            // After lowercasing, the terms are 手机, apple, 手机, apple, 电脑, apple, so apple (3) and
            // 手机 (2) are the top two.
            JObject json = new JObject { { "text", new JArray("手机 apple 手机,Apple 电脑 apple") }, { "num", 2 } };
            JObject result = await RequestApi.KeywordExtract(json);
            Assert.Equal(new[] { "apple", "手机" }, result["keywords"].Select(k => k.ToString()));
        }

        [Fact]
        public async Task PlainCallIsNullWhenTheBackendCannotBeReached()
        {
            // Nothing is expected to answer on port 1; the finally block points ApiUrl back at the
            // test backend for later tests.
            UserInfo.UpdateSettingString("ApiUrl", "http://127.0.0.1:1/");
            try
            {
                Assert.Null(await RequestApi.queryProductInfo(null));
            }
            finally
            {
                Backend.Start();
            }
        }
    }
}
