// Stand-in for the WMS (AppSettings:WmsUrl): answers bu/storage/pallet/getTransferList for a
// StackCode with the SNs bound to that pallet, from the pallets a test puts in with AddPallet.
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;

namespace Hosts
{
    public class Wms : Host
    {
        private readonly Dictionary<string, List<object>> _pallets = new();

        public Wms(int port) : base(port)
        {
        }

        /// <summary>Binds SNs (with their ticket and medium-box codes) to a pallet.</summary>
        public void AddPallet(string stackCode, params (string SnNo, string TickeNo, string MediumBoxCode)[] sns)
        {
            lock (this) _pallets[stackCode] = sns.Select(s => (object)new { snNo = s.SnNo, tickeNo = s.TickeNo, snStatus = "1", mediumBoxCode = s.MediumBoxCode }).ToList();
        }

        protected override Reply Answer(string path, NameValueCollection query, NameValueCollection headers, string body)
        {
            if (path != "/bu/storage/pallet/getTransferList") return NotFound();
            var stackCode = (string)JObject.Parse(body).GetValue("StackCode", StringComparison.OrdinalIgnoreCase);
            if (stackCode == null || !_pallets.TryGetValue(stackCode, out var sns))
                return Json(new { code = 500, msg = "栈板码不存在: " + stackCode, data = (object)null });
            return Json(new { code = 200, msg = "success", data = new { stackCode, snList = sns } });
        }
    }
}
