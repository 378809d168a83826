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
        /// <summary>
        /// Search fields of the IQC list: each one that is given must be contained in its column.
        /// </summary>
        public string SuppNameContains { get; set; }
        public string ItemNo { get; set; }
        public string SalesOrder { get; set; }
        public string SongJ { get; set; }
        public string SongNo { get; set; }
        public string ItemName { get; set; }
        /// <summary>
        /// Scanned stock barcode for the OQC order.
        /// </summary>
        public string ItemCode { get; set; }
    }
}
