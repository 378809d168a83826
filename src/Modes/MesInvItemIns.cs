using System;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 衣架入库
    /// </summary>
    [SugarTable("MES_INV_ITEM_INS")]
    public class MesInvItemIns
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_INV_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// BILL_NO
        /// </summary>
        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }

        /// <summary>
        /// STATUS
        /// </summary>
        [SugarColumn(ColumnName = "STATUS")]
        public short? Status { get; set; }

        /// <summary>
        /// DEPOTS_ID
        /// </summary>
        [SugarColumn(ColumnName = "DEPOTS_ID")]
        public decimal? DepotsId { get; set; }

        /// <summary>
        /// REASON
        /// </summary>
        [SugarColumn(ColumnName = "REASON")]
        public string Reason { get; set; }

        /// <summary>
        /// CREATE_BY
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        /// <summary>
        /// CREATE_DATE
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// LASTUPDATE_BY
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        /// <summary>
        /// LASTUPDATE_DATE
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        /// <summary>
        /// BILL_TYPE_ID
        /// </summary>
        [SugarColumn(ColumnName = "BILL_TYPE_ID")]
        public decimal? BillTypeId { get; set; }

        /// <summary>
        /// TRANSACTION_ID
        /// </summary>
        [SugarColumn(ColumnName = "TRANSACTION_ID")]
        public decimal? TransactionId { get; set; }

        /// <summary>
        /// REMARK
        /// </summary>
        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

        /// <summary>
        /// PAPER_BILL_NO
        /// </summary>
        [SugarColumn(ColumnName = "PAPER_BILL_NO")]
        public string PaperBillNo { get; set; }

        /// <summary>
        /// USER_NO_BACK
        /// </summary>
        [SugarColumn(ColumnName = "USER_NO_BACK")]
        public string UserNoBack { get; set; }

        /// <summary>
        /// CHECK_USER
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_USER")]
        public string CheckUser { get; set; }

        /// <summary>
        /// CHECK_DATE
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_DATE")]
        public DateTime? CheckDate { get; set; }

        /// <summary>
        /// TASK_NO
        /// </summary>
        [SugarColumn(ColumnName = "TASK_NO")]
        public string TaskNo { get; set; }

        /// <summary>
        /// INS_DATE
        /// </summary>
        [SugarColumn(ColumnName = "INS_DATE")]
        public DateTime? InsDate { get; set; }

        /// <summary>
        /// CHECK_RES
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_RES")]
        public string CheckRes { get; set; }

        /// <summary>
        /// CHECK_QTY
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_QTY")]
        public decimal? CheckQty { get; set; }

        /// <summary>
        /// MMLIST
        /// </summary>
        [SugarColumn(ColumnName = "MMLIST")]
        public string Mmlist { get; set; }

        /// <summary>
        /// EBELN
        /// </summary>
        [SugarColumn(ColumnName = "EBELN")]
        public string Ebeln { get; set; }

        /// <summary>
        /// DEPOTS_CODE
        /// </summary>
        [SugarColumn(ColumnName = "DEPOTS_CODE")]
        public string DepotsCode { get; set; }

        /// <summary>
        /// TRANSCTION_NO
        /// </summary>
        [SugarColumn(ColumnName = "TRANSCTION_NO")]
        public string TransctionNo { get; set; }

        /// <summary>
        /// SUPP_NO
        /// </summary>
        [SugarColumn(ColumnName = "SUPP_NO")]
        public string SuppNo { get; set; }

        /// <summary>
        /// FSTATUS
        /// </summary>
        [SugarColumn(ColumnName = "FSTATUS")]
        public short? Fstatus { get; set; }

        /// <summary>
        /// FACTORY
        /// </summary>
        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        /// <summary>
        /// SAPSTATUS
        /// </summary>
        [SugarColumn(ColumnName = "SAPSTATUS")]
        public short? Sapstatus { get; set; }

        /// <summary>
        /// SAPNO
        /// </summary>
        [SugarColumn(ColumnName = "SAPNO")]
        public string Sapno { get; set; }

        /// <summary>
        /// SAPYEAR
        /// </summary>
        [SugarColumn(ColumnName = "SAPYEAR")]
        public short? Sapyear { get; set; }

        /// <summary>
        /// SAPTEXT
        /// </summary>
        [SugarColumn(ColumnName = "SAPTEXT")]
        public string Saptext { get; set; }

        /// <summary>
        /// INSDATE
        /// </summary>
        [SugarColumn(ColumnName = "INSDATE")]
        public DateTime? InsdateA { get; set; }

        /// <summary>
        /// ISCHECK
        /// </summary>
        [SugarColumn(ColumnName = "ISCHECK")]
        public decimal? Ischeck { get; set; }

        /// <summary>
        /// INSBY
        /// </summary>
        [SugarColumn(ColumnName = "INSBY")]
        public string Insby { get; set; }

        /// <summary>
        /// IS_VISUAL
        /// </summary>
        [SugarColumn(ColumnName = "IS_VISUAL")]
        public decimal? IsVisual { get; set; }

        /// <summary>
        /// COMPANY
        /// </summary>
        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        /// <summary>
        /// URGENT_FLAG
        /// </summary>
        [SugarColumn(ColumnName = "URGENT_FLAG")]
        public short? UrgentFlag { get; set; }

        /// <summary>
        /// LINE_NO
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NO")]
        public string LineNo { get; set; }

        /// <summary>
        /// MTTRANSCTION_NO 标准收货交易号
        /// </summary>
        [SugarColumn(ColumnName = "MTTRANSCTION_NO")]
        public decimal? MttransctionNo { get; set; }

        /// <summary>
        /// 任务计划行号
        /// </summary>
        [SugarColumn(ColumnName = "TASK_LINO")]
        public string TaskLino { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [SugarColumn(ColumnName = "FBILLNO")]
        public string Fbillno { get; set; }

        /// <summary>
        /// 单据的行号
        /// </summary>
        [SugarColumn(ColumnName = "FBILL_LINO")]
        public string FbillLino { get; set; }

        /// <summary>
        /// 客户供应商编码
        /// </summary>
        [SugarColumn(ColumnName = "CUST_NO")]
        public string CustNo { get; set; }

        /// <summary>
        /// 客户供应商名称
        /// </summary>
        [SugarColumn(ColumnName = "CUST_NAME")]
        public string CustName { get; set; }

        /// <summary>
        /// 来料通知单号
        /// </summary>
        [SugarColumn(ColumnName = "IQC_RELEASE_NO")]
        public string IqcReleaseNo { get; set; }

        /// <summary>
        /// 客户工单
        /// </summary>
        [SugarColumn(ColumnName = "CBILL_NO")]
        public string CbillNo { get; set; }

        /// <summary>
        /// 拣料单标示
        /// </summary>
        [SugarColumn(ColumnName = "PICK_INS")]
        public decimal? PickIns { get; set; }

        /// <summary>
        /// 出厂抽检验人
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_USER")]
        public string FcheckUser { get; set; }

        /// <summary>
        /// 出厂抽检时间
        /// </summary>
        [SugarColumn(ColumnName = "FCHECK_DATE")]
        public DateTime? FcheckDate { get; set; }

        /// <summary>
        /// 超收退单号
        /// </summary>
        [SugarColumn(ColumnName = "RBILL_NO")]
        public string RbillNo { get; set; }

        #region 列表参考等

        /// <summary>
        /// 仓库
        /// </summary>
        [SqlSugar.SugarColumn(IsIgnore = true)]
        public string DepotName { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string SuppName { get; set; }
    }

        #endregion
}
