// Stand-in for the AlibabaCloud DingTalk SDK's workflow client (AlibabaCloud.SDK.Dingtalkworkflow_1_0)
// and the approval service behind it, in process: started process instances are kept in memory with
// their form values, and GetProcessInstance, ProcessForecast and GrantProcessInstanceForDownloadFile
// answer from them. Tests put an instance in with Client.AddProcessInstance and read one back with
// Client.FindProcessInstance.
using AlibabaCloud.OpenApiClient;
using AlibabaCloud.OpenApiClient.Models;
using AlibabaCloud.SDK.Dingtalkworkflow_1_0.Models;
using AlibabaCloud.TeaUtil.Models;
using Newtonsoft.Json.Linq;
using Tea;
using Instance = AlibabaCloud.SDK.Dingtalkworkflow_1_0.Models.GetProcessInstanceResponseBody.GetProcessInstanceResponseBodyResult;

namespace AlibabaCloud.SDK.Dingtalkworkflow_1_0.Models
{
    public class AccessTokenHeaders
    {
        public string XAcsDingtalkAccessToken { get; set; }
    }

    public class GetProcessInstanceHeaders : AccessTokenHeaders { }
    public class StartProcessInstanceHeaders : AccessTokenHeaders { }
    public class ProcessForecastHeaders : AccessTokenHeaders { }
    public class GrantProcessInstanceForDownloadFileHeaders : AccessTokenHeaders { }

    public class GetProcessInstanceRequest
    {
        public string ProcessInstanceId { get; set; }
    }

    public class GetProcessInstanceResponse
    {
        public GetProcessInstanceResponseBody Body { get; set; }
    }

    public class GetProcessInstanceResponseBody
    {
        public bool? Success { get; set; }
        public GetProcessInstanceResponseBodyResult Result { get; set; }

        public class GetProcessInstanceResponseBodyResult
        {
            public string ProcessCode { get; set; }
            public string OriginatorUserId { get; set; }
            public string OriginatorDeptId { get; set; }
            public string Status { get; set; }
            public List<string> ApproverUserIds { get; set; }
            public List<string> CcUserIds { get; set; }
            public List<GetProcessInstanceResponseBodyResultFormComponentValues> FormComponentValues { get; set; }

            public class GetProcessInstanceResponseBodyResultFormComponentValues
            {
                public string Name { get; set; }
                public string Value { get; set; }
            }
        }
    }

    public class StartProcessInstanceRequest
    {
        public string OriginatorUserId { get; set; }
        public string ProcessCode { get; set; }
        public long? DeptId { get; set; }
        public List<StartProcessInstanceRequestFormComponentValues> FormComponentValues { get; set; }
        public List<StartProcessInstanceRequestTargetSelectActioners> TargetSelectActioners { get; set; }
        public List<StartProcessInstanceRequestApprovers> Approvers { get; set; }
        public List<string> CcList { get; set; }
        public string CcPosition { get; set; }

        public class StartProcessInstanceRequestFormComponentValues
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }

        public class StartProcessInstanceRequestTargetSelectActioners
        {
            public string ActionerKey { get; set; }
            public List<string> ActionerUserIds { get; set; }
        }

        public class StartProcessInstanceRequestApprovers
        {
            public string ActionType { get; set; }
            public List<string> UserIds { get; set; }
        }
    }

    public class StartProcessInstanceResponse
    {
        public StartProcessInstanceResponseBody Body { get; set; }
    }

    public class StartProcessInstanceResponseBody
    {
        public string InstanceId { get; set; }
    }

    public class ProcessForecastRequest
    {
        public string ProcessCode { get; set; }
        public long? DeptId { get; set; }
        public string UserId { get; set; }
        public List<ProcessForecastRequestFormComponentValues> FormComponentValues { get; set; }

        public class ProcessForecastRequestFormComponentValues
        {
            public string Name { get; set; }
            public string Value { get; set; }
        }
    }

    public class ProcessForecastResponse
    {
        public ProcessForecastResponseBody Body { get; set; }
    }

    public class ProcessForecastResponseBody
    {
        public ProcessForecastResponseBodyResult Result { get; set; }

        public class ProcessForecastResponseBodyResult
        {
            public bool? IsForecastSuccess { get; set; }
            public string ProcessCode { get; set; }
            public string UserId { get; set; }
            /// <summary>The approvers of the latest instance of this process.</summary>
            public List<string> ApproverUserIds { get; set; }
        }
    }

    public class GrantProcessInstanceForDownloadFileRequest
    {
        public string ProcessInstanceId { get; set; }
        public string FileId { get; set; }
    }

    public class GrantProcessInstanceForDownloadFileResponse
    {
        public GrantProcessInstanceForDownloadFileResponseBody Body { get; set; }
    }

    public class GrantProcessInstanceForDownloadFileResponseBody
    {
        public bool? Success { get; set; }
        public GrantProcessInstanceForDownloadFileResponseBodyResult Result { get; set; }

        public class GrantProcessInstanceForDownloadFileResponseBodyResult
        {
            public string SpaceId { get; set; }
            public string FileId { get; set; }
            public string DownloadUri { get; set; }
        }
    }
}

namespace AlibabaCloud.SDK.Dingtalkworkflow_1_0
{
    public class Client
    {
        /// <summary>
        /// Static, so every Client sees the same instances for the life of the process, and none
        /// are ever removed.
        /// </summary>
        private static readonly List<(string Id, Instance Instance)> Instances = new();

        /// <summary>
        /// The config is ignored, unlike the SDK's client, which uses it to set up its endpoint and
        /// protocol.
        /// </summary>
        public Client(Config config)
        {
        }

