// Stand-in for the AlibabaCloud DingTalk SDK's shared parts (OpenApiClient Config, TeaUtil
// RuntimeOptions, Tea TeaException) and, in process, the DingTalk service behind the clients: the
// access tokens it has issued.
namespace AlibabaCloud.OpenApiClient.Models
{
    public class Config
    {
        public string Protocol { get; set; }
        public string RegionId { get; set; }
    }
}

namespace AlibabaCloud.TeaUtil
{
    /// <summary>Only here because ProductionOrderManager imports the namespace.</summary>
    public static class Common
    {
    }
}

namespace AlibabaCloud.TeaUtil.Models
{
    public class RuntimeOptions
    {
    }
}

namespace Tea
{
    public class TeaException : Exception
    {
        public TeaException(string code, string message) : base(message) => Code = code;

        public string Code { get; }
    }
}

namespace AlibabaCloud.OpenApiClient
{
    /// <summary>The tokens the DingTalk service has issued; the workflow API takes no other.</summary>
    internal static class DingTalkTokens
    {
        private static readonly HashSet<string> Issued = new();

        public static string Issue()
        {
            var token = Guid.NewGuid().ToString("N");
            lock (Issued) Issued.Add(token);
            return token;
        }

        public static void Check(string token)
        {
            lock (Issued)
                if (token == null || !Issued.Contains(token))
                    throw new Tea.TeaException("InvalidAuthentication", "不合法的access_token");
        }
    }
}
