/*
 * Holds program-wide values as static fields that any code can read and overwrite; the counters
 * are kept as strings, and Login.RefreshUserInfo and Login.GetTime fill Coins, Ailimit, Ainum,
 * PaintingNum and Coupon from backend replies.
 */
using Newtonsoft.Json.Linq;
using velvitra.Utils;

namespace velvitra.Common
{
    /// <summary>
    /// 全局数据
    /// </summary>
    public static class APP
    {
        public static string AppName = "velvitra";
        public static string AppId = "velvitra";
        public static string CompanyName = "velvitra";
        public static string LogoImage = "/Assets/Images/logo.png";
        //小程序二维码
        public static string SamllImage = "/Assets/Images/applet.png";
        public static string WebAIWrite = "https://web.example/velvitra/";
        //渠道：0 官网 1 360 2 华为 3 联想 4 金山 5 其他
        public static string DifferentMarket = "0";
        public static string ShowType = "0";
        public static string BreakeOutPut = "0";
        public static string Coupon = "";
        //试用次数、每日次数上限、今日已用次数、今日剩余绘画次数
        public static string Coins = "0";
        public static string Ailimit = "0";
        public static string Ainum = "0";
        public static string PaintingNum = "0";
        //改写方式：0 润色 1 改写 2 创意
        public static string ChangeType = "0";
        public static JArray OriSetArray = new JArray();
        public static string ArticleString = "";
        /// <summary>
        /// This field and the two Tx fields below are read from settings once, when the class is
        /// first used; a later UpdateSettingString does not change them.
        /// </summary>
        public static string UserId = UserInfo.GetSettingString("userid");
        public static string AdvertiseCode = "";
        public static string AdDf = "";
        //腾讯云语音识别的密钥
        public static string TxRecordID = UserInfo.GetSettingString("TxRecordID");
        public static string TxRecordKey = UserInfo.GetSettingString("TxRecordKey");
    }
}
