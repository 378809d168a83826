/*
 * Maps the MES_INV_ITEM_STOCKS table for SqlSugar, with each object one stock row holding barcode,
 * item, location, lot and quantity columns. On insert, the key is drawn from its own Oracle
 * sequence. The last two properties are kept out of SQL, so a stock row loaded by SqlSugar alone
 * leaves them null.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_INV_ITEM_STOCKS")]
    public class MesInvItemStocks
    {
        /// <summary>
        /// SEQ_ME_ID is a different sequence from the one MesInvItemOuts uses. Ids in the two
        /// tables are drawn independently and can hold the same numbers.
        /// </summary>
        [SugarColumn(ColumnName = "ID", OracleSequenceName = "SEQ_ME_ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "TASK_NO")]
        public string TaskNo { get; set; }

        [SugarColumn(ColumnName = "ITEM_BARCODE")]
        public string ItemBarcode { get; set; }

        [SugarColumn(ColumnName = "C_ITEM_CODE")]
        public string CItemCode { get; set; }

        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        /// <summary>
        /// Location is held twice: as numbers in DepotsId and DepotSectionsId, and as text in
        /// DepotsCode and DepotSectionsCode. Nothing in this class keeps each pair consistent.
        /// </summary>
        [SugarColumn(ColumnName = "DEPOTS_ID")]
        public decimal? DepotsId { get; set; }

        [SugarColumn(ColumnName = "DEPOT_SECTIONS_ID")]
        public decimal? DepotSectionsId { get; set; }

        [SugarColumn(ColumnName = "LOT_NO")]
        public string LotNo { get; set; }

        /// <summary>
        /// Quantity is nullable. SQL SUM skips NULL values, so a row with no quantity adds nothing
        /// to a summed total. For example, rows of 5, NULL and 3 sum to 8.
        /// </summary>
        [SugarColumn(ColumnName = "QUANTITY")]
        public decimal? Quantity { get; set; }

        [SugarColumn(ColumnName = "EP_FLAG")]
        public short? EpFlag { get; set; }

        [SugarColumn(ColumnName = "CUSTOMER_NO")]
        public string CustomerNo { get; set; }

        [SugarColumn(ColumnName = "ITEM_WT")]
        public decimal? ItemWt { get; set; }

        [SugarColumn(ColumnName = "DEPOTS_CODE")]
        public string DepotsCode { get; set; }

        [SugarColumn(ColumnName = "DEPOT_SECTIONS_CODE")]
        public string DepotSectionsCode { get; set; }

        [SugarColumn(ColumnName = "CHECK_DATE")]
        public DateTime? CheckDate { get; set; }

        /// <summary>
        /// ItemType here is short?, whereas MesItems.ItemType is a string, so the two cannot be
        /// compared without conversion.
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_TYPE")]
        public short? ItemType { get; set; }

        [SugarColumn(ColumnName = "INDEP_DATE")]
        public DateTime? IndepDate { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        [SugarColumn(ColumnName = "IQC_STATUS")]
        public string IqcStatus { get; set; }

        [SugarColumn(ColumnName = "FCAR")]
        public string Fcar { get; set; }

        [SugarColumn(ColumnName = "VISABLE_SUBMIT")]
        public short? VisableSubmit { get; set; }

        [SugarColumn(ColumnName = "VISABLE_SUBMIT_BY")]
        public string VisableSubmitBy { get; set; }

        [SugarColumn(ColumnName = "VISABLE_SUBMIT_DATE")]
        public DateTime? VisableSubmitDate { get; set; }

        [SugarColumn(ColumnName = "BOARD_STYLE")]
        public string BoardStyle { get; set; }

        [SugarColumn(ColumnName = "WORK_NO")]
        public string WorkNo { get; set; }

        [SugarColumn(ColumnName = "WORK_LINE")]
        public decimal? WorkLine { get; set; }

        [SugarColumn(ColumnName = "SUPP_NO")]
        public string SuppNo { get; set; }

        [SugarColumn(ColumnName = "LINE_NO")]
        public string LineNo { get; set; }

        /// <summary>
        /// BillNo is stored as text, while EbelnK3id and LineK3id below are nullable decimals, so
        /// each is matched by its own type.
        /// </summary>
        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }

        [SugarColumn(ColumnName = "EBELN_K3ID")]
        public decimal? EbelnK3id { get; set; }

        [SugarColumn(ColumnName = "LINE_K3ID")]
        public decimal? LineK3id { get; set; }

        /// <summary>
        /// The item's id in MES_ITEMS; the transfer-order line query sums stock by it.
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_ID")]
        public decimal? ItemId { get; set; }

        /// <summary>
        /// The pallet (stack) code the barcode is loaded on.
        /// </summary>
        [SugarColumn(ColumnName = "STACKCODE")]
        public string StackCode { get; set; }

        /// <summary>
        /// Not stored: filled from MES_ITEMS for the caller.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string ItemName { get; set; }

        /// <summary>
        /// ItemModel, like ItemName above, is left out of generated SQL, so a value set here is not
        /// saved.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public string ItemModel { get; set; }
    }
}
