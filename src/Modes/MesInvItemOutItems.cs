using System;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 出库单衣架汇总
    /// </summary>
    [SugarTable("MES_INV_ITEM_OUT_ITEMS")]
    public class MesInvItemOutItems
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_INV_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// ITEM_OUT_ID
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_OUT_ID")]
        public decimal? ItemOutId { get; set; }

        /// <summary>
        /// ITEM_NO
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        /// <summary>
        /// QUANTITY
        /// </summary>
        [SugarColumn(ColumnName = "QUANTITY")]
        public decimal? Quantity { get; set; }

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
        /// REMARK
        /// </summary>
        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

        /// <summary>
        /// FACTORY
        /// </summary>
        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        /// <summary>
        /// COMPANY
        /// </summary>
        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        /// <summary>
        /// DEPOT_CODE
        /// </summary>
        [SugarColumn(ColumnName = "DEPOT_CODE")]
        public string DepotCode { get; set; }

        /// <summary>
        /// DEPOT_SECTION_CODE
        /// </summary>
        [SugarColumn(ColumnName = "DEPOT_SECTION_CODE")]
        public string DepotSectionCode { get; set; }

        /// <summary>
        /// TASK_NO
        /// </summary>
        [SugarColumn(ColumnName = "TASK_NO")]
        public string TaskNo { get; set; }

        /// <summary>
        /// WORK_NO
        /// </summary>
        [SugarColumn(ColumnName = "WORK_NO")]
        public string WorkNo { get; set; }

        /// <summary>
        /// WORK_LINE
        /// </summary>
        [SugarColumn(ColumnName = "WORK_LINE")]
        public decimal? WorkLine { get; set; }

        /// <summary>
        /// ERP_ID
        /// </summary>
        [SugarColumn(ColumnName = "ERP_ID")]
        public decimal? ErpId { get; set; }

        /// <summary>
        /// ERP_AUTOID
        /// </summary>
        [SugarColumn(ColumnName = "ERP_AUTOID")]
        public decimal? ErpAutoid { get; set; }

        /// <summary>
        /// ERP_ITEM_NO
        /// </summary>
        [SugarColumn(ColumnName = "ERP_ITEM_NO")]
        public string ErpItemNo { get; set; }

        /// <summary>
        /// COLOR_NAME
        /// </summary>
        [SugarColumn(ColumnName = "COLOR_NAME")]
        public string ColorName { get; set; }

        /// <summary>
        /// UPDATE_FLG
        /// </summary>
        [SugarColumn(ColumnName = "UPDATE_FLG")]
        public decimal? UpdateFlg { get; set; }

        /// <summary>
        /// EBELN_K3ID
        /// </summary>
        [SugarColumn(ColumnName = "EBELN_K3ID")]
        public decimal? EbelnK3id { get; set; }

        /// <summary>
        /// LINE_K3ID
        /// </summary>
        [SugarColumn(ColumnName = "LINE_K3ID")]
        public decimal? LineK3id { get; set; }

        /// <summary>
        /// EBELN
        /// </summary>
        [SugarColumn(ColumnName = "EBELN")]
        public string Ebeln { get; set; }

        /// <summary>
        /// EBELN_LINE
        /// </summary>
        [SugarColumn(ColumnName = "EBELN_LINE")]
        public decimal? EbelnLine { get; set; }

        /// <summary>
        /// EBELN_QTY
        /// </summary>
        [SugarColumn(ColumnName = "EBELN_QTY")]
        public decimal? EbelnQty { get; set; }

        /// <summary>
        /// BOARD_ITEM
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_ITEM")]
        public string BoardItem { get; set; }

        /// <summary>
        /// F_TYPE
        /// </summary>
        [SugarColumn(ColumnName = "F_TYPE")]
        public decimal? FType { get; set; }

        /// <summary>
        /// STATUS
        /// </summary>
        [SugarColumn(ColumnName = "STATUS")]
        public decimal? Status { get; set; }

        /// <summary>
        /// ALLOCATEID
        /// </summary>
        [SugarColumn(ColumnName = "ALLOCATEID")]
        public decimal? Allocateid { get; set; }

        /// <summary>
        /// PBILL_NO
        /// </summary>
        [SugarColumn(ColumnName = "PBILL_NO")]
        public string PbillNo { get; set; }

        /// <summary>
        /// ERP_MARK
        /// </summary>
        [SugarColumn(ColumnName = "ERP_MARK")]
        public string ErpMark { get; set; }

        /// <summary>
        /// RK_NO
        /// </summary>
        [SugarColumn(ColumnName = "RK_NO")]
        public string RkNo { get; set; }

        /// <summary>
        /// RK_QTY
        /// </summary>
        [SugarColumn(ColumnName = "RK_QTY")]
        public decimal? RkQty { get; set; }

        /// <summary>
        /// TL_QTY
        /// </summary>
        [SugarColumn(ColumnName = "TL_QTY")]
        public decimal? TlQty { get; set; }

        /// <summary>
        /// ITEM_ID
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_ID")]
        public decimal? ItemId { get; set; }

        /// <summary>
        /// ITEM_DABID
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_DABID")]
        public decimal? ItemDabid { get; set; }

        #region 列表参考等

        /// <summary>
        /// 物料名称
        /// </summary>
        [SugarColumn(IsIgnore =true)]
        public string ItemName { get; set; }

        /// <summary>
        /// 物料规格
        /// </summary>
        [SugarColumn(IsIgnore =true)]
        public string ItemModel { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [SugarColumn(IsIgnore= true)]
        public string ItemUnit { get; set; }

        /// <summary>
        /// 复核数量
        /// </summary>
        [SugarColumn(IsIgnore  = true)]
        public string QuantityOk { get; set; }
        #endregion


    }
}
