/*
 * Maps one row of the WOMCAA table for SqlSugar. Each property is bound to a column by an explicit
 * SugarColumn name, so property and column names may differ, as with Caa015Head and CAA015_HEAD.
 * Only Sugar attributes are applied: the DataAnnotations namespaces are imported but unused, so
 * this type carries no length or key validation. Several columns that their comments describe as
 * dates or limits are held as strings, including CreateDate, StockInlimith and StockInlimitl.
 * Times such as TB_TIME and JA_TIME and the quantity columns are nullable DateTime and decimal.
 * The class has no behaviour; callers fill and read it.
 */
using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace MES.Service.Modes
{
    /// <summary>
    /// The table name is bound explicitly, so the class name need not match it, and renaming the
    /// class leaves the mapping intact.
    /// </summary>
    [SugarTable("WOMCAA")]
    public class Womcaa
    {

        /// <summary>
        /// Id is a nullable decimal key that SqlSugar fills from the SEQ_CAA sequence on an Oracle
        /// insert. A new object can therefore leave it null before saving.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true, OracleSequenceName = "SEQ_CAA")]
        public decimal? Id { get; set; }

        /// <summary>
        /// Erpid is a separate column from Id. Id comes from the local sequence while Erpid holds
        /// whatever the caller writes, so the two cannot stand in for each other when matching
        /// rows.
        /// </summary>
        [SugarColumn(ColumnName = "ERPID")]
        public decimal? Erpid { get; set; }

        /// <summary>
        /// The CAA columns are numbered with gaps: 002, 003, 007, 008 and 014 have no property.
        /// Adding one means adding a property with its exact column name.
        /// </summary>
        [SugarColumn(ColumnName = "CAA001")]
        public string Caa001 { get; set; }

        [SugarColumn(ColumnName = "CAA004")]
        public string Caa004 { get; set; }

        [SugarColumn(ColumnName = "CAA005")]
        public string Caa005 { get; set; }

        [SugarColumn(ColumnName = "CAA006")]
        public string Caa006 { get; set; }

        [SugarColumn(ColumnName = "CAA009")]
        public string Caa009 { get; set; }

        [SugarColumn(ColumnName = "CAA010")]
        public string Caa010 { get; set; }

        [SugarColumn(ColumnName = "CAA011")]
        public string Caa011 { get; set; }

        /// <summary>
        /// Caa012 is a nullable decimal among string neighbours, so a missing value reads as null,
        /// not 0.
        /// </summary>
        [SugarColumn(ColumnName = "CAA012")]
        public decimal? Caa012 { get; set; }

        [SugarColumn(ColumnName = "CAA013")]
        public string Caa013 { get; set; }

        /// <summary>
        /// Caa015 and Caa015Head map to two distinct columns, CAA015 and CAA015_HEAD, and setting
        /// one does not change the other.
        /// </summary>
        [SugarColumn(ColumnName = "CAA015")]
        public string Caa015 { get; set; }

        [SugarColumn(ColumnName = "CAA016")]
        public string Caa016 { get; set; }

        /// <summary>
        /// Caa017 and Caa018 are nullable decimals, so C# arithmetic on them is lifted. For
        /// example, 5 plus a null Caa018 gives null rather than 5, and calling code must supply a
        /// default if it needs a number.
        /// </summary>
        [SugarColumn(ColumnName = "CAA017")]
        public decimal? Caa017 { get; set; }

        [SugarColumn(ColumnName = "CAA018")]
        public decimal? Caa018 { get; set; }

        /// <summary>
        /// Caa019 to Caa021 are strings, so any ordering or comparison of their values is textual
        /// unless the caller converts them.
        /// </summary>
        [SugarColumn(ColumnName = "CAA019")]
        public string Caa019 { get; set; }

        /// <summary>
        /// 年月类型
        ///</summary>
        [SugarColumn(ColumnName = "CAA020")]
        public string Caa020 { get; set; }

        [SugarColumn(ColumnName = "CAA021")]
        public string Caa021 { get; set; }

        /// <summary>
        /// Fstatus accepts any decimal or null; nothing in this class restricts it to particular
        /// values.
        /// </summary>
        [SugarColumn(ColumnName = "FSTATUS")]
        public decimal? Fstatus { get; set; }

        /// <summary>
        /// CheckDate and CheckUser are independent columns; nothing here sets one when the other
        /// changes.
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_DATE")]
        public DateTime? CheckDate { get; set; }

        [SugarColumn(ColumnName = "CHECK_USER")]
        public string CheckUser { get; set; }

        /// <summary>
        /// Caa022 to Caa024 alternate between decimal, string and decimal, so each needs a value of
        /// its own type when bound.
        /// </summary>
        [SugarColumn(ColumnName = "CAA022")]
        public decimal? Caa022 { get; set; }
        [SugarColumn(ColumnName = "CAA023")]
        public string Caa023 { get; set; }
        [SugarColumn(ColumnName = "CAA024")]
        public decimal? Caa024 { get; set; }
        /// <summary>
        ///工艺路线
        ///</summary>
        [SugarColumn(ColumnName = "ROUTING_ID")]
        public string RoutingId { get; set; }
        /// <summary>
        ///车间
        ///</summary>
        [SugarColumn(ColumnName = "WORK_SHOP_ID")]
        public string WorkShopId { get; set; }
        /// <summary>
        ///仓库 
        ///</summary>
        [SugarColumn(ColumnName = "DEPOT_CODE")]
        public string DepotCode { get; set; }
        /// <summary>
        ///创建日期
        ///</summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public string CreateDate { get; set; }
        /// <summary>
        ///产线
        ///</summary>
        [SugarColumn(ColumnName = "WORK_GROUP_ID")]
        public string WorkGroupId { get; set; }
        /// <summary>
        ///生产计划号ID
        ///</summary>
        [SugarColumn(ColumnName = "PLAN_ID")]
        public string PlanId { get; set; }
        /// <summary>
        ///超入库限量上限
        ///</summary>
        [SugarColumn(ColumnName = "STOCK_INLIMITH")]
        public string StockInlimith { get; set; }
        /// <summary>
        ///超入库限量下限
        ///</summary>
        [SugarColumn(ColumnName = "STOCK_INLIMITL")]
        public string StockInlimitl { get; set; }
        /// <summary>
        ///计划跟踪号
        ///</summary>
        [SugarColumn(ColumnName = "MTONO")]
        public string Mtono { get; set; }
        /// <summary>
        ///批次
        ///</summary>
        [SugarColumn(ColumnName = "LOT")]
        public string Lot { get; set; }
        /// <summary>
        ///表头单据序列
        ///</summary>
        [SugarColumn(ColumnName = "CAA015_HEAD")]
        public string Caa015Head { get; set; }
        /// <summary>
        ///创建类型
        ///</summary>
        [SugarColumn(ColumnName = "CREATE_TYPE")]
        public string CreateType { get; set; }
        /// <summary>
        ///上游单据类型
        ///</summary>
        [SugarColumn(ColumnName = "SRC_BILL_TYPE")]
        public string SrcBillType { get; set; }
        /// <summary>
        ///上游单据号
        ///</summary>
        [SugarColumn(ColumnName = "SRC_BILL_NO")]
        public string SrcBillNo { get; set; }
        /// <summary>
        ///上游单据行号
        ///</summary>
        [SugarColumn(ColumnName = "SRC_BILLENTRYSEQ")]
        public string SrcBillentryseq { get; set; }
        /// <summary>
        ///销售订单号
        ///</summary>
        [SugarColumn(ColumnName = "SALE_ORDER_NO")]
        public string SaleOrderNo { get; set; }
        /// <summary>
        ///销售订单行号
        ///</summary>
        [SugarColumn(ColumnName = "SALE_ORDER_ENTRYSEQ")]
        public string SaleOrderEntryseq { get; set; }
        /// <summary>
        ///强制关闭人
        ///</summary>
        [SugarColumn(ColumnName = "FORCE_CLOSERID")]
        public string ForceCloserid { get; set; }
        /// <summary>
        ///关闭类型
        ///</summary>
        [SugarColumn(ColumnName = "CLOSE_TYPE")]
        public string CloseType { get; set; }
        /// <summary>
        ///源头拆分单据号
        ///</summary>
        [SugarColumn(ColumnName = "SRC_SPLIT_BILLNO")]
        public string SrcSplitBillno { get; set; }
        /// <summary>
        ///计划员
        ///</summary>
        [SugarColumn(ColumnName = "PRD_ORG")]
        public string PrdOrg { get; set; }
        /// <summary>
        ///生产组
        ///</summary>
        [SugarColumn(ColumnName = "TRUST_ORG")]
        public string TrustOrg { get; set; }
        /// <summary>
        ///投料时间
        ///</summary>
        [SugarColumn(ColumnName = "TB_TIME")]
        public DateTime? TbTime { get; set; }
        /// <summary>
        ///结案时间
        ///</summary>
        [SugarColumn(ColumnName = "JA_TIME")]
        public DateTime? JaTime { get; set; }
        /// <summary>
        /// JaBs is a string held apart from JaTime just above it, and this class does not keep the
        /// two in step. The same holds for the columns below: FSTOCKINQTY and FNOSTOCKINQTY are
        /// separately stored nullable decimals, so nothing here makes their sum match any other
        /// quantity. IsXg, FSUBENTRYID and FPURORDERENTRYSEQ are nullable decimals, so unset values
        /// stay null rather than 0.
        /// </summary>
        [SugarColumn(ColumnName = "JA_BS")]
        public string JaBs { get; set; }
        /// <summary>
        ///物料属性
        ///</summary>
        [SugarColumn(ColumnName = "F_WWC_BASEPROPERTY")]
        public string F_WWC_BASEPROPERTY { get; set; }
        /// <summary>
        ///生产时间
        ///</summary>
        [SugarColumn(ColumnName = "F_WWC_DATETIME")]
        public DateTime? F_WWC_DATETIME { get; set; }
        /// <summary>
        ///生产入库时间
        ///</summary>
        [SugarColumn(ColumnName = "F_WWC_SCRKRQ")]
        public DateTime? F_WWC_SCRKRQ { get; set; }
        /// <summary>
        ///国四时间控制参数
        ///</summary>
        [SugarColumn(ColumnName = "FGS")]
        public decimal? FGS { get; set; }
        /// <summary>
        ///上游单据行号
        ///</summary>
        [SugarColumn(ColumnName = "F_WWC_DECIMAL")]
        public decimal? F_WWC_DECIMAL { get; set; }
        /// <summary>
        ///自然灾害
        ///</summary>
        [SugarColumn(ColumnName = "F_WWC_XB")]
        public string F_WWC_XB { get; set; }
        /// <summary>
        ///重大系统
        ///</summary>
        [SugarColumn(ColumnName = "F_WWC_BASE")]
        public string F_WWC_BASE { get; set; }
        /// <summary>
        ///是否修改0
        ///</summary>
        [SugarColumn(ColumnName = "IS_XG")]
        public decimal? IsXg { get; set; }
        /// <summary>
        /// 采购订单号
        ///</summary>
        [SugarColumn(ColumnName = "FPURORDERNO")]
        public string FPURORDERNO { get; set; }
        /// <summary>
        /// 采购订单行号
        ///</summary>
        [SugarColumn(ColumnName = "FPURORDERENTRYSEQ")]
        public decimal? FPURORDERENTRYSEQ { get; set; }
        /// <summary>
        /// 领料单的子单据体内码(用于执行接口批操作)
        ///</summary>
        [SugarColumn(ColumnName = "FSUBENTRYID")]
        public decimal? FSUBENTRYID { get; set; }
        /// <summary>
        /// 已入库数(累计发料入库数)
        ///</summary>
        [SugarColumn(ColumnName = "FSTOCKINQTY")]
        public decimal? FSTOCKINQTY { get; set; }
        /// <summary>
        /// 未入库数(累计发料入库数)
        ///</summary>
        [SugarColumn(ColumnName = "FNOSTOCKINQTY")]
        public decimal? FNOSTOCKINQTY { get; set; }

        
    }
}
