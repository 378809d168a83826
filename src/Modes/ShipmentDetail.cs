using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 出货单明细表
    /// </summary>
    [SugarTable("SHIPMENT_DETAIL")]
    public class ShipmentDetail
    {
        /// <summary>
        /// 产品流水
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_sales", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// ERP系统唯一值
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "ERP_ID")]
        public string? ErpId { get; set; }

        /// <summary>
        /// ERP系统明细表唯一值
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "ERP_HEAD_ID")]
        public string? ErpHeadId { get; set; }

        /// <summary>
        /// 行序号
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NO")]
        public long? LineNo { get; set; }

        /// <summary>
        /// 产品代码
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "PROD_CODE")]
        public string? ProdCode { get; set; }

        /// <summary>
        /// 产品名称
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "PROD_NAME")]
        public string? ProdName { get; set; }

        /// <summary>
        /// 产品规格型号
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "PROD_SPEC")]
        public string? ProdSpec { get; set; }

        /// <summary>
        /// 总金额
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "AMOUNT")]
        public double? Amount { get; set; }

        /// <summary>
        /// 单价
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "UNIT_PRICE")]
        public double? UnitPrice { get; set; }

        /// <summary>
        /// 出货数量
        ///    需求单位数量
        /// </summary>
        [SugarColumn(ColumnName = "QUANTITY")]
        public double? Quantity { get; set; }

        /// <summary>
        /// 已出库数量
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "OUT_QTY")]
        public double? OutQty { get; set; }

        /// <summary>
        /// 批次号
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "BATCH_NO")]
        public string? BatchNo { get; set; }

        /// <summary>
        /// 已退库数量
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "RETURN_QTY")]
        public double? ReturnQty { get; set; }

        /// <summary>
        /// 已发货数量
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "SHIP_QTY")]
        public double? ShipQty { get; set; }

        /// <summary>
        /// 备注
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "REMARKS")]
        public string? Remarks { get; set; }

        /// <summary>
        /// 订单编号
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_NO")]
        public string? OrderNo { get; set; }

        /// <summary>
        /// 订单行号
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_ENTRY")]
        public string? OrderEntry { get; set; }

        /// <summary>
        /// 唯一ID
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_ID")]
        public string? OrderId { get; set; }

        /// <summary>
        /// 条码数量（基本单位价格）
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "BASE_PRICE")]
        public double? BasePrice { get; set; }

        /// <summary>
        /// 条码数量（基本单位数量）
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "BASE_QTY")]
        public double? BaseQty { get; set; }

        /// <summary>
        /// 仓库编号
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "WAREHOUSE_CODE")]
        public string? WarehouseCode { get; set; }

        /// <summary>
        /// 仓库名称
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "WAREHOUSE_NAME")]
        public string? WarehouseName { get; set; }

        /// <summary>
        /// 已出库基本单位数量
        /// 
        /// </summary>
        [SugarColumn(ColumnName = "BASE_OUT_QTY")]
        public double? BaseOutQty { get; set; }

        /// <summary>
        /// 数量单位
        /// </summary>
        [SugarColumn(ColumnName = "UNIT")]
        public string? Unit { get; set; }
    }
}
