using System;
using System.Collections.Generic;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Holds one ErpOutWare header with its ErpOutWareDetails lines.
    /// </summary>
    public class ErpOut
    {
        /// <summary>
        /// 出货单表头
        /// </summary>
        public ErpOutWare ErpOutWares { get; set; }
        /// <summary>
        /// 出货单明细
        /// </summary>
        public List<ErpOutWareDetails> ErpOutWareDetailss { get; set; }
    }

    /// <summary>
    /// Shipment order header from the ERP; the fields of MesOutware under the ERP's names.
    /// </summary>
    public class ErpOutWare
    {
        /// <summary>
        /// 来源类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 出货类型
        /// </summary>
        public string OutType { get; set; }
        /// <summary>
        /// 出货单号
        /// </summary>
        public string OutNo { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustNo { get; set; }
        /// <summary>
        /// 出货日期
        /// </summary>
        public DateTime? BillDate { get; set; }
        /// <summary>
        /// 业务员
        /// </summary>
        public string BusinessBy { get; set; }
        /// <summary>
        /// 车间
        /// </summary>
        public string WorkCode { get; set; }
        /// <summary>
        /// 送货客户
        /// </summary>
        public string DeliveryCust { get; set; }
        /// <summary>
        /// 交货单号
        /// </summary>
        public string QuickNo { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string CheckBy { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? CheckDate { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 送货地址
        /// </summary>
        public string DeliveryAddress { get; set; }
    }

    /// <summary>
    /// Shipment order line from the ERP; the fields of MesOutwareDetails under the ERP's names.
    /// </summary>
    public class ErpOutWareDetails
    {
        /// <summary>
        /// 订单类型
        /// </summary>
        public string OrderType { get; set; }
        /// <summary>
        /// 订单行号
        /// </summary>
        public string OrderNumber { get; set; }
        /// <summary>
        /// 发货单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 公司料号
        /// </summary>
        public string ItemNo { get; set; }
        /// <summary>
        /// 物料名称
        /// </summary>
        public string ItemName { get; set; }
        /// <summary>
        /// 物料规格
        /// </summary>
        public string ItemModel { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string DepotCode { get; set; }
        /// <summary>
        /// 出货数量
        /// </summary>
        public decimal? Quantity { get; set; }
        /// <summary>
        /// 送货数量
        /// </summary>
        public decimal? OutQuantity { get; set; }
        /// <summary>
        /// 出货类型
        /// </summary>
        public string OutType { get; set; }
        /// <summary>
        /// 出货单号
        /// </summary>
        public string OutNo { get; set; }
        /// <summary>
        /// 出货顺序
        /// </summary>
        public string OutOrder { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string FLot { get; set; }
        /// <summary>
        /// 1成品2半成品3原材料
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 期望数量
        /// </summary>
        public decimal? ExpQuantity { get; set; }
        /// <summary>
        /// 实际业务数量
        /// </summary>
        public decimal? ActQuantity { get; set; }
        /// <summary>
        /// 客户物料码
        /// </summary>
        public string CustItemNo { get; set; }
        /// <summary>
        /// 客户物料名称
        /// </summary>
        public string CustItemName { get; set; }
        /// <summary>
        /// 客户物料规格
        /// </summary>
        public string CustItemModel { get; set; }
        /// <summary>
        /// 客户申请单
        /// </summary>
        public string CustBillNo { get; set; }
        /// <summary>
        /// 机型
        /// </summary>
        public string MachineType { get; set; }
    }
}
