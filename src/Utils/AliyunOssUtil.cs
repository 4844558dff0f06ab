/*
 * Uploads a local file to OSS under the given key, reading the endpoint, access key pair and
 * bucket from settings on each call. It returns a presigned address that expires seven days after
 * the current local time.
 */
using System;
using Aliyun.OSS;

namespace velvitra.Utils
{
    public static class AliyunOssUtil
    {
        /// <summary>
        /// 把文件存到 OSS，返回所存对象的地址
        /// </summary>
        public static Uri upload(string key, string filePath)
        {
            string bucket = UserInfo.GetSettingString("OssBucket");
            OssClient client = new OssClient(UserInfo.GetSettingString("OssEndpoint"), UserInfo.GetSettingString("OssAccessKeyId"), UserInfo.GetSettingString("OssAccessKeySecret"));
            client.PutObject(bucket, key, filePath);
            return client.GeneratePresignedUri(bucket, key, DateTime.Now.AddDays(7));
        }
    }
}
