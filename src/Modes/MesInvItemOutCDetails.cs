using System;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 出库单衣架明细
    /// </summary>
    [SugarTable("MES_INV_ITEM_OUT_C_DETAILS")]
    public class MesInvItemOutCDetails
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// ITEM_OUT_ID
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_OUT_ID")]
        public decimal? ItemOutId { get; set; }

        /// <summary>
        /// ITEM_BARCODE
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_BARCODE")]
        public string ItemBarcode { get; set; }

        /// <summary>
        /// C_ITEM_CODE
        /// </summary>
        [SugarColumn(ColumnName = "C_ITEM_CODE")]
        public string CItemCode { get; set; }

        /// <summary>
        /// ITEM_NO
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        /// <summary>
        /// LOT_NO
        /// </summary>
        [SugarColumn(ColumnName = "LOT_NO")]
        public string LotNo { get; set; }

        /// <summary>
        /// QUANTITY
        /// </summary>
        [SugarColumn(ColumnName = "QUANTITY")]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// FORCE_OUT_FLAG
        /// </summary>
        [SugarColumn(ColumnName = "FORCE_OUT_FLAG")]
        public decimal? ForceOutFlag { get; set; }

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
        /// CUST_NO
        /// </summary>
        [SugarColumn(ColumnName = "CUST_NO")]
        public string CustNo { get; set; }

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
        /// REMARK
        /// </summary>
        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

        /// <summary>
        /// FORCE_EXEMPT_FLAG
        /// </summary>
        [SugarColumn(ColumnName = "FORCE_EXEMPT_FLAG")]
        public short? ForceExemptFlag { get; set; }

        /// <summary>
        /// PRD_LOT_NO
        /// </summary>
        [SugarColumn(ColumnName = "PRD_LOT_NO")]
        public string PrdLotNo { get; set; }

        /// <summary>
        /// CHECK_STATUS
        /// </summary>
        [SugarColumn(ColumnName = "CHECK_STATUS")]
        public short? CheckStatus { get; set; }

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
        /// TASK_NOY
        /// </summary>
        [SugarColumn(ColumnName = "TASK_NOY")]
        public string TaskNoy { get; set; }

        /// <summary>
        /// BOX_NO
        /// </summary>
        [SugarColumn(ColumnName = "BOX_NO")]
        public string BoxNo { get; set; }

        /// <summary>
        /// TASK_PACK
        /// </summary>
        [SugarColumn(ColumnName = "TASK_PACK")]
        public string TaskPack { get; set; }

        /// <summary>
        /// KB_NO
        /// </summary>
        [SugarColumn(ColumnName = "KB_NO")]
        public string KbNo { get; set; }

        /// <summary>
        /// BOARD_STYLE
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_STYLE")]
        public string BoardStyle { get; set; }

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
        /// SUPP_NO
        /// </summary>
        [SugarColumn(ColumnName = "SUPP_NO")]
        public string SuppNo { get; set; }

        /// <summary>
        /// PBILL_NO
        /// </summary>
        [SugarColumn(ColumnName = "PBILL_NO")]
        public string PbillNo { get; set; }

        /// <summary>
        /// RECEIVE
        /// </summary>
        [SugarColumn(ColumnName = "RECEIVE")]
        public decimal? Receive { get; set; }

        /// <summary>
        /// RTIME
        /// </summary>
        [SugarColumn(ColumnName = "RTIME")]
        public DateTime? Rtime { get; set; }

        /// <summary>
        /// RCV_BY
        /// </summary>
        [SugarColumn(ColumnName = "RCV_BY")]
        public string RcvBy { get; set; }

        /// <summary>
        /// RCV_PART
        /// </summary>
        [SugarColumn(ColumnName = "RCV_PART")]
        public string RcvPart { get; set; }

        /// <summary>
        /// RK_NO
        /// </summary>
        [SugarColumn(ColumnName = "RK_NO")]
        public string RkNo { get; set; }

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

        #region 列表参考等

        /// <summary>
        /// 仓库
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string DepotName { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        [SugarColumn(IsIgnore= true)]
        public string ItemName { get; set; }

        /// <summary>
        /// 物料规格
        /// </summary>
        [SugarColumn(IsIgnore= true)]
        public string ItemModel { get; set; }


        /// <summary>
        /// 单位
        /// </summary>
        [SugarColumn(IsIgnore= true)]
        public string Unit { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string DepotSectionName { get; set; }

        #endregion



    }
}
