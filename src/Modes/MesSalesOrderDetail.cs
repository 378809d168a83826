using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// Sales order line. OrderId and OrderType hold the key pair of its MesSalesOrder header.
    /// </summary>
    [SugarTable("MES_SALES_ORDER_DETAIL")]
    public class MesSalesOrderDetail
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
        ///订单行号
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_NUMBER")]
        public string OrderNumber { get; set; }
        /// <summary>
        ///产品编码
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCT_CODE")]
        public string ProductCode { get; set; }
        /// <summary>
        ///产品名称
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCT_NAME")]
        public string ProductName { get; set; }
        /// <summary>
        ///产品规格
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCT_SPEC")]
        public string ProductSpec { get; set; }
        /// <summary>
        ///计划交货日期
        /// </summary>
        [SugarColumn(ColumnName = "SCHEDULED_DELIVERY_DATE")]
        public DateTime? ScheduledDeliveryDate { get; set; }
        /// <summary>
        ///订单数量
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_QUANTITY")]
        public decimal? OrderQuantity { get; set; }
        /// <summary>
        ///仓库
        /// </summary>
        [SugarColumn(ColumnName = "WAREHOUSE")]
        public string Warehouse { get; set; }
        /// <summary>
        ///赠品数量
        /// </summary>
        [SugarColumn(ColumnName = "GIFT_QUANTITY")]
        public decimal? GiftQuantity { get; set; }
        /// <summary>
        ///已交付赠品数量
        /// </summary>
        [SugarColumn(ColumnName = "DELIVERED_GIFT_QUANTITY")]
        public decimal? DeliveredGiftQuantity { get; set; }
        /// <summary>
        ///已交付数量
        /// </summary>
        [SugarColumn(ColumnName = "DELIVERED_QUANTITY")]
        public decimal? DeliveredQuantity { get; set; }
        /// <summary>
        ///销退出货数量
        /// </summary>
        [SugarColumn(ColumnName = "XTCH")]
        public decimal? Xtch { get; set; }
        /// <summary>
        ///备注
        /// </summary>
        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }
        /// <summary>
        ///未结算借出数量
        /// </summary>
        [SugarColumn(ColumnName = "UNSETTLED_BORROWED_QTY")]
        public decimal? UnsettledBorrowedQty { get; set; }
        /// <summary>
        ///设备型号
        /// </summary>
        [SugarColumn(ColumnName = "DEVICE_MODEL")]
        public string DeviceModel { get; set; }
        /// <summary>
        ///客户物料码
        /// </summary>
        [SugarColumn(ColumnName = "CUSTOMER_PRODUCT_ID")]
        public string CustomerProductId { get; set; }
        /// <summary>
        ///客户物料名称
        /// </summary>
        [SugarColumn(ColumnName = "CUSTOMER_PRODUCT_NAME")]
        public string CustomerProductName { get; set; }
        /// <summary>
        ///客户物料规格
        /// </summary>
        [SugarColumn(ColumnName = "CUSTOMER_SPEC")]
        public string CustomerSpec { get; set; }
        /// <summary>
        ///客户订单号
        /// </summary>
        [SugarColumn(ColumnName = "CUSTOMER_ORDER_ID")]
        public string CustomerOrderId { get; set; }
        /// <summary>
        ///单位
        /// </summary>
        [SugarColumn(ColumnName = "UNIT")]
        public string Unit { get; set; }
        /// <summary>
        ///配置方案
        /// </summary>
        [SugarColumn(ColumnName = "CONFIGURATION_PLAN")]
        public string ConfigurationPlan { get; set; }
        /// <summary>
        ///是否关闭
        /// </summary>
        [SugarColumn(ColumnName = "IS_CLOSED")]
        public string IsClosed { get; set; }
    }
}
