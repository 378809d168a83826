using System.Collections.Generic;
namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// 销售发货通知单
    /// </summary>
    public class SaleDeliveryNotice
    {
        /// <summary>
        /// 销售发货通知单头表
        /// </summary>
        public ErpSalesDeliveryNotice ErpSalesDeliveryNotice { get; set; }

        /// <summary>
        /// 销售发货通知单明细
        /// </summary>
        public List<ErpSalesDeliveryNoticeDetail>? ErpSalesDeliveryNoticeDetails { get; set; }
    }
}
