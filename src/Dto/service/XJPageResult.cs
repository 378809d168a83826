using MES.Service.Dto.@base;

namespace MES.Service.Dto.service
{
    /// <summary>
    /// Paged result with creator, result and id.
    /// </summary>
    public class XJPageResult : Page
    {
        public string createUser { get; set; }
        public string result { get; set; }
        public string id { get; set; }
    }
}
