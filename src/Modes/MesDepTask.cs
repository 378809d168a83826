/*
 * Maps one row of the MES_DEP_TASK table to a plain object that two mappers can use: the
 * System.ComponentModel.DataAnnotations.Schema attributes and the SqlSugar attributes each name
 * the same table and columns, so a renamed column has to be changed in both places. The
 * StringLength attributes add length limits with the Chinese error messages shown, and they take
 * effect only when something runs DataAnnotations validation on the object. Apart from Id, every
 * property is nullable, so a missing value reads as null rather than zero or a default date.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace MES.Service.Modes
{
    /// <summary>
    /// The table name appears twice, once for each mapper, and both strings must stay equal or the
    /// two mappers would address different tables.
    /// </summary>
    [Table("MES_DEP_TASK")]
    [SqlSugar.SugarTable("MES_DEP_TASK")]
    public class MesDepTask
    {
        /// <summary>
        /// [Key] marks ID as the key only for DataAnnotations-based mapping, while the SugarColumn
        /// here sets just the column name. Id is a non-nullable decimal, so a new instance holds 0
        /// until a value is assigned.
        /// </summary>
        [Key]
        [Column("ID")]
        [SqlSugar.SugarColumn(ColumnName = "ID")]
        public decimal Id { get; set; }

        /// <summary>
        /// Autoid and the other decimal? columns without a summary have no meaning shown in this
        /// code; null is their default and stands for an empty column.
        /// </summary>
        [Column("AUTOID")]
        [SqlSugar.SugarColumn(ColumnName = "AUTOID")]
        public decimal? Autoid { get; set; }

        /// <summary>
        /// BackupQty, like PlanQty, CompleteQty and ShipQty, is a nullable decimal, so arithmetic
        /// on them follows C# lifted operators: PlanQty 100 minus a null CompleteQty gives null,
        /// not 100. Code that needs a number must coalesce first, e.g. (PlanQty ?? 0) -
        /// (CompleteQty ?? 0) gives 100.
        /// </summary>
        [Column("BACKUP_QTY")]
        [SqlSugar.SugarColumn(ColumnName = "BACKUP_QTY")]
        public decimal? BackupQty { get; set; }

        [Column("BARCODE_TYPE_ID")]
        [SqlSugar.SugarColumn(ColumnName = "BARCODE_TYPE_ID")]
        public decimal? BarcodeTypeId { get; set; }

        /// <summary>
        /// 成品编号
        /// </summary>
        [Column("BOARD_ITEM")]
        [SqlSugar.SugarColumn(ColumnName = "BOARD_ITEM")]
        [StringLength(50, ErrorMessage = "成品编号长度不能超出50")]
        public string? BoardItem { get; set; }

        /// <summary>
        /// 成品名称
        /// </summary>
        [Column("BOARD_NAME")]
        [SqlSugar.SugarColumn(ColumnName = "BOARD_NAME")]
        [StringLength(200, ErrorMessage = "成品名称长度不能超出200")]
        public string? BoardName { get; set; }

        /// <summary>
        /// 产品型号
        /// </summary>
        [Column("BOARD_STYLE")]
        [SqlSugar.SugarColumn(ColumnName = "BOARD_STYLE")]
        [StringLength(50, ErrorMessage = "产品型号长度不能超出50")]
        public string? BoardStyle { get; set; }

        /// <summary>
        /// Closedate and the other DateTime? columns are null when no moment is stored.
        /// </summary>
        [Column("CLOSEDATE")]
        [SqlSugar.SugarColumn(ColumnName = "CLOSEDATE")]
        public DateTime? Closedate { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [Column("COLOR_NAME")]
        [SqlSugar.SugarColumn(ColumnName = "COLOR_NAME")]
        [StringLength(500, ErrorMessage = "颜色长度不能超出500")]
        public string? ColorName { get; set; }

        /// <summary>
        /// StringLength counts .NET characters, not bytes: a 50-character Company passes, a
        /// 51-character one fails with the message given, and null passes because StringLength
        /// treats null as valid.
        /// </summary>
        [Column("COMPANY")]
        [SqlSugar.SugarColumn(ColumnName = "COMPANY")]
        [StringLength(50, ErrorMessage = "Company长度不能超出50")]
        public string? Company { get; set; }

        /// <summary>
        /// 完成数
        /// </summary>
        [Column("COMPLETE_QTY")]
        [SqlSugar.SugarColumn(ColumnName = "COMPLETE_QTY")]
        public decimal? CompleteQty { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [Column("CREATE_BY")]
        [SqlSugar.SugarColumn(ColumnName = "CREATE_BY")]
        [StringLength(30, ErrorMessage = "创建人长度不能超出30")]
        public string? CreateBy { get; set; }

        /// <summary>
        /// CreateDate has no validation, and nothing in this class fills it, so the code that
        /// builds the row must set it.
        /// </summary>
        [Column("CREATE_DATE")]
        [SqlSugar.SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [Column("CREATOR")]
        [SqlSugar.SugarColumn(ColumnName = "CREATOR")]
        [StringLength(200, ErrorMessage = "制单人长度不能超出200")]
        public string? Creator { get; set; }

        /// <summary>
        /// CustNo has no summary, but its validation message gives the field's label, and its limit
        /// is 20 characters.
        /// </summary>
        [Column("CUST_NO")]
        [SqlSugar.SugarColumn(ColumnName = "CUST_NO")]
        [StringLength(20, ErrorMessage = "客户编号长度不能超出20")]
        public string? CustNo { get; set; }

        /// <summary>
        /// 客户PO
        /// </summary>
        [Column("CUST_PO")]
        [SqlSugar.SugarColumn(ColumnName = "CUST_PO")]
        [StringLength(50, ErrorMessage = "客户PO长度不能超出50")]
        public string? CustPo { get; set; }

        /// <summary>
        /// 客户机型
        /// </summary>
        [Column("CUST_STYLE")]
        [SqlSugar.SugarColumn(ColumnName = "CUST_STYLE")]
        [StringLength(100, ErrorMessage = "客户机型长度不能超出100")]
        public string? CustStyle { get; set; }

        /// <summary>
        /// DataFrom, ProduceState and Status share the tightest limit in the class, 10 characters,
        /// so an 11-character value fails validation.
        /// </summary>
        [Column("DATA_FROM")]
        [SqlSugar.SugarColumn(ColumnName = "DATA_FROM")]
        [StringLength(10, ErrorMessage = "DataFrom长度不能超出10")]
        public string? DataFrom { get; set; }

        [Column("DOWN_FLAG")]
        [SqlSugar.SugarColumn(ColumnName = "DOWN_FLAG")]
        public decimal? DownFlag { get; set; }

        [Column("DOWN_TIME")]
        [SqlSugar.SugarColumn(ColumnName = "DOWN_TIME")]
        public DateTime? DownTime { get; set; }

        /// <summary>
        /// ERP物料编号
        /// </summary>
        [Column("ERP_ITEM_NO")]
        [SqlSugar.SugarColumn(ColumnName = "ERP_ITEM_NO")]
        [StringLength(50, ErrorMessage = "ERP物料编号长度不能超出50")]
        public string? ErpItemNo { get; set; }

        [Column("FACTORY")]
        [SqlSugar.SugarColumn(ColumnName = "FACTORY")]
        [StringLength(20, ErrorMessage = "Factory长度不能超出20")]
        public string? Factory { get; set; }

        /// <summary>
        /// FcheckBy, FcheckDate and FcheckStatus are independent nullable columns, and the class
        /// enforces no rule tying them together, so any mix of null and set values can be stored.
        /// </summary>
        [Column("FCHECK_BY")]
        [SqlSugar.SugarColumn(ColumnName = "FCHECK_BY")]
        [StringLength(30, ErrorMessage = "FcheckBy长度不能超出30")]
        public string? FcheckBy { get; set; }

        [Column("FCHECK_DATE")]
        [SqlSugar.SugarColumn(ColumnName = "FCHECK_DATE")]
        public DateTime? FcheckDate { get; set; }

        [Column("FCHECK_STATUS")]
        [SqlSugar.SugarColumn(ColumnName = "FCHECK_STATUS")]
        [StringLength(200, ErrorMessage = "FcheckStatus长度不能超出200")]
        public string? FcheckStatus { get; set; }

        /// <summary>
        /// FirstItemReadyTime and FirstItemReceiptTime are plain nullable timestamps, and no order
        /// between them is checked here.
        /// </summary>
        [Column("FIRST_ITEM_READY_TIME")]
        [SqlSugar.SugarColumn(ColumnName = "FIRST_ITEM_READY_TIME")]
        public DateTime? FirstItemReadyTime { get; set; }

        [Column("FIRST_ITEM_RECEIPT_TIME")]
        [SqlSugar.SugarColumn(ColumnName = "FIRST_ITEM_RECEIPT_TIME")]
        public DateTime? FirstItemReceiptTime { get; set; }

        /// <summary>
        /// Flag and IssueStatus are held as decimal?, so comparisons against whole-number codes
        /// work directly: Flag == 1 is true for 1.0m and false for null.
        /// </summary>
        [Column("FLAG")]
        [SqlSugar.SugarColumn(ColumnName = "FLAG")]
        public decimal? Flag { get; set; }

        [Column("ISSUE_STATUS")]
        [SqlSugar.SugarColumn(ColumnName = "ISSUE_STATUS")]
        public decimal? IssueStatus { get; set; }

        /// <summary>
        /// LastupdateBy and CreateBy each allow 30 characters, while Creator allows 200; they are
        /// separate columns.
        /// </summary>
        [Column("LASTUPDATE_BY")]
        [SqlSugar.SugarColumn(ColumnName = "LASTUPDATE_BY")]
        [StringLength(30, ErrorMessage = "LastupdateBy长度不能超出30")]
        public string? LastupdateBy { get; set; }

        [Column("LASTUPDATE_DATE")]
        [SqlSugar.SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Column("MEMO")]
        [SqlSugar.SugarColumn(ColumnName = "MEMO")]
        [StringLength(255, ErrorMessage = "备注长度不能超出255")]
        public string? Memo { get; set; }

        /// <summary>
        /// 生产工单
        /// </summary>
        [Column("MOCODE")]
        [SqlSugar.SugarColumn(ColumnName = "MOCODE")]
        [StringLength(50, ErrorMessage = "生产工单长度不能超出50")]
        public string? Mocode { get; set; }

        /// <summary>
        /// 生产工单ID
        /// </summary>
        [Column("MOID")]
        [SqlSugar.SugarColumn(ColumnName = "MOID")]
        public decimal? Moid { get; set; }

        /// <summary>
        /// 包装说明
        /// </summary>
        [Column("PACK_SHIP_MEMO")]
        [SqlSugar.SugarColumn(ColumnName = "PACK_SHIP_MEMO")]
        [StringLength(255, ErrorMessage = "包装说明长度不能超出255")]
        public string? PackShipMemo { get; set; }

        /// <summary>
        /// 包装类型
        /// </summary>
        [Column("PACK_SHIP_TYPE")]
        [SqlSugar.SugarColumn(ColumnName = "PACK_SHIP_TYPE")]
        [StringLength(20, ErrorMessage = "包装类型长度不能超出20")]
        public string? PackShipType { get; set; }

        /// <summary>
        /// The class checks no order between PlanBeginTime and PlanFinishTime.
        /// </summary>
        [Column("PLAN_BEGIN_TIME")]
        [SqlSugar.SugarColumn(ColumnName = "PLAN_BEGIN_TIME")]
        public DateTime? PlanBeginTime { get; set; }

        [Column("PLAN_FINISH_TIME")]
        [SqlSugar.SugarColumn(ColumnName = "PLAN_FINISH_TIME")]
        public DateTime? PlanFinishTime { get; set; }

        /// <summary>
        /// 计划数
        /// </summary>
        [Column("PLAN_QTY")]
        [SqlSugar.SugarColumn(ColumnName = "PLAN_QTY")]
        public decimal? PlanQty { get; set; }

        /// <summary>
        /// 打印回定值
        /// </summary>
        [Column("PROC_PRINT_VALUE")]
        [SqlSugar.SugarColumn(ColumnName = "PROC_PRINT_VALUE")]
        [StringLength(50, ErrorMessage = "打印回定值长度不能超出50")]
        public string? ProcPrintValue { get; set; }

        /// <summary>
        /// 工单状态
        /// </summary>
        [Column("PRODUCE_STATE")]
        [SqlSugar.SugarColumn(ColumnName = "PRODUCE_STATE")]
        [StringLength(10, ErrorMessage = "工单状态长度不能超出10")]
        public string? ProduceState { get; set; }

        /// <summary>
        /// RealBeginTime and RealFinishTime sit beside the plan times as separate columns, so
        /// planned and actual values can be compared per row: RealFinishTime minus PlanFinishTime
        /// gives a TimeSpan? that is null if either side is null.
        /// </summary>
        [Column("REAL_BEGIN_TIME")]
        [SqlSugar.SugarColumn(ColumnName = "REAL_BEGIN_TIME")]
        public DateTime? RealBeginTime { get; set; }

        [Column("REAL_FINISH_TIME")]
        [SqlSugar.SugarColumn(ColumnName = "REAL_FINISH_TIME")]
        public DateTime? RealFinishTime { get; set; }

        /// <summary>
        /// 环保代码
        /// </summary>
        [Column("ROHSE_CODE")]
        [SqlSugar.SugarColumn(ColumnName = "ROHSE_CODE")]
        [StringLength(20, ErrorMessage = "环保代码长度不能超出20")]
        public string? RohseCode { get; set; }

        [Column("SHIP_QTY")]
        [SqlSugar.SugarColumn(ColumnName = "SHIP_QTY")]
        public decimal? ShipQty { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Column("STATUS")]
        [SqlSugar.SugarColumn(ColumnName = "STATUS")]
        [StringLength(10, ErrorMessage = "状态长度不能超出10")]
        public string? Status { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        [Column("TASK_NO")]
        [SqlSugar.SugarColumn(ColumnName = "TASK_NO")]
        [StringLength(50, ErrorMessage = "订单编号长度不能超出50")]
        public string? TaskNo { get; set; }

        /// <summary>
        /// 工单类型
        /// </summary>
        [Column("TASK_TYPE")]
        [SqlSugar.SugarColumn(ColumnName = "TASK_TYPE")]
        [StringLength(20, ErrorMessage = "工单类型长度不能超出20")]
        public string? TaskType { get; set; }

        [Column("UPDATE_FLG")]
        [SqlSugar.SugarColumn(ColumnName = "UPDATE_FLG")]
        public decimal? UpdateFlg { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        [Column("VERSION")]
        [SqlSugar.SugarColumn(ColumnName = "VERSION")]
        [StringLength(120, ErrorMessage = "版本长度不能超出120")]
        public string? Version { get; set; }

        [Column("WORK_LINE")]
        [SqlSugar.SugarColumn(ColumnName = "WORK_LINE")]
        public decimal? WorkLine { get; set; }

        /// <summary>
        /// 任务单号
        /// </summary>
        [Column("WORK_NO")]
        [SqlSugar.SugarColumn(ColumnName = "WORK_NO")]
        [StringLength(50, ErrorMessage = "任务单号长度不能超出50")]
        public string? WorkNo { get; set; }
    }
}
