/*
 * Maps a row of MES_INV_ITEM_ARN to an object for SqlSugar, keyed by ID. Besides the mapped
 * columns it has three ignored properties. One is an alias that forwards to InsDate. The other two
 * are name fields that SqlSugar never reads or writes, so they hold values only when calling code
 * or a query projection fills them. Nullable properties carry database NULL as null.
 */
using SqlSugar;
using System;

namespace MES.Service.Modes
{
    /// <summary>
    /// 送货单表
    /// </summary>
    [SugarTable("MES_INV_ITEM_ARN")]
    public partial class MesInvItemArn
    {
        /// <summary>
        /// Empty, so all properties start at their defaults: Id is 0 and the rest are null.
        /// </summary>
        public MesInvItemArn() { 
        }
       /// <summary>
       /// Primary key for entity updates and deletes. No sequence is declared, so an insert writes
       /// the Id the caller set.
       /// </summary>
       [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// 出货单号
        /// </summary>
       [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }

        /// <summary>
        /// 状态 0:保存1:已提交 2:驳回 3:已作废
        /// </summary>
       [SugarColumn(ColumnName = "STATUS")]
        public short? Status { get; set; }

        /// <summary>
        /// 驳回原因
        /// </summary>
       [SugarColumn(ColumnName = "REASON")]
        public string Reason { get; set; }

        /// <summary>
        /// 创建者
        /// </summary>
       [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
       [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

       [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

       [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        /// <summary>
        /// 单据类型ID
        /// </summary>
       [SugarColumn(ColumnName = "BILL_TYPE_ID")]
        public decimal? BillTypeId { get; set; }

        /// <summary>
        /// 事务处理ID
        /// </summary>
       [SugarColumn(ColumnName = "TRANSACTION_ID")]
        public decimal? TransactionId { get; set; }
       /// <summary>
       /// 备注
       /// </summary>
       [SugarColumn(ColumnName = "REMARK")]
       public string Remark { get; set; }
        /// <summary>
        /// 纸铵单号
        /// </summary>
       [SugarColumn(ColumnName = "PAPER_BILL_NO")]
        public string PaperBillNo { get; set; }

       [SugarColumn(ColumnName = "USER_NO_BACK")]
       public string UserNoBack { get; set; }
       [SugarColumn(ColumnName = "CHECK_USER")]
       public string CheckUser { get; set; }
       [SugarColumn(ColumnName = "CHECK_DATE")]
       public DateTime? CheckDate { get; set; }
       /// <summary>
       /// The only property mapped to INS_DATE. Insdate below reads and writes this same value.
       /// </summary>
       [SugarColumn(ColumnName = "INS_DATE")]
       public DateTime? InsDate { get; set; }
       [SugarColumn(ColumnName = "CHECK_RES")]
       public string CheckRes { get; set; }
       [SugarColumn(ColumnName = "CHECK_QTY")]
       public decimal? CheckQty { get; set; }
       [SugarColumn(ColumnName = "DEPOTS_CODE")]
       public string DepotsCode { get; set; }
       /// <summary>
       /// TransctionNo is text, while MttransctionNo further down is a separate decimal? column.
       /// </summary>
       [SugarColumn(ColumnName = "TRANSCTION_NO")]
       public string TransctionNo { get; set; }
       [SugarColumn(ColumnName = "SUPP_NO")]
       public string SuppNo { get; set; }
       /// <summary>
       /// Fstatus, Sapstatus and Thstatus are separate short? columns, apart from Status, whose
       /// values are listed on it above. Setting one does not change the others.
       /// </summary>
       [SugarColumn(ColumnName = "FSTATUS")]
       public short? Fstatus { get; set; }
       [SugarColumn(ColumnName = "FACTORY")]
       public string Factory { get; set; }
       [SugarColumn(ColumnName = "SAPSTATUS")]
       public short? Sapstatus { get; set; }
       /// <summary>
       /// Differs from InsDate only in case and forwards both get and set to it, so Insdate = x is
       /// the same as InsDate = x. Marking it ignored stops SqlSugar from mapping it as a second
       /// column, so it is never saved or read on its own.
       /// </summary>
       [SugarColumn(IsIgnore = true)]
       public DateTime? Insdate { get => InsDate; set => InsDate = value; }
       [SugarColumn(ColumnName = "ISCHECK")]
       public decimal? Ischeck { get; set; }
       [SugarColumn(ColumnName = "INSBY")]
       public string Insby { get; set; }
       [SugarColumn(ColumnName = "COMPANY")]
       public string Company { get; set; }
       [SugarColumn(ColumnName = "URGENT_FLAG")]
       public short? UrgentFlag { get; set; }

       [SugarColumn(ColumnName = "MTTRANSCTION_NO")]
       public decimal? MttransctionNo { get; set; }
       [SugarColumn(ColumnName = "IQC_RELEASE_NO")]
       public string IqcReleaseNo { get; set; }
       [SugarColumn(ColumnName = "IS_VISUAL")]
       public decimal? IsVisual { get; set; }
       [SugarColumn(ColumnName = "F_TYPE")]
       public decimal? FType { get; set; }
       /// <summary>
       /// Mapped as text here, while MesInvBusiness2 maps EBELN_K3ID as decimal?, so copying
       /// between the two needs a conversion.
       /// </summary>
       [SugarColumn(ColumnName = "EBELN_K3ID")]
       public string EbelnK3id { get; set; }
       [SugarColumn(ColumnName = "BARCODE_RATIO")]
       public decimal? BarcodeRatio { get; set; }
       [SugarColumn(ColumnName = "ERPNO")]
       public string Erpno { get; set; }
       [SugarColumn(ColumnName = "THSTATUS")]
       public short? Thstatus { get; set; }
       [SugarColumn(ColumnName = "ERPTHNO")]
       public string Erpthno { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
       [SugarColumn(IsIgnore = true)]
        public string DepotName { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        [SugarColumn(IsIgnore = true)]
       public string SuppName { get; set; }
    }
}
