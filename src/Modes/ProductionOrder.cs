/*
 * Maps one row of the PRODUCTION_ORDER table to a SqlSugar entity, one property per column,
 * holding the work order header: order number, product code, quantities, planned dates, and ERP
 * and source references. The SugarColumn names often differ from the property names (PlanStartDate
 * is stored in ESTIMATED_START_TIME, Warehouse in WAREHOUSE), so LINQ queries use the property
 * while raw SQL must use the column. Id is the primary key and is drawn from the Oracle sequence
 * SEQ_ORDER on insert, the same sequence ProductionOrderSub uses. Quantities mix double? and
 * decimal? (WorkOrderQty against StockInQty), so arithmetic across them needs an explicit
 * conversion.
 */
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// MES生产订单主信息
    /// </summary>
    [SugarTable("PRODUCTION_ORDER")] // 对应数据库表名
    public class ProductionOrder
    {
        /// <summary>
        /// 系统行ID（数据库自动生成）
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_ORDER", IsPrimaryKey = true)]
        public decimal Id { get; set; }
        /// <summary>
        /// 工单编号（WORK_ORDER_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_NO")]
        public string OrderNo { get; set; }
        /// <summary>
        /// 工艺属性（TECH_ATTR，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SMT_PROCESS_ATTR")]
        public string SmtProcessAttr { get; set; }
        /// <summary>
        /// 仓库（WHARE_HOUSE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "WAREHOUSE")]
        public string Warehouse { get; set; }
        /// <summary>
        /// 生产建单时间（PROD_ORDER_CREATED_TIME，时间型）
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_DATE")]
        public DateTime? OrderDate { get; set; }
        /// <summary>
        /// 生产订单类型（PROD_ORDER_TYPE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ORDER_TYPE")]
        public string OrderType { get; set; }
        /// <summary>
        /// 生产工单状态（PROD_ORDER_STATUS，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "BUSINESS_STATUS")]
        public string BusinessStatus { get; set; }
        /// <summary>
        /// 制造料号（PROD_PN，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCT_CODE")]
        public string ProductCode { get; set; }
        /// <summary>
        /// 单位（UM，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "UNIT")]
        public string Unit { get; set; }
        /// <summary>
        /// 工单数量（WO_QTY，数值型）
        /// </summary>
        [SugarColumn(ColumnName = "WORK_ORDER_QTY")]
        public double? WorkOrderQty { get; set; }
        /// <summary>
        /// 生管群组（PRODUCTIONMGR_GROUP，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "PLANNING_GROUP")]
        public string PlanningGroup { get; set;}
        /// <summary>
        /// 生产排程人员（PRODUCT_SCHED_USER，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "PLANNER")]
        public string Planner { get; set; }
        /// <summary>
        /// 计划开工时间（EST_BEGIN_TIME，时间型）
        /// </summary>
        [SugarColumn(ColumnName = "ESTIMATED_START_TIME")]
        public DateTime? PlanStartDate { get; set; }
        /// <summary>
        /// 计划完工时间（EST_COMPLETED_TIME，时间型）
        /// </summary>
        [SugarColumn(ColumnName = "ESTIMATED_END_TIME")]
        public DateTime? PlanFinishDate { get; set; }
        /// <summary>
        /// 计划发料时间（EST_OUT_TIME，时间型）
        /// </summary>
        [SugarColumn(ColumnName = "PLAN_RELEASE_DATE")]
        public DateTime? PlanReleaseDate { get; set; }
        /// <summary>
        /// 入库量预警上限（WAREHOUSE_UPPER_LIMIT，数值型）
        /// </summary>
        [SugarColumn(ColumnName = "STORAGE_UPPER_LIMIT")]
        public double? StorageUpperLimit { get; set; }
        /// <summary>
        /// 入库量预警下限（WHARE_HOUSE_LOWER_LIMIT，数值型）
        /// </summary>
        [SugarColumn(ColumnName = "STORAGE_LOWER_LIMIT")]
        public double? StorageLowerLimit { get; set; }
        /// <summary>
        /// 跟踪号（TRACK_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "TRACKING_NO")]
        public string TrackingNo { get; set; }
        /// <summary>
        /// 计划批次号（PLAN_BATCH_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "BATCH_NO")]
        public string BatchNo { get; set; }
        /// <summary>
        /// BOM版本（BOM_VERSION，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "BOM_VERSION")]
        public string BomVersion { get; set; }
        /// <summary>
        /// 销售订单号（SEQ_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SALES_ORDER_NO")]
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 销售订单行（SEQ_NO2，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SALES_ORDER_LINE_NO")]
        public string SalesOrderLineNo { get; set; }
        /// <summary>
        /// 生单方式（GENERATION_METHOD，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "GENERATION_METHOD")]
        public string GenerationMethod { get; set; }
        /// <summary>
        /// ERP单据ID（ERP_ID，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ERP_PRODUCTION_ORDER_ID")]
        public string ErpProductionOrderId { get; set; }
        /// <summary>
        /// ERP单据行号（ERP_PROD_ORDER_SEQ_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ERP_PRODUCTION_ORDER_LINE_NO")]
        public string ErpProductionOrderLineNo { get; set; }
        /// <summary>
        /// ERP单据编号（ERP_ORDER_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ERP_PRODUCTION_ORDER_NO")]
        public string ErpProductionOrderNo { get; set; }
        /// <summary>
        /// 来源单据类型（SOURCE_TYPE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SOURCE_ORDER_TYPE")]
        public string SourceOrderType { get; set; }
        /// <summary>
        /// 来源单据编号（SOURCE_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SOURCE_ORDER_NO")]
        public string SourceOrderNo { get; set; }
        /// <summary>
        /// 来源单行号（SOURCE_ENTRY_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SOURCE_ORDER_ENTRY_NO")]
        public string SourceOrderEntryNo { get; set; }
        /// <summary>
        /// 需求订单编号（DEMAND_ORDER_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "DEMAND_ORDER_NO")]
        public string DemandOrderNo { get; set; }
        /// <summary>
        /// 需求订单行号（DEMAND_ORDER_LINE_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "DEMAND_ORDER_LINE_NO")]
        public string DemandOrderLineNo { get; set; }
        /// <summary>
        /// 结案人员（CLOSING_PERSON，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "CLOSING_PERSON")]
        public string ClosingPerson { get; set; }
        /// <summary>
        /// 结案类型（CLOSING_TYPE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "CLOSING_TYPE")]
        public string ClosingType { get; set; }
        /// <summary>
        /// 拆分源工单编号（SPLIT_ORDER_NO，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "SPLIT_ORDER_NO")]
        public string SplitOrderNo { get; set; }
        /// <summary>
        /// 备注（REMARKS，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "REMARKS")]
        public string Remarks { get; set; }
        /// <summary>
        /// ERP生产单ID（ERP_ID，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ERP_ID")]
        public string ErpId { get; set; }
        /// <summary>
        /// ERP生产订单编号（ERP_CODE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "ERP_PRODUCTION_ENTRY_CODE")]
        public string ErpProductionEntryCode { get; set; }
        /// <summary>
        /// 采购单编号（PO_CODE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "PURCHASEORDERNO")]
        public string PurchaseOrderNo { get; set; }
        /// <summary>
        /// 采购单行号（PO_CODE_LINE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "PURCHASEORDERENTRYSEQ")]
        public long? PurchaseOrderEntrySeq { get; set; }
        /// <summary>
        /// 标准点数（STANDARD_POINTS，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "STANDARDPOINTS")]
        public decimal? Standardpoints { get; set; }
        /// <summary>
        /// 计价点数（JJDS，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "PRICINGPOINTS")]
        public decimal? Pricingpoints { get; set; }
        /// <summary>
        /// 累计入库量（QTY_FINISHED，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "STOCKINQTY")]
        public decimal? StockInQty { get; set; }
        /// <summary>
        /// 待进仓量（QTY_REMAIN_PIN_WAREHOUSE，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "NOSTOCKINQTY")]
        public double? NoStockInQty { get; set; }
        /// <summary>
        /// 货主（STOCK_OWNER，字符型）
        /// </summary>
        [SugarColumn(ColumnName = "STOCKOWNER")]
        public string StockOwner { get; set; }

        /// <summary>
        /// Bound by SqlSugar to the SUPP_NO column and held as free text, with no length or format
        /// check in this class. Queries must name it SUPPLIER exactly, because C# names are
        /// case-sensitive and this property keeps the all-capitals spelling while the other
        /// properties use Pascal case.
        /// </summary>
        [SugarColumn(ColumnName = "SUPP_NO")]
        public string SUPPLIER { get; set; }
    }
}
