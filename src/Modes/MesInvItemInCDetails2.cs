/*
 * Maps one row of MES_INV_ITEM_IN_C_DETAILS2 to an object for SqlSugar, with every property bound
 * by attribute to its upper-snake-case column. The row is keyed on two columns together. Almost
 * every other value is nullable, so a partly filled row reads back with nulls instead of type
 * defaults. It holds no logic, and the Warehouse manager gets all reads and writes for it from the
 * repository base it inherits.
 */
using System;
using SqlSugar;

namespace MES.Service.Modes
{
    [SugarTable("MES_INV_ITEM_IN_C_DETAILS2")]
    public class MesInvItemInCDetails2
    {
        /// <summary>
        /// ID and ITEM_IN_ID are both marked as primary key, so SqlSugar treats the pair as a
        /// composite key. Updates and deletes by entity must carry both values, and two rows may
        /// share an ID if their ITEM_IN_ID differs.
        /// </summary>
        [SugarColumn(ColumnName = "ID", IsPrimaryKey = true)]
        public decimal Id { get; set; }

        [SugarColumn(ColumnName = "ITEM_IN_ID", IsPrimaryKey = true)]
        public decimal ItemInId { get; set; }

        /// <summary>
        /// Three barcode columns are kept side by side, and nothing in this class ties their values
        /// to one another.
        /// </summary>
        [SugarColumn(ColumnName = "ITEM_BARCODE")]
        public string ItemBarcode { get; set; }

        [SugarColumn(ColumnName = "C_ITEM_CODE")]
        public string CItemCode { get; set; }

        [SugarColumn(ColumnName = "C_ITEM_BARCODE")]
        public string CItemBarcode { get; set; }

        [SugarColumn(ColumnName = "QUANTITY")]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Flag columns use short? while quantity and id columns use decimal?, so a NULL in any of
        /// them reads as null, not 0.
        /// </summary>
        [SugarColumn(ColumnName = "BARCODE_FLAG")]
        public short? BarcodeFlag { get; set; }

        [SugarColumn(ColumnName = "EP_FLAG")]
        public short? EpFlag { get; set; }

        [SugarColumn(ColumnName = "CREATE_BY")]
        public string CreateBy { get; set; }

