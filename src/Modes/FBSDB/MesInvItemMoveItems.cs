using SqlSugar;
using System;

namespace MES.Service.Modes.FBSDB
{
    /// <summary>
    /// 单据行内容
    /// </summary>
    [SugarTable("MES_INV_ITEM_MOVE_ITEMS")]
    public class MesInvItemMoveItems
    {
        /// <summary>
        /// 明细表ID(自增)
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_MOVE_DETAIL", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// 单据ID(外键)
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_MOVE_ID")]
        public decimal? ItemMoveId { get; set; }

        /// <summary>
        /// 条码ID
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_ID")]
        public decimal? ItemId { get; set; }

        /// <summary>
        /// 条码号
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        /// <summary>
        /// 条码数量
        /// </summary>
        [SugarColumn(ColumnName = "SQ_NUM")]
        public decimal? SqNum { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        [SugarColumn(ColumnName = "LINE_NO")]
        public decimal? LineNo { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }

        /// <summary>
        /// 移出库存
        /// </summary>
        [SugarColumn(ColumnName = "MOVE_OUT")]
        public decimal? MoveOut { get; set; }

        /// <summary>
        /// 移入库存
        /// </summary>
        [SugarColumn(ColumnName = "MOVE_IN")]
        public decimal? MoveIn { get; set; }

        /// <summary>
        /// 处理人
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        /// <summary>
        /// 处理时间
        /// </summary>
        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// 最后更新人
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        /// <summary>
        /// 存储干燥、保质管理
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_UNIT")]
        public decimal? ItemUnit { get; set; }

        /// <summary>
        /// 转仓换维修库 0.普通，1.转进，2.转出
        /// </summary>
        [SugarColumn(ColumnName = "IS_TB")]
        public decimal? IsTb { get; set; }

        /// <summary>
        /// 原货主类型id
        /// </summary>
        [SugarColumn(ColumnName = "FOWNERTYPEID")]
        public string FOwnerTypeId { get; set; }

        /// <summary>
        /// 原货主id
        /// </summary>
        [SugarColumn(ColumnName = "FOWNERID")]
        public string FOwnerId { get; set; }

        /// <summary>
        /// 原库存状态id
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKID")]
        public string FStockId { get; set; }

        /// <summary>
        /// 新货主类型id
        /// </summary>
        [SugarColumn(ColumnName = "FOWNERTYPEINID")]
        public string FOwnerTypeInId { get; set; }

        /// <summary>
        /// 新货主id
        /// </summary>
        [SugarColumn(ColumnName = "FOWNERINID")]
        public string FOwnerInId { get; set; }

        /// <summary>
        /// 新库存状态id
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKINID")]
        public string FStockInId { get; set; }

        /// <summary>
        /// 原库存主表orgid
        /// （仓基属太大- 不使用）
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKORGID")]
        public decimal? FStockOrgId { get; set; }

        /// <summary>
        /// 新库存主表orgid（仓基属太大- 不使用）
        /// </summary>
        [SugarColumn(ColumnName = "FSTOCKORGINID")]
        public decimal? FStockOrgInId { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        [SugarColumn(ColumnName = "FLOT")]
        public string FLot { get; set; }

        /// <summary>
        /// 工单号
        /// </summary>
        [SugarColumn(ColumnName = "FMTONO")]
        public string FMtono { get; set; }

        /// <summary>
        /// fbs对方表主键 
        /// </summary>
        [SugarColumn(ColumnName = "ERPID")]
        public decimal? ErpId { get; set; }
    }
}
