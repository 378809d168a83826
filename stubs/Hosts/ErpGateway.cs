// Stand-in for the ERP gateway at AppSettings:ProductionErpUrl: takes the form posts the MES sends
// (taskname, mesid, optype, datajson) and answers {state, msg, status, message}: success for a form
// it can read, failure (state 500, status 1) for one it can't.
using System.Collections.Specialized;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Hosts
{
    public class ErpGateway : Host
    {
        public ErpGateway(int port) : base(port)
        {
        }

        /// <summary>The forms read so far, in the order they came.</summary>
        public List<NameValueCollection> Received { get; } = new();

        protected override Reply Answer(string path, NameValueCollection query, NameValueCollection headers, string body)
        {
            var form = HttpUtility.ParseQueryString(body);
            string fault = null;
            if (string.IsNullOrEmpty(form["taskname"]) || string.IsNullOrEmpty(form["mesid"]) || string.IsNullOrEmpty(form["optype"]))
                fault = "缺少taskname、mesid或optype";
            else
                try { JObject.Parse(form["datajson"] ?? ""); }
                catch (Exception e) { fault = "datajson无法解析: " + e.Message; }
            if (fault != null)
                return Json(new { state = "500", msg = fault, status = "1", message = fault });
            Received.Add(form);
            var done = $"{form["taskname"]} {form["mesid"]} {form["optype"]} 成功";
            return Json(new { state = "200", msg = done, status = "0", message = done });
        }
    }
}
