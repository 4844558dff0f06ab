/*
 * Sends JSON POST requests to the backend at the ApiUrl setting, adding sid and userid from
 * settings to a copy of the caller's parameters. Post parses the whole reply as JSON and gives
 * null on a failed status, a network error or a body that is not a JSON object. Stream reads the
 * body in blocks of up to 1024 characters. For each block it raises the event that Raise picks
 * from the channel number, and unknown numbers go to MyEvent.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using velvitra.Utils;

namespace velvitra.Api
{
    public delegate void MyDelegate(string message);

    /// <summary>
    /// 向后台（设置 ApiUrl）发送请求。流式请求以事件逐段送出结果："1" + 内容，结束时单独一个 "1"，失败时 "0" + 原因
    /// </summary>
    public class Request
    {
        public static event MyDelegate MyEvent;
        public static event MyDelegate MyEvent1012;
        public static event MyDelegate MyEvent1013;
        public static event MyDelegate MyEvent1038;

        /// <summary>
        /// Every call shares this client; a request still pending after five minutes is cancelled,
        /// and the catch blocks treat that as a failure.
        /// </summary>
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromMinutes(5) };

        private static HttpRequestMessage Build(string path, JObject param)
        {
            // Copies the caller's object so that adding sid and userid never changes it; a null
            // param becomes an empty body.
            JObject body = param == null ? new JObject() : (JObject)param.DeepClone();
            body["sid"] = UserInfo.GetSettingString("sid");
            body["userid"] = UserInfo.GetSettingString("userid");
            // The paths used here have no leading slash, so ApiUrl must end with "/" for the
            // joined address to be right.
            return new HttpRequestMessage(HttpMethod.Post, UserInfo.GetSettingString("ApiUrl") + path)
            {
                Content = new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/json")
            };
        }

        /// <summary>
        /// 普通请求：返回后台的应答，连不上或失败时为 null
        /// </summary>
        public static async Task<JObject> Post(string path, JObject param)
        {
            try
            {
                using (HttpResponseMessage response = await client.SendAsync(Build(path, param)))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        return null;
                    }
                    return JObject.Parse(await response.Content.ReadAsStringAsync());
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 流式请求：每收到一段就触发 channel 对应的事件（0 为 MyEvent，1012、1013、1038 为同号的事件），返回全部内容，失败时为 null
        /// </summary>
        public static async Task<string> Stream(string path, JObject param, int channel)
        {
            StringBuilder all = new StringBuilder();
            try
            {
                using (HttpResponseMessage response = await client.SendAsync(Build(path, param), HttpCompletionOption.ResponseHeadersRead))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        Raise(channel, "0服务器错误（" + (int)response.StatusCode + "）");
                        return null;
                    }
                    using (StreamReader reader = new StreamReader(await response.Content.ReadAsStreamAsync(), Encoding.UTF8))
                    {
                        char[] buffer = new char[1024];
                        int count;
                        while ((count = await reader.ReadAsync(buffer, 0, buffer.Length)) > 0)
                        {
                            // Here count is always above zero, so each chunk event is "1" plus at
                            // least one character, which lets listeners tell it from the bare "1"
                            // sent at the end.
                            string chunk = new string(buffer, 0, count);
                            all.Append(chunk);
                            Raise(channel, "1" + chunk);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A failure after some chunks were raised still returns null; listeners get those
                // chunks, then this "0" message, and never the closing "1".
                Raise(channel, "0网络连接失败，请稍后重试");
                return null;
            }
            Raise(channel, "1");
            return all.ToString();
        }

        private static void Raise(int channel, string message)
        {
            MyDelegate handler = channel switch
            {
                1012 => MyEvent1012,
                1013 => MyEvent1013,
                1038 => MyEvent1038,
                _ => MyEvent
            };
            handler?.Invoke(message);
        }
    }
}
