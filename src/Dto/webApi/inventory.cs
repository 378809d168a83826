/*
 * Pairs a material code with a warehouse code in one object.
 */
namespace MES.Service.Dto.webApi
{
    public class Inventory
    {
        /// <summary>物料编码</summary>
        public string ItemNo { get; set; }

        /// <summary>仓库编码</summary>
        public string DepotCode { get; set; }
    }
}
