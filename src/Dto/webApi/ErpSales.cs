using System.Collections.Generic;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Holds one ErpORDER header with its ErpDETAIL lines.
    /// </summary>
    public class ErpSales
    {
        /// <summary>
        /// 订单表头
        /// </summary>
        public ErpORDER ErpOrder { get; set; }
        /// <summary>
        /// 订单明细
        /// </summary>
        public List<ErpDETAIL> ErpDetails { get; set; }
    }

    /// <summary>
    /// Sales order header from the ERP. The dates are strings: FDate as "yyyy-MM-dd HH:mm:ss", the
    /// others as "yyyyMMdd" or "yyyy-MM-dd".
    /// </summary>
    public class ErpORDER
    {
        /// <summary>
        /// 来源类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string FBillNo { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string FBillTypeID { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public string FDate { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string FCustId { get; set; }
        /// <summary>
        /// 下单日期
        /// </summary>
        public string FOrderDate { get; set; }
        /// <summary>
        /// 交货日期
        /// </summary>
        public string FDeliveryDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string FNote { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string FApproverId { get; set; }
        /// <summary>
        /// 调试日期
        /// </summary>
        public string FDebugDate { get; set; }
        /// <summary>
        /// 送货地址
        /// </summary>
        public string FDeliverAddress { get; set; }
        /// <summary>
        /// 是否完结
        /// </summary>
        public decimal? FOver { get; set; }
    }

    /// <summary>
    /// Sales order line from the ERP. F_GALDETEC_Text_xsddh and FOrderType carry the order's key pair.
    /// </summary>
    public class ErpDETAIL
    {
        /// <summary>
        /// 销售订单号
        /// </summary>
        public string F_GALDETEC_Text_xsddh { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string FOrderType { get; set; }
        /// <summary>
        /// 订单行号
        /// </summary>
        public string FOrderNumber { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string FMaterialId { get; set; }
        /// <summary>
        /// 物料名称
        /// </summary>
        public string FMaterialName { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string FMaterialModel { get; set; }
        /// <summary>
        /// 计划交货日期
        /// </summary>
        public string FMinPlanDeliveryDate { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal? FQty { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string FWarehouse { get; set; }
        /// <summary>
        /// 赠品数量
        /// </summary>
        public decimal? FGiftQuantity { get; set; }
        /// <summary>
        /// 已交付赠品数量
        /// </summary>
        public decimal? FDeliveredGiftQuantity { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string FEntryNote { get; set; }
        /// <summary>
        /// 未结算借出数量
        /// </summary>
        public decimal? FUnsettledBorrowedQty { get; set; }
        /// <summary>
        /// 设备型号
        /// </summary>
        public string FDeviceModel { get; set; }
        /// <summary>
        /// 客户物料码
        /// </summary>
        public string FCustomerProductId { get; set; }
        /// <summary>
        /// 客户物料名称
        /// </summary>
        public string FCustomerProductName { get; set; }
        /// <summary>
        /// 客户物料规格
        /// </summary>
        public string FCustomerSpec { get; set; }
        /// <summary>
        /// 客户订单号
        /// </summary>
        public string FCustomerOrderId { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string FUnitID { get; set; }
        /// <summary>
        /// 已交付数量
        /// </summary>
        public decimal? FDeliCommitQty { get; set; }
        /// <summary>
        /// 配置方案
        /// </summary>
        public string FConfigurationPlan { get; set; }
        /// <summary>
        /// 是否关闭
        /// </summary>
        public string FIsClosed { get; set; }
    }
}
