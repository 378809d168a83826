/*
 * Maps one row of the MES_DEP_TASK_INFO table to an object for the SqlSugar ORM. The class
 * attribute names the table, and each property's SugarColumn attribute names the column it is read
 * from and written to. The class has no behaviour of its own. SqlSugar builds queries, inserts and
 * updates from these mappings and uses the ID key to find the row. Nullable properties carry
 * database NULL as null, so check HasValue before using a quantity, time or flag.
 */
using System;
using SqlSugar;
namespace MES.Service.Modes
{
    [SugarTable("MES_DEP_TASK_INFO")]
    public partial class MesDepTaskInfo
    {
        /// <summary>
        /// Sets nothing, so a new instance starts with Id 0 and every other property null. SqlSugar
        /// fills the properties from a row's columns after it creates the object.
        /// </summary>
        public MesDepTaskInfo() {
            #region model
            #endregion
        }

        /// <summary>
        /// Primary key, and the only property SqlSugar uses to locate the row when it updates or
        /// deletes by entity. No sequence or identity is declared for it, so an insert writes
        /// whatever value the property holds, which is 0 if it was never set.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "TASK_NO")]
        public string TaskNo { get; set; }

        /// <summary>
        /// Kept in its own ERP_ITEM_NO column, apart from the ITEM_NO column mapped to ItemNo
        /// further down. Setting one does not change the other.
        /// </summary>
        [SugarColumn(ColumnName = "ERP_ITEM_NO")]
        public string ErpItemNo { get; set; }

        /// <summary>
        /// Quantities are decimal? rather than decimal, so an unset quantity reads as null, not 0.
        /// Arithmetic on null yields null: PlanQty 100 minus a null CompleteQty gives null, not
        /// 100.
        /// </summary>
        [SugarColumn(ColumnName = "PLAN_QTY")]
        public decimal? PlanQty { get; set; }

        [SugarColumn(ColumnName = "COMPLETE_QTY")]
        public decimal? CompleteQty { get; set; }

        [SugarColumn(ColumnName = "BACKUP_QTY")]
        public decimal? BackupQty { get; set; }

        [SugarColumn(ColumnName = "DOWN_TIME")]
        public DateTime? DownTime { get; set; }

        [SugarColumn(ColumnName = "PLAN_BEGIN_TIME")]
        public DateTime? PlanBeginTime { get; set; }

        [SugarColumn(ColumnName = "PLAN_FINISH_TIME")]
        public DateTime? PlanFinishTime { get; set; }

        [SugarColumn(ColumnName = "REAL_FINISH_TIME")]
        public DateTime? RealFinishTime { get; set; }

        [SugarColumn(ColumnName = "PRODUCE_STATE")]
        public string ProduceState { get; set; }

        [SugarColumn(ColumnName = "REAL_BEGIN_TIME")]
        public DateTime? RealBeginTime { get; set; }

        [SugarColumn(ColumnName = "HANG_UP")]
        public string HangUp { get; set; }

        [SugarColumn(ColumnName = "DEPOT_CODE")]
        public string DepotCode { get; set; }

        [SugarColumn(ColumnName = "DISCARD_QTY")]
        public decimal? DiscardQty { get; set; }

        [SugarColumn(ColumnName = "FIRST_ITEM_RECEIPT_TIME")]
        public DateTime? FirstItemReceiptTime { get; set; }

        [SugarColumn(ColumnName = "FIRST_ITEM_READY_TIME")]
        public DateTime? FirstItemReadyTime { get; set; }

        [SugarColumn(ColumnName = "CUST_NO")]
        public string CustNo { get; set; }

        [SugarColumn(ColumnName = "PACK_SHIP_TYPE")]
        public string PackShipType { get; set; }

        [SugarColumn(ColumnName = "PACK_SHIP_MEMO")]
        public string PackShipMemo { get; set; }

        /// <summary>
        /// Isscheme, IssueStatus, Flag and DownFlag are short?, so null means no value was stored,
        /// which is distinct from 0.
        /// </summary>
        [SugarColumn(ColumnName = "ISSCHEME")]
        public short? Isscheme { get; set; }

        [SugarColumn(ColumnName = "BARCODE_TYPE_ID")]
        public decimal? BarcodeTypeId { get; set; }

        [SugarColumn(ColumnName = "ISSUE_STATUS")]
        public short? IssueStatus { get; set; }

        [SugarColumn(ColumnName = "FLAG")]
        public short? Flag { get; set; }

        [SugarColumn(ColumnName = "MAT_DATE")]
        public DateTime? MatDate { get; set; }

        [SugarColumn(ColumnName = "WORKCENTER_NO")]
        public string WorkcenterNo { get; set; }

        [SugarColumn(ColumnName = "DOWN_FLAG")]
        public short? DownFlag { get; set; }

        [SugarColumn(ColumnName = "ROHSE_CODE")]
        public string RohseCode { get; set; }

        [SugarColumn(ColumnName = "CUST_PO")]
        public string CustPo { get; set; }

        [SugarColumn(ColumnName = "CUST_STYLE")]
        public string CustStyle { get; set; }

        [SugarColumn(ColumnName = "PROC_PRINT_VALUE")]
        public string ProcPrintValue { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        /// <summary>
        /// Maps CREATE_DATE. The class also maps a separate CREATEDATE column to Createdate, and
        /// the two property names differ only in case, so choose the intended one by its column
        /// name. Writing one leaves the other unchanged.
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        [SugarColumn(ColumnName = "MEMO")]
        public string Memo { get; set; }

        [SugarColumn(ColumnName = "FCHECK_STATUS")]
        public string FcheckStatus { get; set; }

        [SugarColumn(ColumnName = "FCHECK_BY")]
        public string FcheckBy { get; set; }

        [SugarColumn(ColumnName = "FCHECK_DATE")]
        public DateTime? FcheckDate { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        [SugarColumn(ColumnName = "DATA_FROM")]
        public string DataFrom { get; set; }

        /// <summary>
        /// Moid, Partid, Modid and ItemId are decimal? numeric columns, while Mocode and ItemNo
        /// hold text, so numeric and text identifiers sit side by side in one row.
        /// </summary>
        [SugarColumn(ColumnName = "MOID")]
        public decimal? Moid { get; set; }

        [SugarColumn(ColumnName = "PARTID")]
        public decimal? Partid { get; set; }

        [SugarColumn(ColumnName = "STATUS")]
        public string Status { get; set; }

        [SugarColumn(ColumnName = "MOCODE")]
        public string Mocode { get; set; }

        [SugarColumn(ColumnName = "CREATEDATE")]
        public DateTime? Createdate { get; set; }

        [SugarColumn(ColumnName = "COLOR_NAME")]
        public string ColorName { get; set; }

        [SugarColumn(ColumnName = "CLOSETIME")]
        public DateTime? Closetime { get; set; }

        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        [SugarColumn(ColumnName = "MODID")]
        public decimal? Modid { get; set; }

        [SugarColumn(ColumnName = "UPDATE_FLG")]
        public decimal? UpdateFlg { get; set; }

        [SugarColumn(ColumnName = "MOCODE_LINE")]
        public decimal? MocodeLine { get; set; }

        [SugarColumn(ColumnName = "SILK_QTY")]
        public decimal? SilkQty { get; set; }

        [SugarColumn(ColumnName = "SILK_PRICE")]
        public decimal? SilkPrice { get; set; }

        [SugarColumn(ColumnName = "ITEM_ID")]
        public decimal? ItemId { get; set; }

    }
}