        [SugarColumn(ColumnName = "CREATE_DATE")]
        public DateTime? CreateDate { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_BY")]
        public string LastupdateBy { get; set; }

        [SugarColumn(ColumnName = "LASTUPDATE_DATE")]
        public DateTime? LastupdateDate { get; set; }

        [SugarColumn(ColumnName = "WORK_TYPE")]
        public decimal? WorkType { get; set; }

        [SugarColumn(ColumnName = "ITEM_NO")]
        public string ItemNo { get; set; }

        [SugarColumn(ColumnName = "LOT_NO")]
        public string LotNo { get; set; }

        [SugarColumn(ColumnName = "COMANAGEMENT_FLAG")]
        public short? ComanagementFlag { get; set; }

        [SugarColumn(ColumnName = "CUST_NO")]
        public string CustNo { get; set; }

        [SugarColumn(ColumnName = "CHECK_RES")]
        public string CheckRes { get; set; }

        [SugarColumn(ColumnName = "CHECK_QTY")]
        public decimal? CheckQty { get; set; }

        [SugarColumn(ColumnName = "CHECK_STATES")]
        public string CheckStates { get; set; }

        [SugarColumn(ColumnName = "FORCE_IN_FLAG")]
        public short? ForceInFlag { get; set; }

        [SugarColumn(ColumnName = "DEPOT_CODE")]
        public string DepotCode { get; set; }

        [SugarColumn(ColumnName = "DEPOT_SECTION_CODE")]
        public string DepotSectionCode { get; set; }

        [SugarColumn(ColumnName = "REMARK")]
        public string Remark { get; set; }

        [SugarColumn(ColumnName = "ITEM_BARCODE2")]
        public string ItemBarcode2 { get; set; }

        [SugarColumn(ColumnName = "ITEM_BARCODE3")]
        public string ItemBarcode3 { get; set; }

        [SugarColumn(ColumnName = "USE_QTY")]
        public decimal? UseQty { get; set; }

        [SugarColumn(ColumnName = "OUT_QTY")]
        public decimal? OutQty { get; set; }

        [SugarColumn(ColumnName = "ITEM_SNAME")]
        public string ItemSname { get; set; }

        [SugarColumn(ColumnName = "SPOSTION")]
        public decimal? Spostion { get; set; }

        [SugarColumn(ColumnName = "EPOSTION")]
        public decimal? Epostion { get; set; }

        [SugarColumn(ColumnName = "CHECK_DATE")]
        public DateTime? CheckDate { get; set; }

        [SugarColumn(ColumnName = "UNIT")]
        public string Unit { get; set; }

        [SugarColumn(ColumnName = "ISCHECK")]
        public decimal? Ischeck { get; set; }

        /// <summary>
        /// 采购单号
        /// </summary>
        [SugarColumn(ColumnName = "EBELN")]
        public string Ebeln { get; set; }

        /// <summary>
        /// LOT_DATE is held as text, so no date parsing or checking happens when the row is read or
        /// written.
        /// </summary>
        [SugarColumn(ColumnName = "LOT_DATE")]
        public string LotDate { get; set; }

        [SugarColumn(ColumnName = "BILL_NO")]
        public string BillNo { get; set; }

        [SugarColumn(ColumnName = "STOCK_OK")]
        public short? StockOk { get; set; }

        [SugarColumn(ColumnName = "FACTORY")]
        public string Factory { get; set; }

        [SugarColumn(ColumnName = "COMPANY")]
        public string Company { get; set; }

        [SugarColumn(ColumnName = "CB_NO")]
        public string CbNo { get; set; }

        [SugarColumn(ColumnName = "BOX_NO")]
        public string BoxNo { get; set; }

        /// <summary>
        /// DepotId and DepotSectionId sit beside the DepotCode and DepotSectionCode text columns,
        /// and nothing here keeps each id and code pair in step.
        /// </summary>
        [SugarColumn(ColumnName = "DEPOT_ID")]
        public decimal? DepotId { get; set; }

        [SugarColumn(ColumnName = "DEPOT_SECTION_ID")]
        public decimal? DepotSectionId { get; set; }

        [SugarColumn(ColumnName = "LINE_NUM")]
        public string LineNum { get; set; }

        [SugarColumn(ColumnName = "SM_QTY")]
        public decimal? SmQty { get; set; }

        [SugarColumn(ColumnName = "VGBEL")]
        public string Vgbel { get; set; }

        [SugarColumn(ColumnName = "KDPOS")]
        public decimal? Kdpos { get; set; }

        [SugarColumn(ColumnName = "WORK_NO")]
        public string WorkNo { get; set; }

        /// <summary>
        /// LINE_NUM is text while EBELN_LINE_NO is numeric, so the two cannot be compared without a
        /// conversion.
        /// </summary>
        [SugarColumn(ColumnName = "EBELN_LINE_NO")]
        public decimal? EbelnLineNo { get; set; }

        [SugarColumn(ColumnName = "CBILL_NO")]
        public string CbillNo { get; set; }

        [SugarColumn(ColumnName = "URGENT_FLAG")]
        public decimal? UrgentFlag { get; set; }

        [SugarColumn(ColumnName = "BOARD_STYLE")]
        public string BoardStyle { get; set; }

        [SugarColumn(ColumnName = "WORK_LINE")]
        public decimal? WorkLine { get; set; }

        [SugarColumn(ColumnName = "TASK_NO")]
        public string TaskNo { get; set; }

        [SugarColumn(ColumnName = "SUPP_NO")]
        public string SuppNo { get; set; }

        [SugarColumn(ColumnName = "RBILL_NO")]
        public string RbillNo { get; set; }

        [SugarColumn(ColumnName = "ITEM_ID")]
        public decimal? ItemId { get; set; }

        /// <summary>
        /// Nullable, so a row without this link reads back as null.
        /// </summary>
        [SugarColumn(ColumnName = "MES_SCGD_GX_ID")]
        public decimal? MesScgdGxId { get; set; }

    }
}
