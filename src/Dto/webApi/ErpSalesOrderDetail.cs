using System;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Sales order line. EHID links the line to its ErpSalesOrder header. FQty, the delivery limits
    /// and the remaining or returned figures are strings, and several are in base units that may
    /// differ from the sale unit FUnitID. Before comparing them, parse each one and convert the
    /// units.
    /// </summary>
    public class ErpSalesOrderDetail
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 物料ID
        /// </summary>
        public string FMaterialId { get; set; }
        /// <summary>
        /// 销售单位
        /// </summary>
        public string FUnitID { get; set; }
        /// <summary>
        /// 销售数量
        /// </summary>
        public string FQty { get; set; }
        /// <summary>
        /// 计价单位
        /// </summary>
        public string FPriceUnitId { get; set; }
        /// <summary>
        /// 计价单位数量
        /// </summary>
        public string FPriceUnitQty { get; set; }
        /// <summary>
        /// 要求交货日期
        /// </summary>
        public string FDeliveryDate { get; set; }
        /// <summary>
        /// 是否赠品
        /// </summary>
        public string FIsFree { get; set; }
        /// <summary>
        /// 货主类型
        /// </summary>
        public string FOwnerTypeId { get; set; }
        /// <summary>
        /// 货主
        /// </summary>
        public string FOwnerId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string FEntryNote { get; set; }
        /// <summary>
        /// 计划跟踪号
        /// </summary>
        public string FMtoNo { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string FLot { get; set; }
        /// <summary>
        /// 发货控制数量上限
        /// </summary>
        public string FDeliveryMaxQty { get; set; }
        /// <summary>
        /// 发货控制数量下限
        /// </summary>
        public string FDeliveryMinQty { get; set; }
        /// <summary>
        /// 发货控制单位
        /// </summary>
        public string FOutLmtUnitID { get; set; }
        /// <summary>
        /// 明细关闭状态
        /// </summary>
        public string FMrpCloseStatus { get; set; }
        /// <summary>
        /// 行终止状态
        /// </summary>
        public string FMrpTerminateStatus { get; set; }
        /// <summary>
        /// 行终止日期
        /// </summary>
        public string FTerminateDate { get; set; }
        /// <summary>
        /// 行终止人
        /// </summary>
        public string FTerminaterId { get; set; }
        /// <summary>
        /// 来源类型
        /// </summary>
        public string FSrcType { get; set; }
        /// <summary>
        /// 源单单号
        /// </summary>
        public string FSrcBillNo { get; set; }
        /// <summary>
        /// 已下推发货通知数量
        /// </summary>
        public string FDeliQty { get; set; }
        /// <summary>
        /// 已出库数量
        /// </summary>
        public string FStockOutQty { get; set; }
        /// <summary>
        /// 已退货退换货通知数量（基本单位）
        /// </summary>
        public string FBaseRetNoticeQty { get; set; }
        /// <summary>
        /// 已退货/退换货数量（基本单位）
        /// </summary>
        public string FBaseReturnQty { get; set; }
        /// <summary>
        /// 剩余可生成发货通知数量（基本单位）
        /// </summary>
        public string FBaseRemainOutQty { get; set; }
        /// <summary>
        /// 剩余可生成应收数量
        /// </summary>
        public string FBASEARQTY { get; set; }
        /// <summary>
        /// 单据Id
        /// </summary>
        public string ErpID { get; set; }
        /// <summary>
        /// 父Id
        /// </summary>
        public string EHID { get; set; }
    }

}
