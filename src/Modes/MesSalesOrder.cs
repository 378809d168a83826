using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// Sales order header synced from the ERP. OrderId and OrderType are the keys the sync and
    /// the return notices match on; its lines in MES_SALES_ORDER_DETAIL carry the same pair.
    /// </summary>
    [SugarTable("MES_SALES_ORDER")]
    public class MesSalesOrder
    {
        /// <summary>
        ///ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_BASEINFO_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        /// <summary>
        ///订单编号
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_ID")]
        public string OrderId { get; set; }
        /// <summary>
        ///订单类型
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_TYPE")]
        public string OrderType { get; set; }
        /// <summary>
        ///单据日期
        /// </summary>
        [SugarColumn(ColumnName = "DOCUMENT_DATE")]
        public DateTime? DocumentDate { get; set; }
        /// <summary>
        ///客户
        /// </summary>
        [SugarColumn(ColumnName = "CUSTOMER_ID")]
        public string CustomerId { get; set; }
        /// <summary>
        ///下单日期
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_DATE")]
        public DateTime? OrderDate { get; set; }
        /// <summary>
        ///交货日期
        /// </summary>
        [SugarColumn(ColumnName = "DELIVERY_DATE")]
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }
        /// <summary>
        ///审核人
        /// </summary>
        [SugarColumn(ColumnName = "APPROVER")]
        public string Approver { get; set; }
        /// <summary>
        ///调试日期
        /// </summary>
        [SugarColumn(ColumnName = "DEBUG_DATE")]
        public DateTime? DebugDate { get; set; }
        /// <summary>
        ///送货地址
        /// </summary>
        [SugarColumn(ColumnName = "DELIVER_ADDRESS")]
        public string DeliverAddress { get; set; }
        /// <summary>
        /// 1 when every line is delivered in full, counting returns; 0 otherwise. The return
        /// notices recompute it.
        /// </summary>
        [SugarColumn(ColumnName = "OVER")]
        public decimal? Over { get; set; }
    }
}
