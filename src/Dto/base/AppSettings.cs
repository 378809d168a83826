/*
 * DataBaseConn is the connection string that DbContext<T> reads once per entity type; the other
 * properties hold URLs of external services.
 */
namespace MES.Service.Dto.@base
{
    public class AppSettings
    {
        public string TestErpUrl { set; get; }
        public string ProductionErpUrl { set; get; }
        public string DataBaseConn { set; get; }
        public string WmsUrl { set; get; }
        public string DingTalkApiUrl { set; get; }
        public string K3CloudUrl { set; get; }
        public string PlmWarehouseUrl { set; get; }
    }
}
