using System;
using System.Collections.Generic;

namespace MES.Service.Dto.webApi
{
    /// <summary>
    /// Holds one ErpReturnWare header with its ErpReturnWareDetails lines.
    /// </summary>
    public class ErpReturn
    {
        /// <summary>
        /// 退货单表头
        /// </summary>
        public ErpReturnWare ErpReturnWares { get; set; }
        /// <summary>
        /// 退货单明细
        /// </summary>
        public List<ErpReturnWareDetails> ErpReturnWareDetailss { get; set; }
    }

    /// <summary>
    /// Customer return notice header from the ERP; the fields of MesReturnware under the ERP's names.
    /// </summary>
    public class ErpReturnWare
    {
        /// <summary>
        /// 来源类型
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 退货类型
        /// </summary>
        public string ReturnType { get; set; }
        /// <summary>
        /// 退货单号
        /// </summary>
        public string ReturnNo { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustNo { get; set; }
        /// <summary>
        /// 退货时间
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
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// 是否完结
        /// </summary>
        public decimal? Over { get; set; }
    }

    /// <summary>
    /// Customer return notice line from the ERP; the fields of MesReturnwareDetails under the ERP's names.
    /// </summary>
    public class ErpReturnWareDetails
    {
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
        /// 退货数量
        /// </summary>
        public decimal? Quantity { get; set; }
        /// <summary>
        /// 1成品2半成品3原材料
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string DepotCode { get; set; }
        /// <summary>
        /// 退货类型
        /// </summary>
        public string ReturnType { get; set; }
        /// <summary>
        /// 退货单号
        /// </summary>
        public string ReturnNo { get; set; }
        /// <summary>
        /// 退货顺序
        /// </summary>
        public string ReturnOrder { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string OrderType { get; set; }
        /// <summary>
        /// 订单行号
        /// </summary>
        public string OrderNumber { get; set; }
        /// <summary>
        /// 订单单号
        /// </summary>
        public string OrderNo { get; set; }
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
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string FLot { get; set; }
    }
}
