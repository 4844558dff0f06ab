// 替代阿里云 OSS SDK（Aliyun.OSS，此处的 NuGet 源没有它）：只含 AliyunOssUtil 调用的成员。
// 对象存放在以 endpoint 命名的本地文件夹里（endpoint/bucket/key），地址是所存文件的 URI。
using System;
using System.IO;
using Aliyun.OSS.Model;

namespace Aliyun.OSS
{
    public class OssClient
    {
        private readonly string _root;

        public OssClient(string endpoint, string accessKeyId, string accessKeySecret)
        {
            _root = Path.GetFullPath(endpoint);
        }

        public PutObjectResult PutObject(string bucketName, string key, string fileToUpload)
        {
            string target = ObjectPath(bucketName, key);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(fileToUpload, target, true);
            return new PutObjectResult { ETag = File.GetLastWriteTimeUtc(target).Ticks.ToString("x") };
        }

        public Uri GeneratePresignedUri(string bucketName, string key, DateTime expiration)
        {
            // Expiration is ignored here; the SDK returns a signed HTTP link that stops working at
            // that time.
            return new Uri(ObjectPath(bucketName, key));
        }

        private string ObjectPath(string bucketName, string key)
        {
            return Path.Combine(_root, bucketName, key.Replace('/', Path.DirectorySeparatorChar));
        }
    }
}

namespace Aliyun.OSS.Model
{
    public class PutObjectResult
    {
        public string ETag { get; set; }
    }
}
