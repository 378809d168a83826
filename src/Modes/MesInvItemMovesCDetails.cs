using System;
using SqlSugar;

namespace MES.Service.Modes
{
    /// <summary>
    /// 移库单据衣架明细
    /// </summary>
    [SugarTable("MES_INV_ITEM_MOVES_C_DETAILS")]
    public class MesInvItemMovesCDetails
    {
        /// <summary>
        /// ID
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_INV_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        /// <summary>
        /// ITEM_MOVE_ID
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_MOVE_ID")]
        public decimal? ItemMoveId { get; set; }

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
        /// BARCODE_FLAG
        /// </summary>
        [SugarColumn(ColumnName = "BARCODE_FLAG")]
        public short? BarcodeFlag { get; set; }

        /// <summary>
        /// EP_FLAG
        /// </summary>
        [SugarColumn(ColumnName = "EP_FLAG")]
        public short? EpFlag { get; set; }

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
        /// INV_DEPOTS_ID
        /// </summary>
        [SugarColumn(ColumnName = "INV_DEPOTS_ID")]
        public decimal? InvDepotsId { get; set; }

        /// <summary>
        /// INV_DEPOT_SECTIONS_ID
        /// </summary>
        [SugarColumn(ColumnName = "INV_DEPOT_SECTIONS_ID")]
        public decimal? InvDepotSectionsId { get; set; }

        /// <summary>
        /// CUST_NO
        /// </summary>
        [SugarColumn(ColumnName = "CUST_NO")]
        public string CustNo { get; set; }

        /// <summary>
        /// TASK_NO
        /// </summary>
        [SugarColumn(ColumnName = "TASK_NO")]
        public string TaskNo { get; set; }

        /// <summary>
        /// FROM_DEPOTS_CODE
        /// </summary>
        [SugarColumn(ColumnName = "FROM_DEPOTS_CODE")]
        public string FromDepotsCode { get; set; }

        /// <summary>
        /// FROM_DEPOT_SECTIONS_CODE
        /// </summary>
        [SugarColumn(ColumnName = "FROM_DEPOT_SECTIONS_CODE")]
        public string FromDepotSectionsCode { get; set; }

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
        /// BOX_NO
        /// </summary>
        [SugarColumn(ColumnName = "BOX_NO")]
        public string BoxNo { get; set; }

        /// <summary>
        /// KO_NO
        /// </summary>
        [SugarColumn(ColumnName = "KO_NO")]
        public string KoNo { get; set; }

        /// <summary>
        /// INV_DEPOTS_CODE
        /// </summary>
        [SugarColumn(ColumnName = "INV_DEPOTS_CODE")]
        public string InvDepotsCode { get; set; }

        /// <summary>
        /// INV_DEPOT_SECTIONS_CODE
        /// </summary>
        [SugarColumn(ColumnName = "INV_DEPOT_SECTIONS_CODE")]
        public string InvDepotSectionsCode { get; set; }

        /// <summary>
        /// IQC_STATUS
        /// </summary>
        [SugarColumn(ColumnName = "IQC_STATUS")]
        public string IqcStatus { get; set; }

        /// <summary>
        /// FCAR
        /// </summary>
        [SugarColumn(ColumnName = "FCAR")]
        public string Fcar { get; set; }

        /// <summary>
        /// INDEP_DATE
        /// </summary>
        [SugarColumn(ColumnName = "INDEP_DATE")]
        public DateTime? IndepDate { get; set; }

        /// <summary>
        /// VISABLE_SUBMIT
        /// </summary>
        [SugarColumn(ColumnName = "VISABLE_SUBMIT")]
        public short? VisableSubmit { get; set; }

        /// <summary>
        /// VISABLE_SUBMIT_BY
        /// </summary>
        [SugarColumn(ColumnName = "VISABLE_SUBMIT_BY")]
        public string VisableSubmitBy { get; set; }

        /// <summary>
        /// VISABLE_SUBMIT_DATE
        /// </summary>
        [SugarColumn(ColumnName = "VISABLE_SUBMIT_DATE")]
        public DateTime? VisableSubmitDate { get; set; }

        /// <summary>
        /// BOARD_STYLE
        /// </summary>
        [SugarColumn(ColumnName = "BOARD_STYLE")]
        public string BoardStyle { get; set; }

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
        /// MOVE_OK
        /// </summary>
        [SugarColumn(ColumnName = "MOVE_OK")]
        public decimal? MoveOk { get; set; }

        #region 列表参考等

        /// <summary>
        /// 物料名称
        /// </summary>
        [SugarColumn(IsIgnore =true)]
        public string ItemName { get; set; }

        /// <summary>
        /// 物料规格
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string ItemModel { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string ItemUnit { get; set; }


        /// <summary>
        /// 供应商名称
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string SuppName { get; set; }




        #endregion
    }
}
