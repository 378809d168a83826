using SqlSugar;
using System;

namespace MES.Service.Modes.FBSDB
{
    /// <summary>
    /// 简简转储单
    /// </summary>
    [SugarTable("MES_INV_ITEM_MOVES")]
    public class MesInvItemMoves
    {
        /// <summary>
        /// 单据ID(自增)
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_MOVE_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 更新人
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        /// <summary>
        /// 2所才有 0为统计  1为起明细
        /// </summary>
        [SugarColumn(ColumnName = "STATUS")]
        public decimal? Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

        /// <summary>
        /// 移库类型 用来区分移库管理界面下面的4种 普通移库，由121转去131 1；由131转到121 0；由121转到132 3；由131转到132 2
        /// </summary>
        [SugarColumn(ColumnName = "BILL_TYPE_ID")]
        public decimal? BillTypeId { get; set; }

        /// <summary>
        /// 交易单号相关
        /// </summary>
        [SugarColumn(ColumnName = "TRANSACTION_NO")]
        public decimal? TransactionNo { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [SugarColumn(ColumnName = "CHECKUSER")]
        public string CheckUser { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [SugarColumn(ColumnName = "CHECKDATE")]
        public DateTime? CheckDate { get; set; }

        /// <summary>
        /// SAP状态
        /// </summary>
        [SugarColumn(ColumnName = "SAPSTATUS")]
        public decimal? SapStatus { get; set; }

        /// <summary>
        /// 工厂
        /// </summary>
        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        /// <summary>
        /// 法人
        /// </summary>
        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        [SugarColumn(ColumnName = "TS")]
        public decimal? Ts { get; set; }

        /// <summary>
        /// 数据状态
        /// </summary>
        [SugarColumn(ColumnName = "DB_STATUS")]
        public string DbStatus { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        [SugarColumn(ColumnName = "MSG")]
        public string Msg { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [SugarColumn(ColumnName = "STATES")]
        public string States { get; set; }

        /// <summary>
        /// 源单号
        /// </summary>
        [SugarColumn(ColumnName = "SOURCE_NO")]
        public string SourceNo { get; set; }

        /// <summary>
        /// fbs对方表主键
        /// </summary>
        [SugarColumn(ColumnName = "ERPID")]
        public Decimal? Erpid { get; set; }

        // ---- 以下是与FBS对接的单据类型 ----

        /// <summary>
        /// 单据类型
        /// </summary>
        [SugarColumn(ColumnName = "FBILLTYPEID")]
        public string FBillTypeId { get; set; }

        /// <summary>
        /// 单据状态 已审核Z
        /// </summary>
        [SugarColumn(ColumnName = "FDOCUMENTSTATUS")]
        public string FDocumentStatus { get; set; }

        /// <summary>
        /// 单据方向
        /// </summary>
        [SugarColumn(ColumnName = "FTRANSFERDIRECT")]
        public string FTransferDirect { get; set; }

        /// <summary>
        /// 交易类型
        /// </summary>
        [SugarColumn(ColumnName = "FTRANSTYPE")]
        public string FTransType { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        [SugarColumn(ColumnName = "FBUSINESSTYPE")]
        public string FBusinessType { get; set; }

        /// <summary>
        /// 原货主类型ID 旧货类ID
        /// </summary>
        [SugarColumn(ColumnName = "FOWNERTYPEIDHEAD")]
        public string FOwnerTypeIdHead { get; set; }

        /// <summary>
        /// 新货主类型ID 新货类ID
        /// </summary>
        [SugarColumn(ColumnName = "FOWNERTYPEINIDHEAD")]
        public string FOwnerTypeInIdHead { get; set; }

        /// <summary>
        /// 申请组织
        /// </summary>
        [SugarColumn(ColumnName = "FAPPORGID")]
        public decimal? FAppOrgId { get; set; }

        /// <summary>
        /// WMS新增逻辑属性
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string Type { get; set; }
    }
}
