using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 入库单明细表
    /// </summary>
    [SugarTable("MES_ITEM_QTRR_DETAIL")]
    public class MesItemQtrrDetail
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_QTRKD")]
        [System.ComponentModel.Description("ID")]
        public decimal Id { get; set; }

        /// <summary>
        /// MID
        /// </summary>
        [SugarColumn(ColumnName = "MID")]
        [System.ComponentModel.Description("MID")]
        public decimal Mid { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        [SugarColumn(ColumnName = "QD001")]
        [System.ComponentModel.Description("工单号")]
        public string Qd001 { get; set; }

        /// <summary>
        /// 物料编号
        /// </summary>
        [SugarColumn(ColumnName = "QD002")]
        [System.ComponentModel.Description("物料编号")]
        public string Qd002 { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        [SugarColumn(ColumnName = "QD003")]
        [System.ComponentModel.Description("物料名称")]
        public string Qd003 { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>
        [SugarColumn(ColumnName = "QD004")]
        [System.ComponentModel.Description("规格型号")]
        public string Qd004 { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [SugarColumn(ColumnName = "QD005")]
        [System.ComponentModel.Description("颜色")]
        public string Qd005 { get; set; }

        /// <summary>
        /// 计划数量
        /// </summary>
        [SugarColumn(ColumnName = "QD006")]
        [System.ComponentModel.Description("计划数量")]
        public decimal? Qd006 { get; set; }

        /// <summary>
        /// 申请数量
        /// </summary>
        [SugarColumn(ColumnName = "QD007")]
        [System.ComponentModel.Description("申请数量")]
        public decimal? Qd007 { get; set; }

        /// <summary>
        /// 已入数量
        /// </summary>
        [SugarColumn(ColumnName = "QD008", DefaultValue = "0")]
        [System.ComponentModel.Description("已入数量")]
        public decimal Qd008 { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [SugarColumn(ColumnName = "QD009", Length = 30)]
        [System.ComponentModel.Description("单位")]
        public string Qd009 { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnName = "QD010", Length = 500)]
        [System.ComponentModel.Description("备注")]
        public string Qd010 { get; set; }

        /// <summary>
        /// 完结标识
        /// </summary>
        [SugarColumn(ColumnName = "QD011", DefaultValue = "0")]
        [System.ComponentModel.Description("完结标识")]
        public decimal Qd011 { get; set; }

        /// <summary>
        /// 物料内码
        /// </summary>
        [SugarColumn(ColumnName = "QD012")]
        [System.ComponentModel.Description("物料内码")]
        public decimal? Qd012 { get; set; }

        /// <summary>
        /// 行号(物料顺序)
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NUMBER")]
        [System.ComponentModel.Description("行号(物料顺序)")]
        public int? LineNumber { get; set; }

        /// <summary>
        /// 生产相关
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCTION_RELATED")]
        [System.ComponentModel.Description("生产相关")]
        public string ProductionRelated { get; set; }

        /// <summary>
        /// 存储类型
        /// </summary>
        [SugarColumn(ColumnName = "STORAGE_TYPE")]
        [System.ComponentModel.Description("存储类型")]
        public string StorageType { get; set; }

        /// <summary>
        /// 货主组织
        /// </summary>
        [SugarColumn(ColumnName = "OWNER_ORGANIZATION")]
        [System.ComponentModel.Description("货主组织")]
        public string OwnerOrganization { get; set; }

        /// <summary>
        /// 存储地点
        /// </summary>
        [SugarColumn(ColumnName = "STORAGE_LOCATION")]
        [System.ComponentModel.Description("存储地点")]
        public string StorageLocation { get; set; }

        /// <summary>
        /// 供应商编码
        /// </summary>
        [SugarColumn(ColumnName = "SUPPLIER_CODE")]
        [System.ComponentModel.Description("供应商编码")]
        public string SupplierCode { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        [SugarColumn(ColumnName = "CUSTOMER_CODE")]
        [System.ComponentModel.Description("客户编码")]
        public string CustomerCode { get; set; }

        /// <summary>
        /// 关联项目编码
        /// </summary>
        [SugarColumn(ColumnName = "PROJECT_CODE")]
        [System.ComponentModel.Description("关联项目编码")]
        public string ProjectCode { get; set; }

        /// <summary>
        /// 关联任务编码
        /// </summary>
        [SugarColumn(ColumnName = "TASK_CODE")]
        [System.ComponentModel.Description("关联任务编码")]
        public string TaskCode { get; set; }

        /// <summary>
        /// 生产订单号
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCTION_ORDER")]
        [System.ComponentModel.Description("生产订单号")]
        public string ProductionOrder { get; set; }

        /// <summary>
        /// 生产线日计划编号
        /// </summary>
        [SugarColumn(ColumnName = "DAILY_PLAN")]
        [System.ComponentModel.Description("生产线日计划编号")]
        public string DailyPlan { get; set; }

        /// <summary>
        /// 生产活动
        /// </summary>
        [SugarColumn(ColumnName = "PRODUCTION_ACTIVITY")]
        [System.ComponentModel.Description("生产活动")]
        public string ProductionActivity { get; set; }

        /// <summary>
        /// 产成品编码
        /// </summary>
        [SugarColumn(ColumnName = "FINISHED_PRODUCT")]
        [System.ComponentModel.Description("产成品编码")]
        public string FinishedProduct { get; set; }
    }
}
