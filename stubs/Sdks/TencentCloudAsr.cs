// 替代腾讯云语音识别 SDK（TencentCloud.Asr，此处的 NuGet 源没有它）：只含 Extract 调用的成员。
// 语音识别不在此重建：这是一个简单的替身，每个任务得到新的编号，查询时即报告完成（Status 2），
// 结果是一行 "[0:0.000,0:1.000]  " 加上所给的整个地址。
using System.Collections.Concurrent;
using System.Threading;
using Newtonsoft.Json;
using TencentCloud.Asr.V20190614.Models;
using TencentCloud.Common;
using TencentCloud.Common.Profile;

namespace TencentCloud.Common
{
    public class Credential
    {
        public string SecretId { get; set; }
        public string SecretKey { get; set; }
    }

    public abstract class AbstractModel
    {
        public static string ToJsonString(AbstractModel model)
        {
            return JsonConvert.SerializeObject(model, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
    }
}

namespace TencentCloud.Common.Profile
{
    public class HttpProfile
    {
        public string Endpoint { get; set; }
    }

    public class ClientProfile
    {
        public HttpProfile HttpProfile { get; set; }
    }
}

namespace TencentCloud.Asr.V20190614
{
    public class AsrClient
    {
        private static long _lastTaskId;
        private static readonly ConcurrentDictionary<ulong, string> _tasks = new ConcurrentDictionary<ulong, string>();

        /// <summary>
        /// Credential, region and profile are ignored here; the SDK uses them to sign each request
        /// and send it to the service.
        /// </summary>
        public AsrClient(Credential credential, string region, ClientProfile profile)
        {
        }

        /// <summary>
        /// Nothing is sent and no audio is fetched, and every request field except Url is ignored,
        /// whereas the SDK submits them all to the service.
        /// </summary>
        public CreateRecTaskResponse CreateRecTaskSync(CreateRecTaskRequest req)
        {
            ulong taskId = (ulong)Interlocked.Increment(ref _lastTaskId);
            _tasks[taskId] = req.Url ?? "";
            return new CreateRecTaskResponse { Data = new RecTask { TaskId = taskId } };
        }

        public DescribeTaskStatusResponse DescribeTaskStatusSync(DescribeTaskStatusRequest req)
        {
            if (req.TaskId == null || !_tasks.TryGetValue(req.TaskId.Value, out string url))
            {
                return new DescribeTaskStatusResponse { Data = new TaskStatus { TaskId = req.TaskId, Status = 3, StatusStr = "failed" } };
            }
            return new DescribeTaskStatusResponse
            {
                Data = new TaskStatus { TaskId = req.TaskId, Status = 2, StatusStr = "success", Result = "[0:0.000,0:1.000]  " + url }
            };
        }
    }
}

namespace TencentCloud.Asr.V20190614.Models
{
    public class CreateRecTaskRequest : AbstractModel
    {
        public string EngineModelType { get; set; }
        public ulong? ChannelNum { get; set; }
        public ulong? ResTextFormat { get; set; }
        public long? SpeakerDiarization { get; set; }
        public long? SpeakerNumber { get; set; }
        public ulong? SourceType { get; set; }
        public string Url { get; set; }
    }

    public class RecTask
    {
        public ulong? TaskId { get; set; }
    }

    public class CreateRecTaskResponse : AbstractModel
    {
        public RecTask Data { get; set; }
    }

    public class DescribeTaskStatusRequest : AbstractModel
    {
        public ulong? TaskId { get; set; }
    }

    public class TaskStatus
    {
        public ulong? TaskId { get; set; }
        public long? Status { get; set; }
        public string StatusStr { get; set; }
        public string Result { get; set; }
    }

    public class DescribeTaskStatusResponse : AbstractModel
    {
        public TaskStatus Data { get; set; }
    }
}
