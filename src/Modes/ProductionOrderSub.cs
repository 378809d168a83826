using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// MES生产订单子表（BOM）
    /// </summary>
    [SugarTable("PRODUCTION_ORDER_SUB")] // 对应数据库表名
    public class ProductionOrderSub
    {
        /// <summary>
        /// 系统行ID（数据库自动生成）
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_ORDER", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        /// <summary>
        /// 工单编号（WORK_ORDER_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "WORK_ORDER_NO")]
        public string WorkOrderNo { get; set; }
        /// <summary>
        /// 行号（ROW_NO，数值型）
        /// </summary>
        [SugarColumn(ColumnName = "SEQUENCE_NO")]
        public long? SequenceNo { get; set; }
        /// <summary>
        /// 料号（FPN，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "MATERIAL_CODE")]
        public string MaterialCode { get; set; }
        /// <summary>
        /// 需求量（REQ_QTY，数值型）
        /// </summary>
        [SugarColumn(ColumnName = "REQUIRED_QTY")]
        public double? RequiredQty { get; set; }
        /// <summary>
        /// 已备料量（YBL，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ISSUED_QTY")]
        public decimal? IssuedQty { get; set; }
        /// <summary>
        /// 仓位（LOT_CODE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "LOCATION_NO")]
        public string LocationNo { get; set; }
        /// <summary>
        /// 发料使用组织（SUPPLY_ORG，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SUPPLYING_ORG")]
        public string SupplyingOrg { get; set; }
        /// <summary>
        /// 领料使用组织（GET_INV_ORG，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ISSUING_ORG")]
        public string IssuingOrg { get; set; }
        /// <summary>
        /// 货主（STOCK_OWNER，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "STOCK_OWNER")]
        public string StockOwner { get; set; }
        /// <summary>
        /// 跟踪号（TRACK_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "TRACKING_NO")]
        public string TrackingNo { get; set; }
        /// <summary>
        /// 批次号（LOT_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "BATCH_NO")]
        public string BatchNo { get; set; }
        /// <summary>
        /// 仓库（WHARE_HOUSE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "WAREHOUSE")]
        public string Warehouse { get; set; }
        /// <summary>
        /// 发料方式（STOCK_OUT_TYPE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ISSUING_METHOD")]
        public string IssuingMethod { get; set; }
        /// <summary>
        /// 本站发料（LOCAL_STOCK_OUT，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "PROCESS")]
        public string Process { get; set; }
        /// <summary>
        /// 单位（UNIT，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "UNIT")]
        public string Unit { get; set; }
        /// <summary>
        /// 发料类型（STOCK_OUT_TYPE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SUPPLYING_TYPE")]
        public string SupplyingType { get; set; }
        /// <summary>
        /// 组成用量（CPYL，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "COMPOSITION_QTY")]
        public decimal? CompositionQty { get; set; }
        /// <summary>
        /// 替代型态（ALTER_TYPE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "IS_SUBSTITUTE")]
        public string IsSubstitute { get; set; }
        /// <summary>
        /// 分子（NUMERATOR_TEMP，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "NUMERATOR")]
        public double? Numerator { get; set; }
        /// <summary>
        /// 分母（DENOMINATOR_TEMP，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "DENOMINATOR")]
        public double? Denominator { get; set; }
        /// <summary>
        /// ERP单据ID（ERP_ID，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ERP_ID")]
        public string ErpId { get; set; }
        /// <summary>
        /// ERP单据行ID（ERP_ID，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ERP_HEADER_ID")]
        public string ErpHeaderId { get; set; }
        /// <summary>
        /// 固定损耗（GDSH，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "FIXED_LOSS")]
        public decimal? FixedLoss { get; set; }
        /// <summary>
        /// 百分比损耗率（BFBSHL，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "VARIABLE_LOSS_RATE")]
        public string VariableLossRate { get; set; }
        /// <summary>
        /// 物料属性（MATERIAL_TYPE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SUB_ITEM_TYPE")]
        public string SubItemType { get; set; }
        /// <summary>
        /// 替代组（TDZ，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SUB_ITEM_UNIT")]
        public string SubItemUnit { get; set; }
        /// <summary>
        /// 销售订单号（S_ORDER_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SALES_ORDER_NO")]
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 销售订单单行号（S_ORDER_SEQ_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }
        /// <summary>
        /// 领料使用组织编码（LL_SYZZ）
        /// </summary>
        [SugarColumn(ColumnName = "ISSUING_ORG_2")]
        public string IssuingOrg2 { get; set; }
        /// <summary>
        /// 货主类型（HZLX，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "OWNER_TYPE")]
        public string OwnerType { get; set; }
        /// <summary>
        /// 货主（STOCK_OWNER，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "OWNER")]
        public string Owner { get; set; }
        /// <summary>
        /// 发料使用组织编码（GET_INV_ORG，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SUPPLYING_ORG_2")]
        public string SupplyingOrg2 { get; set; }
    }
}
