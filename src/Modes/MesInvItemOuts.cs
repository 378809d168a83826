/*
 * Maps the MES_INV_ITEM_OUTS table to MesInvItemOuts for SqlSugar, one object per row. On insert,
 * the key is taken from an Oracle sequence, and all other mapped columns are read and written as
 * they stand. The four trailing string properties are marked IsIgnore, so they never appear in SQL
 * and get values only from code outside the mapping. Numeric columns mix decimal?, short? and
 * long?, so copying values between them can need casts.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_INV_ITEM_OUTS")]
    public class MesInvItemOuts
    {
        /// <summary>
        /// With OracleSequenceName set, SqlSugar fills this key from the SEQ_INV_ID sequence on
        /// insert, so the caller does not have to choose an Id.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_INV_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "ITEM_OUT_NO")]
        public string ItemOutNo { get; set; }

        [SugarColumn(ColumnName = "TASK_NO")]
        public string TaskNo { get; set; }

        [SugarColumn(ColumnName = "PROC_NO")]
        public string ProcNo { get; set; }

        /// <summary>
        /// Status is one of several nullable numeric status-like columns here (Status, OutStatus,
        /// Sapstatus, Nflag), and each is stored independently.
        /// </summary>
        [SugarColumn(ColumnName = "STATUS")]
        public decimal? Status { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        [SugarColumn(ColumnName = "BILL_TYPE_ID")]
        public decimal? BillTypeId { get; set; }

        /// <summary>
        /// TransactionNo is decimal?, the same type as MesInvTransaction.TransactionNo, so the two
        /// can be compared without conversion. No link between them is enforced here.
        /// </summary>
        [SugarColumn(ColumnName = "TRANSACTION_NO")]
        public decimal? TransactionNo { get; set; }

        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

        [SugarColumn(ColumnName = "REASON")]
        public string Reason { get; set; }

        [SugarColumn(ColumnName = "PRODUCE_LINE_NO")]
        public string ProduceLineNo { get; set; }

        [SugarColumn(ColumnName = "CHECK_USER")]
        public string CheckUser { get; set; }

        [SugarColumn(ColumnName = "CHECK_DATE")]
        public DateTime? CheckDate { get; set; }

        [SugarColumn(ColumnName = "OUT_DATE")]
        public DateTime? OutDate { get; set; }

        [SugarColumn(ColumnName = "MMLIST")]
        public string Mmlist { get; set; }

        [SugarColumn(ColumnName = "DEPOT_CODE")]
        public string DepotCode { get; set; }

        [SugarColumn(ColumnName = "SAPNO")]
        public string Sapno { get; set; }

        /// <summary>
        /// Sapstatus and Sapyear are short?, so they hold at most 32767. Assigning a decimal such
        /// as 40000 to them needs an explicit cast, and that cast throws OverflowException.
        /// </summary>
        [SugarColumn(ColumnName = "SAPSTATUS")]
        public short? Sapstatus { get; set; }

        [SugarColumn(ColumnName = "SAPYEAR")]
        public short? Sapyear { get; set; }

        [SugarColumn(ColumnName = "SAPTEXT")]
        public string Saptext { get; set; }

        [SugarColumn(ColumnName = "PROC_LINE_NO")]
        public string ProcLineNo { get; set; }

        [SugarColumn(ColumnName = "OUT_PART")]
        public string OutPart { get; set; }

        /// <summary>
        /// FType is long?, the only 64-bit integer column in this class.
        /// </summary>
        [SugarColumn(ColumnName = "F_TYPE")]
        public long? FType { get; set; }

        [SugarColumn(ColumnName = "OUT_STATUS")]
        public decimal? OutStatus { get; set; }

        [SugarColumn(ColumnName = "IS_VISUAL")]
        public decimal? IsVisual { get; set; }

        [SugarColumn(ColumnName = "RECEIVER")]
        public string Receiver { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        /// <summary>
        /// The ColumnName string must match the table's spelling exactly for the mapping to work.
        /// The property name simply follows it.
        /// </summary>
        [SugarColumn(ColumnName = "MTRANSCTION_NO")]
        public decimal? MtransctionNo { get; set; }

        [SugarColumn(ColumnName = "WORK_NO")]
        public string WorkNo { get; set; }

        [SugarColumn(ColumnName = "WORK_LINE")]
        public decimal? WorkLine { get; set; }

        [SugarColumn(ColumnName = "SUPP_NO")]
        public string SuppNo { get; set; }

        [SugarColumn(ColumnName = "CMPOCODE")]
        public string Cmpocode { get; set; }

        [SugarColumn(ColumnName = "ITEM_FLAG")]
        public decimal? ItemFlag { get; set; }

        [SugarColumn(ColumnName = "BOARD_FLAG")]
        public decimal? BoardFlag { get; set; }

        [SugarColumn(ColumnName = "OUT_TYPE")]
        public string OutType { get; set; }

        [SugarColumn(ColumnName = "BUSINESS_TYPE")]
        public string BusinessType { get; set; }

        [SugarColumn(ColumnName = "BOARD_ITEM")]
        public string BoardItem { get; set; }

        /// <summary>
        /// PlanQty is nullable decimal, so a missing plan quantity reads as null rather than 0.
        /// </summary>
        [SugarColumn(ColumnName = "PLAN_QTY")]
        public decimal? PlanQty { get; set; }

        [SugarColumn(ColumnName = "PBILL_NO")]
        public string PbillNo { get; set; }

        [SugarColumn(ColumnName = "BBILL_NO")]
        public string BbillNo { get; set; }

        [SugarColumn(ColumnName = "NFLAG")]
        public short? Nflag { get; set; }

        [SugarColumn(ColumnName = "FMRMODE")]
        public string Fmrmode { get; set; }

        [SugarColumn(ColumnName = "MSG")]
        public string Msg { get; set; }

        [SugarColumn(ColumnName = "STATES")]
        public string States { get; set; }

        // --- 非数据库字段 ---
        [SugarColumn(IsIgnore = true)]
        public string DepotName { get; set; }
        /// <summary>
        /// Like DepotName above, SuppName is excluded from generated SQL. A value in the table
        /// never arrives here automatically, and a value set here is never saved.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string SuppName { get; set; }
        /// <summary>
        /// CreateByFname and CheckUserFname sit beside the mapped CreateBy and CheckUser columns,
        /// but nothing in this class fills them from those columns.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string CreateByFname { get; set; }
        [SugarColumn(IsIgnore = true)]
        public string CheckUserFname { get; set; }
    }
}
