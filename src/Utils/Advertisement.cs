/*
 * Reports advertising conversion events to one of several ad endpoints and loads the ad channel
 * settings they depend on. GetAdCode must run first, because it fills Common.APP.AdDf and
 * Common.APP.AdvertiseCode. Each report method then builds a JObject with an event code, the saved
 * external IP and the advertise code. It picks the RequestApi call by matching AdDf against fixed
 * channel names, and an AdDf that matches none of them sends nothing.
 */
using velvitra.Api;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;

namespace velvitra.Utils
{
    class Advertisement
    {
        /// <summary>
        /// Sends the first-login event only when the flag is exactly "True"; the comparison is
        /// case-sensitive, so "true" sends nothing. Login.GetUserInfo then runs in every case, even
        /// when the request throws, because the catch block swallows the error and execution falls
        /// through to it.
        /// </summary>
        public static async void AdFirstLogin(string isFirstLogin)
        {
            try
            {
                if (isFirstLogin == "True")
                {
                    JObject o_param = new JObject();
                    o_param.Add("click_id", "");
                    o_param.Add("eventType", "25");
                    o_param.Add("code", Common.APP.AdvertiseCode);
                    o_param.Add("ip", UserInfo.GetSettingString("ExternalIp"));
                    if (Common.APP.AdDf == "bd1")
                    {
                        await RequestApi.Advertisement(o_param);
                    }
                    else if (Common.APP.AdDf == "bd2")
                    {
                        await RequestApi.Advertisement2(o_param);
                    }
                    else if (Common.APP.AdDf == "bd3")
                    {
                        await RequestApi.Advertisement3(o_param);
                    }
                    else if (Common.APP.AdDf == "bd4")
                    {
                        await RequestApi.Advertisement4(o_param);
                    }
                    else if (Common.APP.AdDf == "win360ad")
                    {
                        // This channel ignores o_param and sends its own payload with event code 1
                        // instead of 25, and without the advertise code.
                        await RequestApi.Xzgjweb(new JObject() { { "click_id", "" }, { "eventType", "1" }, { "ip", UserInfo.GetSettingString("ExternalIp") } });
                    }
                    else if (Common.APP.AdDf == "winbaidu" || Common.APP.AdDf == "winAixzpcAd"|| Common.APP.AdDf == "xzgjbd2" || Common.APP.AdDf == "xzgjbd3")
                    {
                        // Only these four channels get the extra bdappid field, because it is
                        // added to o_param just in this branch.
                        o_param.Add("bdappid", "YOUR_BD_APP_ID");
                        await RequestApi.AdvertisementNew(o_param);
                    }
                }
            }
            catch (Exception ex)
            {

            }
            Login.GetUserInfo();
        }

        /// <summary>
        /// Reports a purchase when the saved VIP end time differs from the one captured before
        /// payment; a saved value of "0" suppresses the report. Example: OldVipTime "100" with
        /// saved vipendtime "200" sends event 10 with the saved lastFee, while "200" and "200" send
        /// nothing.
        /// </summary>
        public static async void AdVipPay(string OldVipTime)
        {
            string NewVipTime = UserInfo.GetSettingString("vipendtime");
            string lastFee = UserInfo.GetSettingString("lastFee");
            if (OldVipTime != NewVipTime && NewVipTime != "0")
            {
                JObject o_param = new JObject();
                o_param.Add("click_id", "");
                o_param.Add("eventType", "10");
                o_param.Add("fee", lastFee);
                o_param.Add("ip", UserInfo.GetSettingString("ExternalIp"));
                o_param.Add("code", Common.APP.AdvertiseCode);
                if (Common.APP.AdDf == "bd1")
                {
                    await RequestApi.Advertisement(o_param);
                }
                else if (Common.APP.AdDf == "bd2")
                {
                    await RequestApi.Advertisement2(o_param);
                }
                else if (Common.APP.AdDf == "bd3")
                {
                    await RequestApi.Advertisement3(o_param);
                }
                else if (Common.APP.AdDf == "bd4")
                {
                    await RequestApi.Advertisement4(o_param);
                }
                else if (Common.APP.AdDf == "win360ad")
                {
                    // This payload carries the fee with an empty trans_id and event code 2, and it
                    // has no advertise code.
                    await RequestApi.Xzgjweb(new JObject() { { "click_id", "" }, { "eventType", "2" }, { "trans_id", "" }, { "fee", lastFee }, { "ip", UserInfo.GetSettingString("ExternalIp") } });
                }
                else if (Common.APP.AdDf == "winbaidu" || Common.APP.AdDf == "winAixzpcAd" || Common.APP.AdDf == "xzgjbd2" || Common.APP.AdDf == "xzgjbd3")
                {
                    o_param.Add("bdappid", "YOUR_BD_APP_ID");
                    await RequestApi.AdvertisementNew(o_param);
                }
            }      
        }
        /// <summary>
        /// Reports a VIP button click with event code 7, or 4 on the win360ad channel; any
        /// exception is swallowed.
        /// </summary>
        public static async void AdClickVip()
        {
            try
            {
                JObject o_param = new JObject();
                o_param.Add("click_id", "");
                o_param.Add("eventType", "7");
                o_param.Add("ip", UserInfo.GetSettingString("ExternalIp"));
                o_param.Add("code", Common.APP.AdvertiseCode);
                if (Common.APP.AdDf == "bd1")
                {
                    await RequestApi.Advertisement(o_param);
                }
                else if (Common.APP.AdDf == "bd2")
                {
                    await RequestApi.Advertisement2(o_param);
                }
                else if (Common.APP.AdDf == "bd3")
                {
                    await RequestApi.Advertisement3(o_param);
                }
                else if (Common.APP.AdDf == "bd4")
                {
                    await RequestApi.Advertisement4(o_param);
                }
                else if (Common.APP.AdDf == "win360ad")
                {
                    await RequestApi.Xzgjweb(new JObject() { { "click_id", "" }, { "eventType", "4" }, { "ip", UserInfo.GetSettingString("ExternalIp") } });
                }
                else if (Common.APP.AdDf == "winbaidu" || Common.APP.AdDf == "winAixzpcAd" || Common.APP.AdDf == "xzgjbd2" || Common.APP.AdDf == "xzgjbd3")
                {
                    o_param.Add("bdappid", "YOUR_BD_APP_ID");
                    await RequestApi.AdvertisementNew(o_param);
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reads code.txt from the current working directory. Text like "bd1_12345" splits into
        /// AdDf "bd1" and AdvertiseCode "12345", and any parts after a second underscore are
        /// ignored. Text without an underscore becomes the whole AdvertiseCode and leaves AdDf as
        /// it was. The text is used exactly as read, so a trailing newline stays in the code.
        /// </summary>
        public static void GetAdCode()
        {
            try
            {
                StreamReader sr = new StreamReader("." + "\\code.txt");
                string AdCode = sr.ReadToEnd();
                if (AdCode.Contains("_"))
                {
                    string[] Code = AdCode.Split("_");
                    Common.APP.AdDf = Code[0];
                    Common.APP.AdvertiseCode = Code[1];
                }
                else
                {
                    Common.APP.AdvertiseCode = AdCode;
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                // If the file cannot be read, AdDf falls back to the saved "Different" setting and
                // AdvertiseCode stays as it was.
                Common.APP.AdDf = UserInfo.GetSettingString("Different");
            }
        }
    }
}
