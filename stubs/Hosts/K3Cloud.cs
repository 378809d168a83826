// Stand-in for the Kingdee K3Cloud login (AppSettings:K3CloudUrl) and the PLM document warehouse
// (AppSettings:PlmWarehouseUrl) on one port: ValidateLoginInfo answers a KDSVCSessionId, and
// Download answers the bytes of the file named by the FileID header (base64) for a CTX carrying a
// session it issued, from the files a test puts in with AddFile.
using System.Collections.Specialized;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Hosts
{
    public class K3Cloud : Host
    {
        private readonly HashSet<string> _sessions = new();
        private readonly Dictionary<string, byte[]> _files = new();

        public K3Cloud(int port) : base(port)
        {
        }

        public void AddFile(string fileId, byte[] content)
        {
            lock (this) _files[fileId] = content;
        }

        protected override Reply Answer(string path, NameValueCollection query, NameValueCollection headers, string body)
        {
            if (path.EndsWith("/Kingdee.BOS.ServiceFacade.ServicesStub.User.UserService.ValidateLoginInfo.common.kdsvc"))
            {
                var login = JObject.Parse(body)["ap1"];
                if (string.IsNullOrEmpty((string)login?["AcctID"]) || string.IsNullOrEmpty((string)login["Username"]))
                    return Json(new { Message = "账套或用户名为空", LoginResultType = 0 });
                var session = Guid.NewGuid().ToString("N");
                _sessions.Add(session);
                return Json(new { Message = (string)null, LoginResultType = 1, KDSVCSessionId = session,
                    Context = new { UserName = (string)login["Username"], UserToken = Guid.NewGuid().ToString() } });
            }
            if (!path.EndsWith("/CloudPLMWarehouse/Download")) return NotFound();
            var ctx = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(Convert.FromBase64String(headers["CTX"] ?? "")));
            if (!_sessions.Contains(ctx["KDServiceSessionId"] ?? "")) return new Reply(401, "text/plain", Encoding.UTF8.GetBytes("会话无效"));
            var fileId = Encoding.UTF8.GetString(Convert.FromBase64String(headers["FileID"] ?? ""));
            return _files.TryGetValue(fileId, out var content) ? new Reply(200, "application/octet-stream", content) : NotFound();
        }
    }
}
