// Stand-in for the DingTalk open API (AppSettings:DingTalkApiUrl): gettoken for the app key and
// secret it was made with, department/list, and topapi/v2/user/list paged by cursor (an offset;
// next_cursor and has_more as DingTalk gives them), from what a test puts in.
using System.Collections.Specialized;

namespace Hosts
{
    public class DingTalkOpenApi : Host
    {
        private readonly string _appKey, _appSecret;
        private readonly HashSet<string> _tokens = new();
        private readonly List<(long Id, string Name)> _departments = new();
        private readonly List<(long DeptId, string UserId, string Name)> _users = new();

        public DingTalkOpenApi(int port, string appKey, string appSecret) : base(port)
        {
            _appKey = appKey;
            _appSecret = appSecret;
        }

        public void AddDepartment(long id, string name)
        {
            lock (this) _departments.Add((id, name));
        }

        public void AddUser(long deptId, string userId, string name)
        {
            lock (this) _users.Add((deptId, userId, name));
        }

        protected override Reply Answer(string path, NameValueCollection query, NameValueCollection headers, string body)
        {
            if (path == "/gettoken")
            {
                if (query["appkey"] != _appKey || query["appsecret"] != _appSecret)
                    return Json(new { errcode = 40089, errmsg = "不合法的appkey或appsecret" });
                var token = Guid.NewGuid().ToString("N");
                // Issued tokens are never dropped, so one stays valid for the host's life even
                // though expires_in says 7200 seconds.
                _tokens.Add(token);
                return Json(new { errcode = 0, errmsg = "ok", access_token = token, expires_in = 7200 });
            }
            if (!_tokens.Contains(query["access_token"] ?? ""))
                return Json(new { errcode = 40014, errmsg = "不合法的access_token" });
            switch (path)
            {
                case "/department/list":
                    // Every added department is returned whatever id or fetch_child the query
                    // gives; DingTalk lists only those under the requested department.
                    return Json(new { errcode = 0, errmsg = "ok", department = _departments.Select(d => new { id = d.Id, name = d.Name }) });
                case "/topapi/v2/user/list":
                    var deptId = long.Parse(query["dept_id"]);
                    int cursor = int.Parse(query["cursor"]), size = Math.Min(int.Parse(query["size"]), 100);
                    var members = _users.Where(u => u.DeptId == deptId).ToList();
                    var page = members.Skip(cursor).Take(size).Select(u => new { userid = u.UserId, name = u.Name, dept_id_list = new[] { deptId } });
                    var hasMore = cursor + size < members.Count;
                    return Json(new { errcode = 0, errmsg = "ok", result = new { has_more = hasMore, next_cursor = hasMore ? cursor + size : (int?)null, list = page } });
                default:
                    return NotFound();
            }
        }
    }
}
