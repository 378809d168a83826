using System.Collections.Generic;
namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// 销售退货通知单
    /// </summary>
    public class SaleReturnNotice
    {
        /// <summary>
        /// 销售退货通知单字段
        /// </summary>
        public ErpSalesReturnNotice? erpSalesReturnNotice { get; set; }

        /// <summary>
        /// 销售退货通知单明细字段集
        /// </summary>
        public List<ErpSalesReturnNoticeDetail>? erpSalesReturnNoticeDetail { get; set; }
    }
}
