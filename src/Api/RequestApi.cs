/*
 * Names each backend endpoint as a one-line method. Plain endpoints go through Request.Post and
 * give the parsed reply or null. Streaming ones go through Request.Stream, whose channel number
 * picks the Request event that receives the chunks, and they return the full text or null. Request
 * adds sid and userid to every call, so param may be null.
 */
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace velvitra.Api
{
    /// <summary>
    /// 后台接口
    /// </summary>
    public static class RequestApi
    {
        #region 登录与用户
        public static Task<JObject> sendAuthCode(JObject param) => Request.Post("api/sendAuthCode", param);

        public static Task<JObject> thirdPartyLogin(JObject param) => Request.Post("api/thirdPartyLogin", param);

        public static Task<JObject> getUserInfo(JObject param) => Request.Post("api/getUserInfo", param);

        public static Task<JObject> getPaintingNum(JObject param) => Request.Post("api/getPaintingNum", param);

        public static Task<JObject> getVersion(JObject param) => Request.Post("api/getVersion", param);
        #endregion

        #region 会员与订单
        public static Task<JObject> queryProductInfo(JObject param) => Request.Post("api/queryProductInfo", param);

        public static Task<JObject> getPaymentInfo(JObject param) => Request.Post("api/getPaymentInfo", param);

        public static Task<JObject> getBills(JObject param) => Request.Post("api/getBills", param);

        public static Task<JObject> SendInvoice(JObject param) => Request.Post("api/sendInvoice", param);
        #endregion

        #region 功能
        public static Task<JObject> SendAdvice(JObject param) => Request.Post("api/sendAdvice", param);

        public static Task<JObject> GetDictInfo(JObject param) => Request.Post("api/getDictInfo", param);

        public static Task<JObject> VideoParse(JObject param) => Request.Post("api/videoParse", param);

        public static Task<JObject> KeywordExtract(JObject param) => Request.Post("api/keywordExtract", param);

        /// <summary>
        /// AI绘画，type 0 文生图，1 图生图
        /// </summary>
        public static Task<JObject> AiImage(JObject param, int type) => Request.Post("api/aiImage?type=" + type, param);
        #endregion

        #region 流式输出
        /// <summary>
        /// Channel 0 raises MyEvent, which PseudoMaxAzure also uses, so listeners cannot tell these
        /// two streams apart if both run at once.
        /// </summary>
        public static Task<string> PseudoAzure(JObject param) => Request.Stream("api/pseudoAzure", param, 0);

        public static Task<string> PseudoMaxAzure(JObject param) => Request.Stream("api/pseudoMaxAzure", param, 0);

        /// <summary>
        /// Channels 1012, 1013 and 1038 each have their own event, so these three streams can run
        /// alongside the channel 0 ones without mixing chunks.
        /// </summary>
        public static Task<string> ChatApi2(JObject param) => Request.Stream("api/chatApi2", param, 1012);

        public static Task<string> BdStreamNew(JObject param) => Request.Stream("api/bdStreamNew", param, 1013);

        public static Task<string> MagicChatStream(JObject param) => Request.Stream("api/magicChatStream", param, 1038);
        #endregion

        #region 广告上报
        /// <summary>
        /// Like the other Post methods, these return null on any failure, so a caller that ignores
        /// the result never learns that a report was lost.
        /// </summary>
        public static Task<JObject> Advertisement(JObject param) => Request.Post("api/advertisement", param);

        public static Task<JObject> Advertisement2(JObject param) => Request.Post("api/advertisement2", param);

        public static Task<JObject> Advertisement3(JObject param) => Request.Post("api/advertisement3", param);

        public static Task<JObject> Advertisement4(JObject param) => Request.Post("api/advertisement4", param);

        public static Task<JObject> AdvertisementNew(JObject param) => Request.Post("api/advertisementNew", param);

        public static Task<JObject> Xzgjweb(JObject param) => Request.Post("api/xzgjweb", param);
        #endregion
    }
}
