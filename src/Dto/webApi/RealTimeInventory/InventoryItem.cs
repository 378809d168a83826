/*
 * Inventory query types. InventoryParamModel holds the filters and paging, and InventoryResponse
 * wraps a list of InventoryItem rows.
 */
using System.Collections.Generic;

namespace MES.Service.Dto.webApi.RealTimeInventory
{
    public class InventoryItem
    {

        /// <summary>
        /// 物料代码
        /// </summary>
        public string FmaterialNumber { set; get; }

        public decimal Fqty { set; get; }
        /// <summary>
        /// 仓库代码
        /// </summary>
        public string FstockNumber { set; get; }
        /// <summary>
        /// 内码
        /// </summary>
        public decimal FmaterialId { set; get; }

        /// <summary>
        /// 组织ID
        /// </summary>
        public decimal FstockorgId { set; get; }

    }

    public class InventoryParamModel
    {
        public string fstockorgnumbers { get; set; }
        public string fmaterialnumbers { get; set; }
        public string fstocknumbers { get; set; }
        public string flotnumbers { get; set; }
        /// <summary>
        /// Both flags default to false when not set.
        /// </summary>
        public bool isshowstockloc { get; set; }
        public bool isshowauxprop { get; set; }
        /// <summary>
        /// pageindex and pagerows select one page of results.
        /// </summary>
        public int pageindex { get; set; }
        public int pagerows { get; set; }

    }

    public class InventoryResponse
    {
        /// <summary>
        /// Null when not set.
        /// </summary>
        public List<InventoryItem> Data { get; set; }
    }
}
