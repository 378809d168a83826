/*
 * Holds a production order's sales order code and image address as nullable strings; either may be
 * absent.
 */
using System.Text.Json.Serialization;

namespace MES.Service.Dto.webApi
{
    public class ErpProductionOrder
    {   
        /// <summary>
        /// 销售订单编码
        /// </summary>
        public string? SalesOrder { get; set; }
        /// <summary>
        /// 图片地址
        /// </summary>
        public string? ImageUrl { get; set; }
    }
}