        /// <summary>Keeps a process instance with its form values (name, value); returns its id.</summary>
        public static string AddProcessInstance(string processCode, string originatorUserId, params (string Name, string Value)[] formValues) =>
            Keep(new Instance
            {
                ProcessCode = processCode,
                OriginatorUserId = originatorUserId,
                Status = "RUNNING",
                ApproverUserIds = new List<string>(),
                CcUserIds = new List<string>(),
                FormComponentValues = formValues.Select(v => new Instance.GetProcessInstanceResponseBodyResultFormComponentValues { Name = v.Name, Value = v.Value }).ToList()
            });

        public static Instance FindProcessInstance(string instanceId)
        {
            lock (Instances) return Instances.FirstOrDefault(i => i.Id == instanceId).Instance;
        }

        private static string Keep(Instance instance)
        {
            var id = Guid.NewGuid().ToString("N");
            lock (Instances) Instances.Add((id, instance));
            return id;
        }

        private static Instance Find(string instanceId) =>
            FindProcessInstance(instanceId) ?? throw new TeaException("InvalidProcessInstanceId", "审批实例不存在: " + instanceId);

        /// <summary>
        /// Unlike the DingTalk service, which routes an approval by the process's rules, this keeps
        /// the instance in memory with the given approvers flattened in order and a RUNNING status
        /// that nothing here changes; runtime is ignored.
        /// </summary>
        public StartProcessInstanceResponse StartProcessInstanceWithOptions(StartProcessInstanceRequest request, StartProcessInstanceHeaders headers, RuntimeOptions runtime)
        {
            DingTalkTokens.Check(headers.XAcsDingtalkAccessToken);
            var id = Keep(new Instance
            {
                ProcessCode = request.ProcessCode,
                OriginatorUserId = request.OriginatorUserId,
                OriginatorDeptId = request.DeptId?.ToString(),
                Status = "RUNNING",
                ApproverUserIds = (request.Approvers ?? new()).SelectMany(a => a.UserIds ?? new()).ToList(),
                CcUserIds = request.CcList ?? new List<string>(),
                FormComponentValues = (request.FormComponentValues ?? new()).Select(v => new Instance.GetProcessInstanceResponseBodyResultFormComponentValues { Name = v.Name, Value = v.Value }).ToList()
            });
            return new StartProcessInstanceResponse { Body = new StartProcessInstanceResponseBody { InstanceId = id } };
        }

        public GetProcessInstanceResponse GetProcessInstanceWithOptions(GetProcessInstanceRequest request, GetProcessInstanceHeaders headers, RuntimeOptions runtime)
        {
            DingTalkTokens.Check(headers.XAcsDingtalkAccessToken);
            return new GetProcessInstanceResponse { Body = new GetProcessInstanceResponseBody { Success = true, Result = Find(request.ProcessInstanceId) } };
        }

        /// <summary>
        /// The real forecast works out the approval route from the process and form; this one
        /// copies the approvers of the most recently added instance with the same ProcessCode, or
        /// reports failure with an empty list when there is none, ignoring DeptId and the form
        /// values.
        /// </summary>
        public ProcessForecastResponse ProcessForecastWithOptions(ProcessForecastRequest request, ProcessForecastHeaders headers, RuntimeOptions runtime)
        {
            DingTalkTokens.Check(headers.XAcsDingtalkAccessToken);
            Instance latest;
            lock (Instances) latest = Instances.LastOrDefault(i => i.Instance.ProcessCode == request.ProcessCode).Instance;
            return new ProcessForecastResponse
            {
                Body = new ProcessForecastResponseBody
                {
                    Result = new ProcessForecastResponseBody.ProcessForecastResponseBodyResult
                    {
                        IsForecastSuccess = latest != null,
                        ProcessCode = request.ProcessCode,
                        UserId = request.UserId,
                        ApproverUserIds = latest?.ApproverUserIds ?? new List<string>()
                    }
                }
            };
        }

        /// <summary>Grants the download of a file attached to the instance (a form value holding a JSON list of files).</summary>
        public GrantProcessInstanceForDownloadFileResponse GrantProcessInstanceForDownloadFileWithOptions(GrantProcessInstanceForDownloadFileRequest request, GrantProcessInstanceForDownloadFileHeaders headers, RuntimeOptions runtime)
        {
            // Only form values whose text starts with '[' are parsed as JSON arrays, and the first
            // object whose fileId equals FileId is used; DownloadUri has a dingtalk-stub scheme
            // rather than a web address DingTalk would give, so it cannot be fetched.
            DingTalkTokens.Check(headers.XAcsDingtalkAccessToken);
            var file = Find(request.ProcessInstanceId).FormComponentValues
                .Where(v => v.Value?.TrimStart().StartsWith('[') == true)
                .SelectMany(v => JArray.Parse(v.Value).OfType<JObject>())
                .FirstOrDefault(f => request.FileId != null && (string)f["fileId"] == request.FileId)
                ?? throw new TeaException("InvalidFileId", "审批实例中没有该附件: " + request.FileId);
            return new GrantProcessInstanceForDownloadFileResponse
            {
                Body = new GrantProcessInstanceForDownloadFileResponseBody
                {
                    Success = true,
                    Result = new GrantProcessInstanceForDownloadFileResponseBody.GrantProcessInstanceForDownloadFileResponseBodyResult
                    {
                        SpaceId = (string)file["spaceId"],
                        FileId = request.FileId,
                        DownloadUri = $"dingtalk-stub://space/{(string)file["spaceId"]}/file/{request.FileId}"
                    }
                }
            };
        }
    }
}
